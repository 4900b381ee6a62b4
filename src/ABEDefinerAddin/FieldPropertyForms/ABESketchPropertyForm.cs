/*
 * Edits the route, case name and read-only flag of the presenter's sketch. OnLoad fills the
 * controls from Presenter.ABESketch and Presenter.Cases. OK stays disabled until the route is
 * non-empty and passes the validator, and this is rechecked on every text change. Browse opens an
 * attribute picker seeded with the presenter's views and the current route. Presenter, AZCCache
 * and IUnityContainer must be set before load.
 */
using System;
using System.Linq;
using AZCDataModelCtrlsLib;
using AZCDataModelSvcs;
using Unity;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public partial class ABESketchPropertyForm : Form
    {
        public ABESketchPropertyPresenter Presenter { get; set; }

        [Dependency]
        public ILogger Logger { get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        [Dependency]
        public IUnityContainer IUnityContainer { private get; set; }

        private AZCValidator _azcValidator;

        public ABESketchPropertyForm()
        {
            InitializeComponent();
        }

        private void OnClickButtonBrowse(object sender, EventArgs e)
        {
            SelectAttributePresenter presenter = new SelectAttributePresenter();
            foreach(var subItem in Presenter.Views)
            {
                presenter.Views.Add(subItem);
            }

            presenter.Route = textBoxRoute.Text;
            // BuildUp injects the child form's dependencies before it is shown, and the picked
            // route is copied back only when that dialog returns OK.
            using(SelectAttributeForm form = new SelectAttributeForm())
            {
                form.Presenter = presenter;
                IUnityContainer.BuildUp(form);

                if( DialogResult.OK == form.ShowDialog(this))
                {
                    textBoxRoute.Text = presenter.Route;
                }
            }
        }

        private void OnClickButtonOk(object sender, EventArgs e)
        {
            Presenter.ABESketch.Route = textBoxRoute.Text;
            Presenter.ABESketch.ReadOnly = checkBoxReadOnly.Checked;
            // When nothing is selected, the existing CaseName is kept, for example when a stored
            // name was missing from Cases at load.
            Presenter.ABESketch.CaseName = comboBoxCase.SelectedItem?.ToString() ?? Presenter.ABESketch.CaseName;

            DialogResult = DialogResult.OK;
        }


        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Created first because assigning the route text below can raise TextChanged, which
            // uses the validator.
            _azcValidator = AZCCache.NewValidator();

            textBoxRoute.Text = Presenter.ABESketch.Route;
            checkBoxReadOnly.Checked = Presenter.ABESketch.ReadOnly;
            comboBoxCase.Items.AddRange(Presenter.Cases.ToArray());

            // FindStringExact returns -1 for a name not in the list, which leaves the combo box
            // unselected.
            comboBoxCase.SelectedIndex = comboBoxCase.FindStringExact(Presenter.ABESketch.CaseName);
            buttonOK.Enabled = IsButtonOkEnabled();
        }

        private bool IsButtonOkEnabled()
        {
            // The length test short-circuits, so an empty route never reaches the validator, and
            // the out value is discarded.
            return textBoxRoute.Text.Length > 0 && _azcValidator.ValidateRoute(textBoxRoute.Text, out var _);
        }

        private void OnTextChangedTextboxRoute(object sender, EventArgs e)
        {
            buttonOK.Enabled = IsButtonOkEnabled();
        }
    }
}
