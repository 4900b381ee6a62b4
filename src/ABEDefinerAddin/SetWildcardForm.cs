/*
 * Dialog that asks for a wildcard index and whether it increments across the selection, writing
 * both into the assigned Presenter on OK.
 */
using System;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    public partial class SetWildcardForm : Form
    {
        //----------------
        public SetWildcardPresenter Presenter { get; set; }  

        //----------------
        public SetWildcardForm()
        {
            InitializeComponent();
        }

        //--------------------------------
        private void OnClickButtonOk(
            object sender, 
            EventArgs e)
        {
            // False means the same-index button is checked, since both buttons share one panel.
            Presenter.incrementIndex = this.radioButtonIncrementIndex.Checked;
            Presenter.indexToSet = (int)this.numericUpDownIndex.Value;

            this.DialogResult = DialogResult.OK;
        }

        //------------------------------------
        private void OnClickButtonCancel(
            object sender, 
            EventArgs e)
        {
            // Cancel leaves the Presenter fields untouched.
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
