using System;
using System.Linq;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin
{
    public partial class AddEditRadiobuttonGroupForm : Form
    {
        /// <summary>
        /// Must be set before Load. With no RadioGroup the dialog makes a new group; with one it edits
        /// that group in place on OK.
        /// </summary>
        public AddEditRadiobuttonGroupPresenter AddRadiobuttonGroupPresenter { get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        [Dependency]
        public IUnityContainer IUnityContainer { private get; set; }

        private AZCValidator _azcValidator;

        public AddEditRadiobuttonGroupForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Needed before the texts are set, because setting them fires TextChanged.
            _azcValidator = AZCCache.NewValidator();

            RadioGroup radioGroup = AddRadiobuttonGroupPresenter.RadioGroup;
            comboBoxCase.Items.AddRange(AddRadiobuttonGroupPresenter.EditRadioButtonGroupsPresenter.Cases.ToArray());
            comboBoxCase.SelectedIndex = comboBoxCase.FindStringExact(radioGroup == null ? "Default" : radioGroup.CaseName);
            if (radioGroup != null)
            {
                textBoxName.Text = radioGroup.Name;
                textBoxRoute.Text = radioGroup.Route;
                checkBoxReadOnly.Checked = radioGroup.ReadOnly;
            }
            buttonOK.Enabled = IsButtonOkEnabled();
        }

        /// <summary>
        /// The name must be new (or the edited group's own) and the route must lead to an Enum or
        /// Boolean attribute, the only types that give radio button values.
        /// </summary>
        private bool IsButtonOkEnabled()
        {
            RadioGroup radioGroup = AddRadiobuttonGroupPresenter.RadioGroup;
            if (textBoxName.Text.Length == 0 ||
                (AddRadiobuttonGroupPresenter.EditRadioButtonGroupsPresenter.RadioGroups.ContainsKey(textBoxName.Text) &&
                 (radioGroup == null || radioGroup.Name != textBoxName.Text)))
            {
                return false;
            }
            if (textBoxRoute.Text.Length == 0 || !_azcValidator.ValidateRoute(textBoxRoute.Text, out var _))
            {
                return false;
            }
            string dataType = _azcValidator.AttributeByRoute(textBoxRoute.Text).DataType;
            return dataType == "Enum" || dataType == "Boolean";
        }

        private void OnTextChanged(object sender, EventArgs e)
        {
            buttonOK.Enabled = IsButtonOkEnabled();
        }

        private void OnClickButtonBrowse(object sender, EventArgs e)
        {
            SelectAttributePresenter presenter = new SelectAttributePresenter();
            foreach (string view in AddRadiobuttonGroupPresenter.EditRadioButtonGroupsPresenter.Views)
            {
                presenter.Views.Add(view);
            }
            presenter.Route = textBoxRoute.Text;

            using (SelectAttributeForm form = new SelectAttributeForm())
            {
                form.Presenter = presenter;
                IUnityContainer.BuildUp(form);

                if (DialogResult.OK == form.ShowDialog(this))
                {
                    textBoxRoute.Text = presenter.Route;
                }
            }
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            EditRadioButtonGroupsPresenter groups = AddRadiobuttonGroupPresenter.EditRadioButtonGroupsPresenter;
            string selectedCase = (string)comboBoxCase.SelectedItem;
            // New or edited, a group with no case selected takes "Default", as RadioGroup's constructor gives.
            string caseName = string.IsNullOrEmpty(selectedCase) ? "Default" : selectedCase;
            RadioGroup radioGroup = AddRadiobuttonGroupPresenter.RadioGroup;
            if (radioGroup == null)
            {
                // A new group takes the next number: "Group" followed by it is its Id.
                groups.RadioGroupsNumber++;
                AddRadiobuttonGroupPresenter.RadioGroup = new RadioGroup("Group" + groups.RadioGroupsNumber, textBoxName.Text, textBoxRoute.Text, caseName, checkBoxReadOnly.Checked);
            }
            else
            {
                radioGroup.Name = textBoxName.Text;
                radioGroup.Route = textBoxRoute.Text;
                radioGroup.CaseName = caseName;
                radioGroup.ReadOnly = checkBoxReadOnly.Checked;
            }
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
