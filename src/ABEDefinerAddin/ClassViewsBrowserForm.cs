using System;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin
{
    public partial class ClassViewsBrowserForm : Form
    {
        /// <summary>
        /// Must be set before Load; its Selection is the class view to start on, and the chosen one
        /// after OK.
        /// </summary>
        public ClassViewsBrowserFormPresenter Presenter { get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        public ClassViewsBrowserForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            listBoxClassViews.Items.AddRange(AZCCache.ClassViews);
            // A Selection that names no class view leaves nothing selected, and OK disabled.
            listBoxClassViews.SelectedIndex = listBoxClassViews.FindStringExact(Presenter.Selection);
            buttonOK.Enabled = listBoxClassViews.SelectedIndex != -1;
        }

        private void OnSelectedIndexChangedListBoxClassViews(object sender, EventArgs e)
        {
            buttonOK.Enabled = listBoxClassViews.SelectedIndex != -1;
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            Presenter.Selection = (string)listBoxClassViews.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
