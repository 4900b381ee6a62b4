/*
 * Lets the user edit the datasheet options held by the presenter. Load copies each option into its
 * check box and fills the color list; OK writes every check box back and closes with OK; Cancel
 * only closes. Color picks are different: each one is written to the options' Colors as soon as
 * the dialog is confirmed, so Cancel does not undo it. DatasheetOptionsPresenter must be assigned
 * before the form is shown, because Load reads it.
 */
using Unity;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
	public partial class DatasheetOptionsForm : Form
	{

		#region "Properties"

		/// <summary>
		/// Supplies the options object that this form both reads on Load and changes in place on OK
		/// or on a color pick.
		/// </summary>
		public DatasheetOptionsPresenter DatasheetOptionsPresenter { get; set; }

		/// <summary>
		/// Filled by Unity property injection when the form is built up through the container.
		/// </summary>
		[Dependency]
		public ILogger Logger { get; set; }

		#endregion

		#region "Constructor"

		public DatasheetOptionsForm()
		{
			InitializeComponent();
		}

		#endregion

		#region "Events"

		private void buttonSelectColor_Click(object sender, EventArgs e)
		{
			// The color dialog starts from the button's current back color, which shows the stored
			// color of the selected entry.
			using (var colorDialog = new ColorDialog())
			{
				colorDialog.Color = buttonSelectColor.BackColor;
				if (colorDialog.ShowDialog() == DialogResult.Cancel) return;

				buttonSelectColor.BackColor = colorDialog.Color;
				// The combo index is cast straight to the enum, so item i must stand for the enum
				// member whose value is i.
				DatasheetOptionsPresenter.DatasheetOptions.Colors.Set((Colors.ColorsEnum)comboBoxColors.SelectedIndex, colorDialog.Color);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			// Setting DialogResult closes a modal form; no option is written here.
			DialogResult = DialogResult.Cancel;
		}

		private void DatasheetOptionsForm_Load(object sender, EventArgs e)
		{
			var datasheetOptions = DatasheetOptionsPresenter.DatasheetOptions;

			checkBoxEmphisiseModifiedWithBold.Checked = datasheetOptions.EmphasisModifiedFieldsWithBold;
			checkBoxEmphisiseModifiedWithItalic.Checked = datasheetOptions.EmphasisModifiedFieldsWithItalic;
			checkBoxEmphisiseModifiedWithUnderline.Checked = datasheetOptions.EmphasisModifiedFieldsWithUnderline;

			checkBoxSecureValues.Checked = datasheetOptions.ShowSecureFieldsValues;
			checkBoxShowBorders.Checked = datasheetOptions.ShowFieldsBorders;
			checkBoxShowDerivedflag.Checked = datasheetOptions.ShowDerivedFieldsFlag;
			checkBoxShowFieldunderline.Checked = datasheetOptions.ShowFieldsUnderline;
			checkBoxShowHoldFlag.Checked = datasheetOptions.ShowHoldFieldsFlag;
			checkBoxShowLockedFlag.Checked = datasheetOptions.ShowLockedFieldsFlag;
			checkBoxShowMarkupFields.Checked = datasheetOptions.ShowFieldsMarkup;
			checkBoxShowSecuredFlag.Checked = datasheetOptions.ShowSecuredFieldsFlag;
            checkBoxShowModifiedFieldFlag.Checked = datasheetOptions.ShowModifiedFieldFlag;

			checkBoxWatermarkChecked.Checked = datasheetOptions.DisplayWatermarkForCheckedDatasheet;
			checkBoxWatermarkDraft.Checked = datasheetOptions.DisplayWatermarkForDraftDatasheet;
			checkBoxWatermarkIssued.Checked = datasheetOptions.DisplayWatermarkForIssuedDatasheet;
			checkBoxWatermarkSubmitted.Checked = datasheetOptions.DisplayWatermarkForSubmittedDatasheet;

			// Enum.GetValues returns members in value order, so items are added in that order. Any
			// member left out of the switch adds no item and shifts the later indices, breaking
			// the index-to-enum casts.
			foreach (Colors.ColorsEnum enumValue in Enum.GetValues(typeof(Colors.ColorsEnum)))
			{
				switch (enumValue)
				{
					case Colors.ColorsEnum.FieldUnderline: comboBoxColors.Items.Add("Field underline"); break;
					case Colors.ColorsEnum.MarkupField: comboBoxColors.Items.Add("Markup field"); break;
					case Colors.ColorsEnum.ModifiedField: comboBoxColors.Items.Add("Modified field"); break;
					case Colors.ColorsEnum.ReadOnlyFieldBackground: comboBoxColors.Items.Add("Readonly background field"); break;
					case Colors.ColorsEnum.SelectedFieldBackground: comboBoxColors.Items.Add("Selected field background"); break;
					case Colors.ColorsEnum.SelectedFieldUnderline: comboBoxColors.Items.Add("Selected field underline"); break;
				}
			}
			// Changing the index from -1 to 0 raises SelectedIndexChanged, which already sets the
			// button color for entry 0.
			comboBoxColors.SelectedIndex = 0;
			buttonSelectColor.BackColor = datasheetOptions.Colors.Get(Colors.ColorsEnum.FieldUnderline);
		}

		private void comboBoxColors_SelectedIndexChanged(object sender, EventArgs e)
		{
			buttonSelectColor.BackColor = DatasheetOptionsPresenter.DatasheetOptions.Colors.Get((Colors.ColorsEnum)comboBoxColors.SelectedIndex);
		}

		/// <summary>
		/// Copies every check box back onto the shared options object before closing with OK.
		/// Colors are not copied here because they were stored at the time they were picked.
		/// </summary>
		private void buttonOk_Click(object sender, EventArgs e)
		{
			var datasheetOptions = DatasheetOptionsPresenter.DatasheetOptions;
			datasheetOptions.EmphasisModifiedFieldsWithBold = checkBoxEmphisiseModifiedWithBold.Checked;
			datasheetOptions.EmphasisModifiedFieldsWithItalic = checkBoxEmphisiseModifiedWithItalic.Checked;
			datasheetOptions.EmphasisModifiedFieldsWithUnderline = checkBoxEmphisiseModifiedWithUnderline.Checked;
			datasheetOptions.ShowSecureFieldsValues = checkBoxSecureValues.Checked;
			datasheetOptions.ShowFieldsBorders = checkBoxShowBorders.Checked;
			datasheetOptions.ShowDerivedFieldsFlag = checkBoxShowDerivedflag.Checked;
			datasheetOptions.ShowFieldsUnderline = checkBoxShowFieldunderline.Checked;
			datasheetOptions.ShowHoldFieldsFlag = checkBoxShowHoldFlag.Checked;
			datasheetOptions.ShowLockedFieldsFlag = checkBoxShowLockedFlag.Checked;
			datasheetOptions.ShowFieldsMarkup = checkBoxShowMarkupFields.Checked;
			datasheetOptions.ShowSecuredFieldsFlag = checkBoxShowSecuredFlag.Checked;
            datasheetOptions.ShowModifiedFieldFlag = checkBoxShowModifiedFieldFlag.Checked;

			datasheetOptions.DisplayWatermarkForCheckedDatasheet = checkBoxWatermarkChecked.Checked;
			datasheetOptions.DisplayWatermarkForDraftDatasheet = checkBoxWatermarkDraft.Checked;
			datasheetOptions.DisplayWatermarkForIssuedDatasheet = checkBoxWatermarkIssued.Checked;
			datasheetOptions.DisplayWatermarkForSubmittedDatasheet = checkBoxWatermarkSubmitted.Checked;

			DialogResult = DialogResult.OK;
		}

		#endregion

	}
}
