/*
 * Lists a dimension's linked fields, lets the user remove entries, and on OK writes the remaining
 * entries back to the presenter's LinkSet. Presenter must be set before Load, because OnLoad fills
 * the list from it and OK compares the list against it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public partial class ABEDimensionPropertyForm : Form
    {
        public ABEDimensionPropertyPresenter Presenter { get; set; }

        public ABEDimensionPropertyForm()
        {
            InitializeComponent();
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // Remove is the only edit, so a changed count is the only sign of one.
            if (Presenter.ABEDimension.LinkSet.Count != listBoxLinkedFields.Items.Count)
            {
                // Clearing then re-adding keeps the list box order, storing each item by its
                // ToString text.
                Presenter.ABEDimension.LinkSet.Clear();
                foreach (var subItem in listBoxLinkedFields.Items)
                {
                    Presenter.ABEDimension.LinkSet.Add(subItem.ToString());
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
            // SelectedIndex is -1 when nothing is selected, so Remove then does nothing.
            if (index >= 0)
            {
                listBoxLinkedFields.Items.RemoveAt(index);
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            listBoxLinkedFields.Items.AddRange(Presenter.ABEDimension.LinkSet.ToArray());
        }
    }
}
