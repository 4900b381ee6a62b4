/*
 * Edits one qualifier in a modal dialog. OnLoad builds a route validator from the injected cache,
 * then copies the presenter's qualifier into the controls. Each route edit re-checks whether OK
 * may be enabled. OnClickButtonOk copies every control back onto that same qualifier object and
 * closes with OK, while Cancel closes without touching it. Presenter and AZCCache must both be set
 * before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin.FieldPropertyForms
{
    /// <summary>
    /// Edits the qualifier's own settings; its group is kept, and nothing is written to the field
    /// before OK.
    /// </summary>
    public partial class ABEQualifierPropertyForm : Form
    {
        public ABEQualifierPropertyPresenter Presenter { get; set; }

        [Dependency]
        public IAZCCache AZCCache { private get; set; }

        private AZCValidator _azcValidator;

        public ABEQualifierPropertyForm()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Set before the route text, whose TextChanged uses it.
            _azcValidator = AZCCache.NewValidator();

            ABEQualifier qualifier = Presenter.ABEQualifier;
            textBoxRoute.Text = qualifier.Route;
            // Setting a NumericUpDown Value outside the control's Minimum..Maximum throws
            // ArgumentOutOfRangeException, so each stored value must fit the range the designer
            // gives its control.
            numericUpDownStyle.Value = qualifier.Style;
            numericUpDownSelect.Value = qualifier.Select;
            numericUpDownWeight.Value = qualifier.Weight;
            numericUpDownIndentation.Value = qualifier.Indentation;
            numericUpDownNumberOfFields.Value = qualifier.NumberOfFields;
            numericUpDownButtonSlash.Value = qualifier.ButtonSlash;
            // FromOle reads the stored int as an OLE colour, with red in the low byte; for
            // example, 255 (0x0000FF) becomes pure red.
            buttonColor.BackColor = ColorTranslator.FromOle(qualifier.ForegroundColor);
            checkBoxSquareShape.Checked = qualifier.SquareShape;
            // Setting the route text above fires TextChanged only when the text actually changes,
            // so an empty route leaves OK in its designer state unless it is set here.
            buttonOK.Enabled = IsButtonOkEnabled();
        }

        private void OnClickButtonColor(object sender, EventArgs e)
        {
            // Opening the dialog on the current button colour lets Cancel leave that colour as it
            // was.
            colorDialogForShapeColor.Color = buttonColor.BackColor;
            if (DialogResult.OK == colorDialogForShapeColor.ShowDialog(this))
            {
                buttonColor.BackColor = colorDialogForShapeColor.Color;
            }
        }

        private void OnClickButtonOk(object sender, EventArgs e)
        {
            ABEQualifier qualifier = Presenter.ABEQualifier;
            qualifier.Route = textBoxRoute.Text;
            // The (int) cast truncates the decimal Value toward zero.
            qualifier.Style = (int)numericUpDownStyle.Value;
            qualifier.Select = (int)numericUpDownSelect.Value;
            qualifier.Weight = (int)numericUpDownWeight.Value;
            qualifier.Indentation = (int)numericUpDownIndentation.Value;
            qualifier.NumberOfFields = (int)numericUpDownNumberOfFields.Value;
            qualifier.ButtonSlash = (int)numericUpDownButtonSlash.Value;
            // Stored in OLE form, as FromOle reads it in OnLoad.
            qualifier.ForegroundColor = ColorTranslator.ToOle(buttonColor.BackColor);
            qualifier.SquareShape = checkBoxSquareShape.Checked;

            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private bool IsButtonOkEnabled()
        {
            // The length check short-circuits, so an empty route disables OK without calling the
            // validator; the failed part of the route is discarded.
            return textBoxRoute.Text.Length > 0 && _azcValidator.ValidateRoute(textBoxRoute.Text, out var _);
        }

        private void OnTextChangedTextboxRoute(object sender, EventArgs e)
        {
            buttonOK.Enabled = IsButtonOkEnabled();
        }
    }
}
