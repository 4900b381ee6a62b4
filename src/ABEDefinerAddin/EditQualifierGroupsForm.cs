using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ABEDefinerAddin.Models;

namespace ABEDefinerAddin
{
    public partial class EditQualifierGroupsForm : Form
    {
        /// <summary>
        /// Must be set before Load. Its QualifierGroups and QualifierGroupsNumber change as groups are
        /// added, changed and deleted; the caller publishes them unless the dialog is cancelled.
        /// </summary>
        public EditQualifierGroupsPresenter Presenter { get; set; }

        /// <summary>
        /// The groups as they came. A change makes a new group, so that Cancel leaves these as they were.
        /// </summary>
        private Dictionary<string, QualifierGroup> _originalGroups;

        public EditQualifierGroupsForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            _originalGroups = new Dictionary<string, QualifierGroup>(Presenter.QualifierGroups);
            FillListBoxGroups();
        }

        private void FillListBoxGroups()
        {
            listBoxGroups.Items.Clear();
            foreach (KeyValuePair<string, QualifierGroup> pair in Presenter.QualifierGroups)
            {
                listBoxGroups.Items.Add(new ListBoxItem<string>() { Text = pair.Value.Name, Tag = pair.Key });
            }
            UpdateButtons();
        }

        private string SelectedKey
        {
            get { return listBoxGroups.SelectedIndex == -1 ? null : ((ListBoxItem<string>)listBoxGroups.SelectedItem).Tag; }
        }

        /// <summary>
        /// Add needs a name that no group has; Change needs a selected group and a name that is new or
        /// its own.
        /// </summary>
        private void UpdateButtons()
        {
            string name = textBoxName.Text;
            bool nameFree = name.Length > 0 && !Presenter.QualifierGroups.ContainsKey(name);
            buttonAdd.Enabled = nameFree;
            buttonChange.Enabled = SelectedKey != null && (nameFree || name == SelectedKey);
            buttonDelete.Enabled = SelectedKey != null;
        }

        private void OnSelectedIndexChangedListBoxGroups(object sender, EventArgs e)
        {
            if (SelectedKey != null)
            {
                QualifierGroup qualifierGroup = Presenter.QualifierGroups[SelectedKey];
                textBoxName.Text = qualifierGroup.Name;
                numericUpDownStyle.Value = qualifierGroup.Style;
            }
            UpdateButtons();
        }

        private void OnTextChangedTextBoxName(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            Presenter.QualifierGroupsNumber++;
            Presenter.QualifierGroups.Add(textBoxName.Text, new QualifierGroup(textBoxName.Text, (int)numericUpDownStyle.Value));
            FillListBoxGroups();
        }

        private void OnClickButtonChange(object sender, EventArgs e)
        {
            // Groups are keyed by name, so a renamed group moves to its new name.
            Presenter.QualifierGroups.Remove(SelectedKey);
            Presenter.QualifierGroups.Add(textBoxName.Text, new QualifierGroup(textBoxName.Text, (int)numericUpDownStyle.Value));
            FillListBoxGroups();
        }

        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            Presenter.QualifierGroups.Remove(SelectedKey);
            FillListBoxGroups();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // A group still under its first name goes back as the same object with its new style: the
            // datasheet takes any other object as a new group and ungroups the old one's qualifiers.
            // A renamed group is such a new group, with no qualifiers.
            foreach (KeyValuePair<string, QualifierGroup> original in _originalGroups)
            {
                QualifierGroup qualifierGroup;
                if (Presenter.QualifierGroups.TryGetValue(original.Key, out qualifierGroup) && qualifierGroup != original.Value)
                {
                    original.Value.Style = qualifierGroup.Style;
                    Presenter.QualifierGroups[original.Key] = original.Value;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
