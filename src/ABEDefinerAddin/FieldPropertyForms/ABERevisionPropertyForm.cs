/*
 * Shows the linked field names of the presenter's revision and lets the user remove entries.
 * OnLoad fills the list box from Presenter.ABERevision.LinkSet, Remove deletes the selected row,
 * and OK writes the remaining rows back, so Presenter must be set before the form loads.
 */
using Unity;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public partial class ABERevisionPropertyForm : Form
    {
        public ABERevisionPropertyPresenter Presenter { get; set; }

        [Dependency]
        public ILogger Logger { get; set; }

        public ABERevisionPropertyForm()
        {
            InitializeComponent();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // Items are only added at load and only removed afterwards, so a count change means
            // something was removed. For example, if LinkSet has 3 names and one is removed, then
            // 2 differs from 3, and LinkSet is cleared and refilled with the 2 remaining strings.
            if(Presenter.ABERevision.LinkSet.Count != listBoxLinkedFields.Items.Count)
            {
                Presenter.ABERevision.LinkSet.Clear();
                foreach(var subItem in listBoxLinkedFields.Items)
                {
                    Presenter.ABERevision.LinkSet.Add(subItem.ToString());
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void OnClickButtonRemove(object sender, EventArgs e)
        {
            int index = listBoxLinkedFields.SelectedIndex;
            // SelectedIndex is -1 when no row is selected, so the click then does nothing.
            if(index >= 0)
            {
                listBoxLinkedFields.Items.RemoveAt(index);
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Initial Array from link set
            listBoxLinkedFields.Items.AddRange(Presenter.ABERevision.LinkSet.ToArray());
        }
    }
}
