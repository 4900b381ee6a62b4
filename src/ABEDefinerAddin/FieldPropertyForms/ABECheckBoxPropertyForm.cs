/*
 * Edits the checkbox field held by Presenter.ABECheckBox. OnLoad copies its route, case, colour,
 * weight, offset, aspect flag, shape style and indicator into the controls. The radio-button click
 * handlers keep the chosen style and indicator in two fields, and OK writes every value back. The
 * route is checked through a validator from AZCCache, so OK stays disabled unless the route
 * resolves to a Boolean attribute. The two CellPaint handlers draw a preview of each choice in the
 * empty column beside its radio button. Presenter and the dependency properties must be set before
 * the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using AZCDataModelSvcs;
using Unity;

namespace ABEDefinerAddin.FieldPropertyForms
{
    /// <summary>
    /// Responsible for showing Check Box properties
    /// </summary>
    public partial class ABECheckBoxPropertyForm : Form
    {
        /// <summary>
        /// Shape style chosen on the Shape tab. It is seeded in OnLoad, replaced on each radio
        /// click and written to the field only on OK.
        /// </summary>
        private ABECheckRadioBase.CheckBoxStyle _checkBoxStyle;
        private ABECheckRadioBase.SelectedStyle _selectedStyle;
        /// <summary>
        /// Created in OnLoad and used by IsOkButtonEnabled on every route change.
        /// </summary>
        private AZCValidator _aZCValidator;

        public ABECheckBoxPropertyForm()
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the form is shown, because OnLoad and every button handler read
        /// it.
        /// </summary>
        public ABECheckBoxPropertyPresenter Presenter
        {
            private get;
            set;
        }

        [Dependency]
        public ILogger Logger
        {
            get;
            set;
        }
        
        /// <summary>
        /// Filled by Unity when the container builds up this form. It supplies the route validator.
        /// </summary>
        [Dependency]
        public IAZCCache AZCCache
        {
            private get;
            set;
        }
        
        /// <summary>
        /// Used to build up the attribute picker so that its own dependencies are filled.
        /// </summary>
        [Dependency]
        public IUnityContainer IUnityContainer
        {
            private get;
            set;
        }

        private void OnClickButtonSelect(object sender, EventArgs e)
        {
            // On Cancel the previous colour stays. The panel's BackColor is the only store for the
            // colour until OK converts it.
            if (DialogResult.Cancel == colorDialogForShapeColor.ShowDialog(this))
                return;
            
            panelColor.BackColor = colorDialogForShapeColor.Color;
        }           

        private void OnClickButtonBrowse(object sender, EventArgs e)
        {
            // A fresh picker presenter gets the same views and starts from the typed route. Its
            // route is copied back only on OK, and that raises TextChanged and revalidates.
            var selectAttributePresenter = new SelectAttributePresenter();
            foreach (var view in Presenter.Views)
            {
                selectAttributePresenter.Views.Add(view);
            }

            selectAttributePresenter.Route = textBoxRoute.Text;
            using (var selectAttributeForm = new SelectAttributeForm())
            {
                selectAttributeForm.Presenter = selectAttributePresenter;
                IUnityContainer.BuildUp(selectAttributeForm);
                if (DialogResult.OK == selectAttributeForm.ShowDialog(this))
                {
                    textBoxRoute.Text = selectAttributePresenter.Route;
                }
            }
        }

        private void OnClickButtonOk(object sender, EventArgs e)
        {
            Presenter.ABECheckBox.Route = textBoxRoute.Text;
            Presenter.ABECheckBox.ReadOnly = checkBoxReadOnly.Checked;
            Presenter.ABECheckBox.ForegroundColor = ColorTranslator.ToOle(panelColor.BackColor);
            // With no case selected, the stored CaseName is kept.
            Presenter.ABECheckBox.CaseName = comboBoxCases.SelectedItem?.ToString() ?? Presenter.ABECheckBox.CaseName;
            // The designer leaves both spinners at the default range of 0 to 100, so the byte
            // casts cannot overflow.
            Presenter.ABECheckBox.Weight = (byte)numericUpDownWeight.Value;
            Presenter.ABECheckBox.Offset = (byte)numericUpDownIndentation.Value;
            Presenter.ABECheckBox.KeepAspectRatio = checkBoxMaintainAspectRatio.Checked;
            Presenter.ABECheckBox.Style = _checkBoxStyle;
            Presenter.ABECheckBox.Select = _selectedStyle;
            // Setting DialogResult closes the modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // This must come before the route is assigned. Setting the Text raises TextChanged,
            // which calls IsOkButtonEnabled and needs the validator.
            _aZCValidator = AZCCache.NewValidator();

            textBoxRoute.Text = Presenter.ABECheckBox.Route;
            checkBoxReadOnly.Checked = Presenter.ABECheckBox.ReadOnly;
            panelColor.BackColor = ColorTranslator.FromOle(Presenter.ABECheckBox.ForegroundColor);
            comboBoxCases.Items.AddRange(Presenter.Cases.ToArray());
            // An empty case name selects "Default". If the name is not among Presenter.Cases,
            // nothing is selected, and OK then keeps the stored name.
            comboBoxCases.SelectedItem = (string.IsNullOrWhiteSpace(Presenter.ABECheckBox.CaseName))
                                             ? "Default"
                                             : Presenter.ABECheckBox.CaseName;
            // The stored Weight and Offset must lie in the spinners' range, or the Value setter
            // throws.
            numericUpDownWeight.Value = Presenter.ABECheckBox.Weight;
            numericUpDownIndentation.Value = Presenter.ABECheckBox.Offset;
            checkBoxMaintainAspectRatio.Checked = Presenter.ABECheckBox.KeepAspectRatio;
            _checkBoxStyle = Presenter.ABECheckBox.Style;            
            // Checks the radio whose Tag equals the stored enum value. The Tags 0 to 7 follow the
            // grid order, column 1 then column 3. If no Tag matches, no radio is checked.
            foreach (object control in tableLayoutPanelShapeStyle.Controls)
            {
                if (typeof(RadioButton) == control.GetType())
                {
                    var radioButton = (RadioButton)control;
                    // Tag is a string set in the designer, so it is parsed before it is compared
                    // with the enum.
                    if (int.Parse(radioButton.Tag.ToString()) == (int)_checkBoxStyle)
                    {
                        radioButton.Checked = true;
                        break;
                    }
                }
            }

            _selectedStyle = Presenter.ABECheckBox.Select;
            foreach (object control in tableLayoutPanelIndicator.Controls)
            {
                if (typeof(RadioButton) == control.GetType())
                {
                    var radioButton = (RadioButton)control;
                    if (int.Parse(radioButton.Tag.ToString()) == (int)_selectedStyle)
                    {
                        radioButton.Checked = true;
                        break;
                    }
                }
            }

            // Sets the OK state for the initial route even when it was empty and raised no
            // TextChanged.
            buttonOk.Enabled = IsOkButtonEnabled();
        }

        private void OnClickRadioButtonsOfShapeSyleGroup(Object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            // For example, Tag "5" (Triangle) becomes the CheckBoxStyle value 5.
            _checkBoxStyle = (ABECheckRadioBase.CheckBoxStyle)int.Parse(radioButton.Tag.ToString());
        }

        private void OnClickRadioButtonsOfIndicatorGroup(Object sender, EventArgs e)
        {
            var radioButton = (RadioButton)sender;
            _selectedStyle = (ABECheckRadioBase.SelectedStyle)int.Parse(radioButton.Tag.ToString());
        }

        private void OnCellPaintTableLayoutPanelShapeStyle(Object sender, TableLayoutCellPaintEventArgs e)
        {
            // The marker size comes from the Square radio's height. A 17-pixel radio gives a
            // diameter of 15.
            float diameter = radioButtonSquare.ClientRectangle.Height - 2;
            // The Graphics object is shared with the rest of the table's painting, so its
            // smoothing mode is restored at the end.
            SmoothingMode smoothingMode = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Shapes are drawn only in columns 0 and 2, the narrow cells to the left of the radios
            // in columns 1 and 3.
            switch (e.Row)
            {
                case 0:
                {
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawSquare(e.Graphics, e.CellBounds, diameter);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawDiamond(e.Graphics, e.CellBounds, diameter);
                    }

                    break;
                }
                case 1:
                {
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawCircle(e.Graphics, e.CellBounds, diameter);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawTriangle(e.Graphics, e.CellBounds, diameter);
                    }
                    
                    break;
                }
                case 2:
                {
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawCircleInSquare(e.Graphics, e.CellBounds, diameter);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawInvertedTriangle(e.Graphics, e.CellBounds, diameter);
                    }
                    
                    break;
                }
                case 3:
                {
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawHexagon(e.Graphics, e.CellBounds, diameter);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawUnderline(e.Graphics, e.CellBounds, diameter);
                    }

                    break;
                }
            }

            e.Graphics.SmoothingMode = smoothingMode;
        }

        private void OnCellPaintTableLayoutPanelIndicator(Object sender, TableLayoutCellPaintEventArgs e)
        {
            // Reuses the Square radio's height so that the indicator markers match the shape
            // markers in size.
            float diameter = radioButtonSquare.ClientRectangle.Height - 2;
            SmoothingMode smoothingMode = e.Graphics.SmoothingMode;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Markers go in columns 0, 2 and 4, beside the Cross, Check and Fill radios in columns
            // 1, 3 and 5.
            switch (e.Column)
            {
                case 0:
                {
                    FormGraphics.DrawCross(e.Graphics, e.CellBounds, diameter);
                    break;
                }
                case 2:
                {
                    FormGraphics.DrawCheck(e.Graphics, e.CellBounds, diameter);
                    break;
                }
                case 4:
                {
                    FormGraphics.DrawFilledCircle(e.Graphics, e.CellBounds, diameter);
                    break;
                }
            }
            e.Graphics.SmoothingMode = smoothingMode;
        }

        private bool IsOkButtonEnabled()
        {
            var isButtonEnabled = false;
            string errorMessage;
            // The length test skips validation for an empty route. AttributeByRoute is called only
            // after the route validates; the error message is not used.
            if (textBoxRoute.Text.Length > 0 && _aZCValidator.ValidateRoute(textBoxRoute.Text, out errorMessage))
            {
                IAZCAttribute attribute = _aZCValidator.AttributeByRoute(textBoxRoute.Text);
                // Only an attribute whose DataType compares equal to "Boolean" can back a
                // checkbox, so any other type keeps OK disabled.
                if (attribute.DataType.CompareTo("Boolean") == 0)
                {
                    isButtonEnabled = true;
                }
            }

            return isButtonEnabled;
        }

        private void OnTextChangedTextBoxRoute(object sender, EventArgs e)
        {
            buttonOk.Enabled = IsOkButtonEnabled();
        }
    }
}
