/*
 * Dialog that collects the wildcard, starting-index and increment choices; on OK it copies them
 * into the assigned Presenter and sets DialogResult OK, while Cancel leaves the Presenter
 * untouched.
 */
using System;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    public partial class SetObjectForm : Form
    {
        //----------------
        public SetObjectPresenter Presenter { get; set; }  

        //----------------
        public SetObjectForm()
        {
            InitializeComponent();
        }

        //--------------------------------
        private void OnClickButtonOK(
            object sender, 
            EventArgs e)
        {
            // Presenter must be assigned before OK is clicked; index settings are copied even when
            // the wildcard box is checked.
            Presenter.useWildcard = this.checkBoxUseWildcard.Checked;
            Presenter.incrementIndex 
                = this.radioButtonIncrementIndex.Checked;
            // The designer limits the value to whole numbers from 1 to 1000, so the cast loses
            // nothing.
            Presenter.indexToSet 
                = (int)this.numericUpDownIndex.Value;

            this.DialogResult = DialogResult.OK;
        }

        //------------------------------------
        private void OnClickButtonCancel(
            object sender, 
            EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        //------------------------------------
        private void OnCheckedChangedUseWildcard(
            object sender, 
            EventArgs e)
        {
            // Checking the wildcard box disables the index box and both radio buttons; unchecking
            // re-enables them.
            this.numericUpDownIndex.Enabled 
                = this.radioButtonIncrementIndex.Enabled 
                = this.radioButtonUseTheSameIndex.Enabled 
                = !this.checkBoxUseWildcard.Checked;
        }
    }
}
