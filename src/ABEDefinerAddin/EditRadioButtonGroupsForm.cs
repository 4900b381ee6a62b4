using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ABEDefinerAddin.Models;
using Unity;

namespace ABEDefinerAddin
{
    public partial class EditRadioButtonGroupsForm : Form
    {
        /// <summary>
        /// Must be set before Load. Its RadioGroups and RadioGroupsNumber change as groups are added,
        /// edited and deleted; the caller publishes them unless the dialog is cancelled.
        /// </summary>
        public EditRadioButtonGroupsPresenter Presenter { get; set; }

        [Dependency]
        public IUnityContainer IUnityContainer { private get; set; }

        /// <summary>
        /// The groups as they came. An edit works on a copy, so that Cancel leaves these as they were.
        /// </summary>
        private Dictionary<string, RadioGroup> _originalGroups;

        public EditRadioButtonGroupsForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            _originalGroups = new Dictionary<string, RadioGroup>(Presenter.RadioGroups);
            FillListBoxGroups();
        }

        private void FillListBoxGroups()
        {
            listBoxGroups.Items.Clear();
            foreach (KeyValuePair<string, RadioGroup> pair in Presenter.RadioGroups)
            {
                listBoxGroups.Items.Add(new ListBoxItem<string>() { Text = pair.Value.Name, Tag = pair.Key });
            }
            buttonEdit.Enabled = buttonDelete.Enabled = false;
        }

        private void OnSelectedIndexChangedListBoxGroups(object sender, EventArgs e)
        {
            buttonEdit.Enabled = buttonDelete.Enabled = listBoxGroups.SelectedIndex != -1;
        }

        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            var presenter = new AddEditRadiobuttonGroupPresenter() { EditRadioButtonGroupsPresenter = Presenter };
            if (ShowAddEditRadiobuttonGroupForm(presenter))
            {
                Presenter.RadioGroups.Add(presenter.RadioGroup.Name, presenter.RadioGroup);
                FillListBoxGroups();
            }
        }

        private void OnClickButtonEdit(object sender, EventArgs e)
        {
            string key = ((ListBoxItem<string>)listBoxGroups.SelectedItem).Tag;
            RadioGroup radioGroup = Presenter.RadioGroups[key];
            var presenter = new AddEditRadiobuttonGroupPresenter()
            {
                EditRadioButtonGroupsPresenter = Presenter,
                RadioGroup = new RadioGroup(radioGroup.Id, radioGroup.Name, radioGroup.Route, radioGroup.CaseName, radioGroup.ReadOnly)
            };
            if (ShowAddEditRadiobuttonGroupForm(presenter))
            {
                // Groups are keyed by name, so a renamed group moves to its new name.
                Presenter.RadioGroups.Remove(key);
                Presenter.RadioGroups.Add(presenter.RadioGroup.Name, presenter.RadioGroup);
                FillListBoxGroups();
            }
        }

        private bool ShowAddEditRadiobuttonGroupForm(AddEditRadiobuttonGroupPresenter presenter)
        {
            using (var dialog = new AddEditRadiobuttonGroupForm() { AddRadiobuttonGroupPresenter = presenter })
            {
                IUnityContainer.BuildUp(dialog);
                return dialog.ShowDialog(this) == DialogResult.OK;
            }
        }

        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            Presenter.RadioGroups.Remove(((ListBoxItem<string>)listBoxGroups.SelectedItem).Tag);
            FillListBoxGroups();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // A group still under its first name goes back as the same object, with the edits copied
            // in: the datasheet takes any other object as a new group and disconnects the old one's
            // radio buttons. A renamed group is such a new group, with no radio buttons.
            foreach (KeyValuePair<string, RadioGroup> original in _originalGroups)
            {
                RadioGroup radioGroup;
                if (Presenter.RadioGroups.TryGetValue(original.Key, out radioGroup) && radioGroup != original.Value)
                {
                    original.Value.Route = radioGroup.Route;
                    original.Value.CaseName = radioGroup.CaseName;
                    original.Value.ReadOnly = radioGroup.ReadOnly;
                    Presenter.RadioGroups[original.Key] = original.Value;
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
