/*
 * Edits a value field's route, read-only flag and case name in a modal dialog. OnLoad fills the
 * controls from the presenter's ABEValue and case list. Browse opens a nested attribute picker
 * that is seeded with the current route. Route edits re-validate and enable or disable OK, and
 * only OK writes the controls back to ABEValue.
 */
using System;
using System.Linq;
using AZCDataModelSvcs;
using Unity;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public partial class ABEValuePropertyForm : Form
    {
        public ABEValuePropertyPresenter Presenter { get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        [Dependency]
        public IUnityContainer IUnityContainer { private get; set; }

        private AZCValidator _azcValidator;

        public ABEValuePropertyForm()
        {
            InitializeComponent();
        }

        private void OnClickButtonBrowse(object sender, EventArgs e)
        {
            // The picker gets a presenter of its own that copies the views, so the picker's route
            // changes reach textBoxRoute only when the picker closes with OK.
            SelectAttributePresenter presenter = new SelectAttributePresenter();
            foreach (var view in Presenter.Views)
            {
                presenter.Views.Add(view);
            }

            presenter.Route = textBoxRoute.Text;
            using (SelectAttributeForm form = new SelectAttributeForm())
            {
                form.Presenter = presenter;
                // BuildUp injects the container's dependencies into the already created form
                // before it is shown.
                IUnityContainer.BuildUp(form);

                if (DialogResult.OK == form.ShowDialog(this))
                {
                    // Assigning the text raises TextChanged, which re-validates the picked route.
                    textBoxRoute.Text = presenter.Route;
                }
            }
        }

        private void OnClickButtonOk(object sender, EventArgs e)
        {
            Presenter.ABEValue.Route = textBoxRoute.Text;
            Presenter.ABEValue.ReadOnly = checkBoxReadOnly.Checked;
            // With no case selected, the stored case name is kept.
            Presenter.ABEValue.CaseName = comboBoxCase.SelectedItem?.ToString() ?? Presenter.ABEValue.CaseName;

            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Set before the route text, whose TextChanged uses it.
            _azcValidator = AZCCache.NewValidator();

            textBoxRoute.Text = Presenter.ABEValue.Route;
            checkBoxReadOnly.Checked = Presenter.ABEValue.ReadOnly;
            comboBoxCase.Items.AddRange(Presenter.Cases.ToArray());
            // FindStringExact returns -1 when the stored name is not among the cases, and index -1
            // leaves nothing selected. For example, a CaseName of "X" that is missing from Cases
            // keeps "X" when OK is pressed.
            comboBoxCase.SelectedIndex = comboBoxCase.FindStringExact(Presenter.ABEValue.CaseName);
            // TextChanged does not fire when the route stays empty.
            buttonOK.Enabled = IsButtonOkEnabled();
        }

        private bool IsButtonOkEnabled()
        {
            return textBoxRoute.Text.Length > 0 && _azcValidator.ValidateRoute(textBoxRoute.Text, out var _);
        }

        private void OnTextChangedTextboxRoute(object sender, EventArgs e)
        {
            buttonOK.Enabled = IsButtonOkEnabled();
        }
    }
}
