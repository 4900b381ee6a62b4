/*
 * Edits the radio-button settings held in Presenter.ABERadio. OnLoad copies its color, weight,
 * indentation, aspect flag, group, value, shape style and indicator into the controls. The two
 * radio groups update the _checkBoxStyle and _selectedStyle fields as they are clicked. Picking a
 * group rebuilds the selected-value list from the data-model attribute behind that group's route.
 * OK writes every control back into ABERadio and closes with DialogResult.OK. Presenter and the
 * injected Unity properties must be set before the form is shown, since OnLoad and the group
 * handlers dereference them without checks.
 */
using ABEDefinerAddin.Models;
using AZCDataModelSvcs;
using Microsoft.Practices.Composite.Events;
using Unity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    public partial class ABERadioPropertyForm : Form
    {
        /// <summary>
        /// Shape style chosen in the Shape style group; each radio button's Tag string ("0" to "7")
        /// is parsed and cast straight to this enum.
        /// </summary>
        private ABECheckRadioBase.CheckBoxStyle _checkBoxStyle;
        /// <summary>
        /// Indicator chosen in the Indicator group, taken the same way from the Tag strings "0" to
        /// "2".
        /// </summary>
        private ABECheckRadioBase.SelectedStyle _selectedStyle;

        /// <summary>
        /// Source of ABERadio, RadioGroups, Cases, Views and RadioGroupsNumber; only the form reads
        /// it, callers just assign it.
        /// </summary>
        public ABERadioPropertyPresenter Presenter{private get; set;}
       
        [Dependency()]
        public ILogger Logger { get; set; }

        /// <summary>
        /// Used only to inject dependencies into the new-group dialog before it is shown.
        /// </summary>
        [Dependency()]
        public IUnityContainer IUnityContainer { private get; set; }

        [Dependency()]
        public IEventAggregator IEventAggregator { private get; set; }

        [Dependency()]
        public IAZCCache AZCCache { private get; set; }


        public ABERadioPropertyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Draws each shape's icon in columns 0 and 2 of the 4x4 grid, beside the radio buttons in
        /// columns 1 and 3. With the Square button's designer height of 17, shapeSize is 15.
        /// </summary>
        private void OnCellPaintTableLayoutPanelShapeStyle(object sender, TableLayoutCellPaintEventArgs e)
        {
            Single shapeSize = radioButtonSquare.ClientRectangle.Height - 2;
            // The original smoothing mode is saved and restored at the end so anti-aliasing set
            // here does not carry over to other painting on the same Graphics.
            System.Drawing.Drawing2D.SmoothingMode smoothingMode = e.Graphics.SmoothingMode;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            // The row and column pairs must match where the designer places each radio button,
            // e.g. row 2 column 0 sits beside "Circle in square".
            switch (e.Row)
            {
                case 0:
                    if (e.Column == 0)
                    {

                        FormGraphics.DrawSquare(e.Graphics, e.CellBounds, shapeSize);
                    }
                    else if(e.Column == 2)
                    {
                        FormGraphics.DrawDiamond(e.Graphics, e.CellBounds, shapeSize);
                    }
                    break;

                case 1:
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawCircle(e.Graphics, e.CellBounds, shapeSize);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawTriangle(e.Graphics, e.CellBounds, shapeSize);
                    }
                    break;

                case 2:
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawCircleInSquare(e.Graphics, e.CellBounds, shapeSize);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawInvertedTriangle(e.Graphics, e.CellBounds, shapeSize);
                    }
                    break;

                case 3:
                    if (e.Column == 0)
                    {
                        FormGraphics.DrawHexagon(e.Graphics, e.CellBounds, shapeSize);
                    }
                    else if (e.Column == 2)
                    {
                        FormGraphics.DrawUnderline(e.Graphics, e.CellBounds, shapeSize);
                    }
                    break;
            }

            e.Graphics.SmoothingMode = smoothingMode;
        }

        /// <summary>
        /// Draws the indicator icons in columns 0, 2 and 4, to the left of Cross, Check and Fill in
        /// columns 1, 3 and 5. It takes its size from the Square button, so indicator icons match
        /// the shape icons.
        /// </summary>
        private void OnCellPaintTableLayoutPanelIndicator(object sender, TableLayoutCellPaintEventArgs e)
        {
            Single shapeSize = radioButtonSquare.ClientRectangle.Height - 2;
            System.Drawing.Drawing2D.SmoothingMode smoothingMode = e.Graphics.SmoothingMode;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            switch (e.Column)
            {
                case 0:
                    FormGraphics.DrawCross(e.Graphics, e.CellBounds, shapeSize);
                    break;

                case 2:
                    FormGraphics.DrawCheck(e.Graphics, e.CellBounds, shapeSize);
                    break;

                case 4:
                    FormGraphics.DrawFilledCircle(e.Graphics, e.CellBounds, shapeSize);
                    break;
            }

            e.Graphics.SmoothingMode = smoothingMode;
        }

        private void OnClickButtonCancel(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // ForegroundColor is stored as an OLE color integer; OnClickButtonOK converts back
            // with ToOle.
            this.panelColor.BackColor = ColorTranslator.FromOle(this.Presenter.ABERadio.ForegroundColor);
            // The designer sets no Minimum or Maximum, so the NumericUpDown defaults of 0 to 100
            // apply and a stored value above 100 throws here.
            this.numericUpDownWeight.Value = this.Presenter.ABERadio.Weight;
            this.numericUpDownIndentation.Value = this.Presenter.ABERadio.Offset;
            this.checkBoxMaintainAspectRatio.Checked = this.Presenter.ABERadio.KeepAspectRatio;

            this.comboBoxGroups.BeginUpdate();

            foreach (KeyValuePair<string, RadioGroup> pair in this.Presenter.RadioGroups)
            {
                // Each item shows the group's name and carries its dictionary key as Tag, which
                // the group handler uses for lookup.
                this.comboBoxGroups.Items.Add(new ListBoxItem<string>() { Text = pair.Value.Name, Tag = pair.Key });
            }

            this.comboBoxGroups.EndUpdate();

            if (this.comboBoxGroups.Items.Count > 0)
            {
                // The stored group is matched by display name, not by key. When nothing matches,
                // index ends equal to Count and no group is selected, which leaves OK disabled.
                if (String.IsNullOrEmpty(this.Presenter.ABERadio.Group) == false)
                {
                    Int32 index = 0;

                    foreach (Object item in this.comboBoxGroups.Items)
                    {
                        if (((ListBoxItem<String>)item).Text.CompareTo(this.Presenter.ABERadio.Group) == 0)
                            break;

                        index++;
                    }

                    if (index < this.comboBoxGroups.Items.Count)
                        this.comboBoxGroups.SelectedIndex = index;
                }
            }

            // Searches the values just loaded for the stored Value text. It returns -1 when there
            // is no match, which keeps the first item chosen by the group handler.
            Int32 index2 = this.comboBoxSelectedValue.FindStringExact(this.Presenter.ABERadio.Value);

            if(index2 >= 0)
                this.comboBoxSelectedValue.SelectedIndex = index2;

            // The field is set directly because checking a button in code below does not go
            // through the Click handler.
            this._checkBoxStyle = this.Presenter.ABERadio.Style;

            foreach(Control control in this.tableLayoutPanelShapeStyle.Controls)
            {
                if(typeof(RadioButton) == control.GetType())
                {
                    RadioButton radioButton = (RadioButton)control;

                    // Each Tag must parse as an integer; the first button whose Tag equals the
                    // enum's integer value is checked. If none matches, no button is checked but
                    // the field still keeps the loaded style.
                    if(Int32.Parse(radioButton.Tag.ToString()) == (Int32)this._checkBoxStyle)
                    {
                        radioButton.Checked = true;
                        break;
                    }
                }
            }

            this._selectedStyle = this.Presenter.ABERadio.Select;

            foreach (Control control in this.tableLayoutPanelIndicator.Controls)
            {
                if (typeof(RadioButton) == control.GetType())
                {
                    RadioButton radioButton = (RadioButton)control;

                    if (Int32.Parse(radioButton.Tag.ToString()) == (Int32)this._selectedStyle)
                    {
                        radioButton.Checked = true;
                        break;
                    }
                }
            }

            // OK needs both a group and a value; the same rule is reapplied after every change to
            // either list.
            this.buttonOK.Enabled = (this.comboBoxGroups.SelectedIndex != -1 && this.comboBoxSelectedValue.SelectedIndex != -1);
        }

        private void OnClickRadioButtonsOfShapeSyleGroup(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            // Click runs only on user action, so this tracks the user's choice from the loaded
            // starting value.
            this._checkBoxStyle = (ABECheckRadioBase.CheckBoxStyle)Int32.Parse(radioButton.Tag.ToString());
        }

        private void OnClickRadioButtonsOfIndicatorGroup(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;

            this._selectedStyle = (ABECheckRadioBase.SelectedStyle)Int32.Parse(radioButton.Tag.ToString());
        }

        private void OnClickButtonNewGroup(object sender, EventArgs e)
        {
            // The dialog gets its own presenter, filled with the cases, views and groups copied
            // entry by entry, so it can check a new group against the existing ones.
            AddEditRadiobuttonGroupPresenter presenter = new AddEditRadiobuttonGroupPresenter();

            presenter.EditRadioButtonGroupsPresenter = new EditRadioButtonGroupsPresenter();

            foreach (String @case in this.Presenter.Cases)
            {
                presenter.EditRadioButtonGroupsPresenter.Cases.Add(@case);
            }

            foreach (String view in this.Presenter.Views)
            {
                presenter.EditRadioButtonGroupsPresenter.Views.Add(view);
            }

            foreach (KeyValuePair<String, RadioGroup> radioGroup in this.Presenter.RadioGroups)
            {
                presenter.EditRadioButtonGroupsPresenter.RadioGroups.Add(radioGroup.Key, radioGroup.Value);
            }

            presenter.EditRadioButtonGroupsPresenter.RadioGroupsNumber = this.Presenter.RadioGroupsNumber;

            using (AddEditRadiobuttonGroupForm dlg = new AddEditRadiobuttonGroupForm())
            {
                dlg.AddRadiobuttonGroupPresenter = presenter;

                // Injects the dialog's dependency properties before it is shown.
                IUnityContainer.BuildUp(dlg);

                // On cancel nothing is added and the form is left unchanged.
                if (dlg.ShowDialog(this) == DialogResult.Cancel)
                    return;
            }

            String tag = presenter.RadioGroup.Name;

            // The new group is stored under its name as key, which is also the Tag of its combo
            // item.
            this.Presenter.RadioGroups.Add(tag, presenter.RadioGroup);

            this.Presenter.RadioGroupsNumber = presenter.EditRadioButtonGroupsPresenter.RadioGroupsNumber;

            Int32 index = this.comboBoxGroups.Items.Add(new ListBoxItem<String>() { Text = presenter.RadioGroup.Name, Tag = tag });

            // Selecting the new group raises the group handler, which loads that group's values.
            this.comboBoxGroups.SelectedIndex = index;

            //--------------------------------------------------------------
            // Publish a RadioGroupsChangedEvent on the event aggregator.
            //--------------------------------------------------------------

            this.IEventAggregator.GetEvent<Events.RadioGroupsChangedEvent>().Publish(new Events.RadioGroupsChangedPayload()
            {
                RadioGroupsNumber = this.Presenter.RadioGroupsNumber,
                RadioGroups = this.Presenter.RadioGroups
            });

            this.buttonOK.Enabled = (this.comboBoxGroups.SelectedIndex != -1 && this.comboBoxSelectedValue.SelectedIndex != -1);
        }

        private void OnSelectedIndexChangedComboBoxGroups(object sender, EventArgs e)
        {
            // Resolves the group's route to an attribute and offers values by its data type: an
            // Enum lists its options, a Boolean gives 0 and 1, and any other type leaves the list
            // empty, which keeps OK disabled.
            AZCValidator azcValidator = this.AZCCache.NewValidator();
            ListBoxItem<String> item = (ListBoxItem<String>)this.comboBoxGroups.SelectedItem;
            RadioGroup radioGroup = this.Presenter.RadioGroups[item.Tag];

            AZCAttribute attribute = azcValidator.AttributeByRoute(radioGroup.Route);

            this.comboBoxSelectedValue.Items.Clear();

            if (attribute.DataType.CompareTo("Enum") == 0)
            {
                AZCEnumeration enumeration = AZCCache.FindEnumeration(attribute.ENUMName);

                this.comboBoxSelectedValue.BeginUpdate();

                // Enumeration options are numbered from 1 to OptionCount inclusive.
                for (Int32 index = 1; index <= enumeration.OptionCount; index++)
                {
                    this.comboBoxSelectedValue.Items.Add(new ListBoxItem<Int32>() { Tag = enumeration.OptionIntegerValue(index), Text = enumeration.OptionStringValue(index) });
                }

                if (enumeration.Closed == false)
                {
                    // An enumeration that is not closed gets an extra "Other Value..." entry with
                    // the marker tag 9999.
                    this.comboBoxSelectedValue.Items.Add(new ListBoxItem<Int32>() { Tag = 9999, Text = "Other Value..." });
                }

                this.comboBoxSelectedValue.EndUpdate();
            }
            else if (attribute.DataType.CompareTo("Boolean") == 0)
            {
                this.comboBoxSelectedValue.Items.Add(new ListBoxItem<Int32>() { Tag = 0, Text = "0 - False" });
                this.comboBoxSelectedValue.Items.Add(new ListBoxItem<Int32>() { Tag = 1, Text = "1 - True" });
            }

            // The first value is selected so that a group with values always has one chosen.
            if (this.comboBoxSelectedValue.Items.Count > 0)
                this.comboBoxSelectedValue.SelectedIndex = 0;

            this.buttonOK.Enabled = (this.comboBoxGroups.SelectedIndex != -1 && this.comboBoxSelectedValue.SelectedIndex != -1);
        }

        private void OnClickButtonSelect(object sender, EventArgs e)
        {
            // A cancelled color dialog leaves the current swatch color unchanged.
            if (this.colorDialogForShapeColor.ShowDialog(this) == DialogResult.Cancel)
                return;

            this.panelColor.BackColor = this.colorDialogForShapeColor.Color;
        }

        private void OnClickButtonOK(object sender, EventArgs e)
        {
            // Both casts rely on OK being enabled only when each combo has a selection.
            ListBoxItem<String> item = (ListBoxItem<String>)this.comboBoxGroups.SelectedItem;
            ListBoxItem<Int32> item2 = (ListBoxItem<Int32>)this.comboBoxSelectedValue.SelectedItem;

            // The group is saved by display name and the value by its display text, not by the
            // integer Tag; OnLoad matches both back by text.
            this.Presenter.ABERadio.Group = item.Text;
            this.Presenter.ABERadio.Value = item2.Text;
            this.Presenter.ABERadio.ForegroundColor = ColorTranslator.ToOle(this.panelColor.BackColor);
            // The Byte casts hold because the default NumericUpDown range keeps both values within
            // 0 to 100.
            this.Presenter.ABERadio.Weight = (Byte)this.numericUpDownWeight.Value;
            this.Presenter.ABERadio.Offset = (Byte)this.numericUpDownIndentation.Value;
            this.Presenter.ABERadio.KeepAspectRatio = this.checkBoxMaintainAspectRatio.Checked;
            this.Presenter.ABERadio.Style = this._checkBoxStyle;
            this.Presenter.ABERadio.Select = this._selectedStyle;

            this.DialogResult = DialogResult.OK;
        }
    }
}
