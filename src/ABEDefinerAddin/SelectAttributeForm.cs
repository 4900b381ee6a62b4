using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin
{
    /// <summary>
    /// Shows the attributes of the classes of the presenter's class views as a tree; on OK the
    /// presenter's Route is set to the chosen attribute's route "View:Class.Attribute".
    /// </summary>
    public partial class SelectAttributeForm : Form
    {
        public SelectAttributePresenter Presenter { private get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        public SelectAttributeForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The start route is found without its "(*)" or "(n)", and OK on that node gives the
            // start route back as it was.
            string startRoute = Presenter.Route == null ? null : Regex.Replace(Presenter.Route, @"\((\*|\d+)\)", string.Empty);
            foreach (string view in Presenter.Views.Where(v => !string.IsNullOrEmpty(v)).Distinct())
            {
                TreeNode viewNode = treeViewAttributes.Nodes.Add(view);
                foreach (AZCClass azcClass in AZCCache.ClassesOfView(view))
                {
                    TreeNode classNode = viewNode.Nodes.Add(azcClass.Name);
                    foreach (AZCAttribute attribute in azcClass.Attributes)
                    {
                        TreeNode attributeNode = classNode.Nodes.Add(attribute.Name);
                        attributeNode.Tag = $"{view}:{azcClass.Name}.{attribute.Name}";
                        if ((string)attributeNode.Tag == startRoute)
                        {
                            attributeNode.Tag = Presenter.Route;
                            treeViewAttributes.SelectedNode = attributeNode;
                        }
                    }
                }
            }

            treeViewAttributes.SelectedNode?.EnsureVisible();
            buttonOK.Enabled = treeViewAttributes.SelectedNode?.Tag != null;
        }

        private void OnAfterSelectTreeViewAttributes(object sender, TreeViewEventArgs e)
        {
            // Only attribute nodes carry a route; a view or a class cannot be chosen.
            buttonOK.Enabled = e.Node.Tag != null;
        }

        private void OnClickButtonOk(object sender, EventArgs e)
        {
            Presenter.Route = (string)treeViewAttributes.SelectedNode.Tag;
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
