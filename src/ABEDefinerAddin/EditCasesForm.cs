/*
 * Lets the user edit a list of case names in a dialog. OnLoad copies the presenter's Cases into
 * the list box, and Add and Delete change only the list box. OK copies the list back into Cases
 * and, when the checkbox is both enabled and ticked, stores the selected case in selectedCase.
 * UpdateButtons runs after each change of text, selection or list, keeping the buttons in step
 * with what can act.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    public partial class EditCasesForm : Form
    {
        /// <summary>
        /// Must be set before Load. Its Cases and selectedCase are written only on OK.
        /// </summary>
        public EditCasesPresenter EditCasesPresenter { get; set; }

        public EditCasesForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            listBoxCases.Items.AddRange(EditCasesPresenter.Cases.ToArray());
            // Nothing is selected yet, so Delete and the checkbox start disabled.
            UpdateButtons();
        }

        /// <summary>
        /// Add needs a name that no case has; Delete and setting the fields need a selected case.
        /// </summary>
        private void UpdateButtons()
        {
            // FindStringExact ignores case, so with "Alpha" listed, typing "alpha" still leaves
            // Add disabled.
            bool nameFree = textBoxCase.Text.Length > 0 && listBoxCases.FindStringExact(textBoxCase.Text) == -1;
            bool selected = listBoxCases.SelectedIndex != -1;
            buttonAdd.Enabled = nameFree;
            buttonDelete.Enabled = checkBoxSetSelectedFields.Enabled = selected;
        }

        private void OnSelectedIndexChangedListBoxCases(object sender, EventArgs e)
        {
            if (listBoxCases.SelectedIndex != -1)
            {
                // Copying the picked name into the text box means that name is listed, so Add
                // turns off.
                textBoxCase.Text = (string)listBoxCases.SelectedItem;
            }
            UpdateButtons();
        }

        private void OnTextChangedTextBoxCase(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        private void OnClickButtonAdd(object sender, EventArgs e)
        {
            // Items.Add returns the new index; selecting it raises SelectedIndexChanged, which
            // copies the name into the text box and disables Add because the name is now listed.
            listBoxCases.SelectedIndex = listBoxCases.Items.Add(textBoxCase.Text);
        }

        private void OnClickButtonDelete(object sender, EventArgs e)
        {
            // Delete is enabled only with a selection, so SelectedIndex is not -1 here.
            listBoxCases.Items.RemoveAt(listBoxCases.SelectedIndex);
            UpdateButtons();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            EditCasesPresenter.Cases.Clear();
            foreach (string @case in listBoxCases.Items)
            {
                EditCasesPresenter.Cases.Add(@case);
            }
            // Checking Enabled as well keeps a ticked box from acting when nothing is selected;
            // otherwise selectedCase keeps its old value.
            if (checkBoxSetSelectedFields.Enabled && checkBoxSetSelectedFields.Checked)
            {
                EditCasesPresenter.selectedCase = (string)listBoxCases.SelectedItem;
            }
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
