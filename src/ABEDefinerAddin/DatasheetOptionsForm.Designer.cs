namespace ABEDefinerAddin
{
	partial class DatasheetOptionsForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanelCenter = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelColors = new System.Windows.Forms.TableLayoutPanel();
			this.labelYouCanChangeTheColors_ = new System.Windows.Forms.Label();
			this.comboBoxColors = new System.Windows.Forms.ComboBox();
			this.buttonSelectColor = new System.Windows.Forms.Button();
			this.groupBoxWatermark = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxWatermarkIssued = new System.Windows.Forms.CheckBox();
			this.checkBoxWatermarkChecked = new System.Windows.Forms.CheckBox();
			this.checkBoxWatermarkSubmitted = new System.Windows.Forms.CheckBox();
			this.checkBoxWatermarkDraft = new System.Windows.Forms.CheckBox();
			this.labelTheWatermarkCan_ = new System.Windows.Forms.Label();
			this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOk = new System.Windows.Forms.Button();
			this.groupBoxFields = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanelFields = new System.Windows.Forms.TableLayoutPanel();
			this.labelChangeAppearance_ = new System.Windows.Forms.Label();
			this.checkBoxShowLockedFlag = new System.Windows.Forms.CheckBox();
			this.checkBoxSecureValues = new System.Windows.Forms.CheckBox();
			this.checkBoxShowSecuredFlag = new System.Windows.Forms.CheckBox();
			this.checkBoxShowFieldunderline = new System.Windows.Forms.CheckBox();
			this.checkBoxShowHoldFlag = new System.Windows.Forms.CheckBox();
			this.checkBoxShowBorders = new System.Windows.Forms.CheckBox();
			this.checkBoxShowDerivedflag = new System.Windows.Forms.CheckBox();
			this.checkBoxShowMarkupFields = new System.Windows.Forms.CheckBox();
			this.labelSeparator = new System.Windows.Forms.Label();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBoxEmphisiseModifiedWithUnderline = new System.Windows.Forms.CheckBox();
			this.checkBoxEmphisiseModifiedWithItalic = new System.Windows.Forms.CheckBox();
			this.checkBoxEmphisiseModifiedWithBold = new System.Windows.Forms.CheckBox();
			this.labelEmphasiseModifiedValues_ = new System.Windows.Forms.Label();
			this.checkBoxShowModifiedFieldFlag = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanelCenter.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tableLayoutPanelColors.SuspendLayout();
			this.groupBoxWatermark.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.flowLayoutPanelOkCancel.SuspendLayout();
			this.groupBoxFields.SuspendLayout();
			this.tableLayoutPanelFields.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanelCenter
			// 
			this.tableLayoutPanelCenter.ColumnCount = 1;
			this.tableLayoutPanelCenter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanelCenter.Controls.Add(this.groupBox4, 0, 2);
			this.tableLayoutPanelCenter.Controls.Add(this.groupBoxWatermark, 0, 1);
			this.tableLayoutPanelCenter.Controls.Add(this.flowLayoutPanelOkCancel, 0, 3);
			this.tableLayoutPanelCenter.Controls.Add(this.groupBoxFields, 0, 0);
			this.tableLayoutPanelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelCenter.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanelCenter.Name = "tableLayoutPanelCenter";
			this.tableLayoutPanelCenter.RowCount = 4;
			this.tableLayoutPanelCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
			this.tableLayoutPanelCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tableLayoutPanelCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
			this.tableLayoutPanelCenter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
			this.tableLayoutPanelCenter.Size = new System.Drawing.Size(379, 570);
			this.tableLayoutPanelCenter.TabIndex = 0;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.tableLayoutPanelColors);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(3, 441);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(373, 90);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Colors";
			// 
			// tableLayoutPanelColors
			// 
			this.tableLayoutPanelColors.ColumnCount = 2;
			this.tableLayoutPanelColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
			this.tableLayoutPanelColors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
			this.tableLayoutPanelColors.Controls.Add(this.labelYouCanChangeTheColors_, 0, 0);
			this.tableLayoutPanelColors.Controls.Add(this.comboBoxColors, 0, 1);
			this.tableLayoutPanelColors.Controls.Add(this.buttonSelectColor, 1, 1);
			this.tableLayoutPanelColors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelColors.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelColors.Name = "tableLayoutPanelColors";
			this.tableLayoutPanelColors.RowCount = 2;
			this.tableLayoutPanelColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelColors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelColors.Size = new System.Drawing.Size(367, 71);
			this.tableLayoutPanelColors.TabIndex = 0;
			// 
			// labelYouCanChangeTheColors_
			// 
			this.labelYouCanChangeTheColors_.AutoSize = true;
			this.labelYouCanChangeTheColors_.Location = new System.Drawing.Point(3, 0);
			this.labelYouCanChangeTheColors_.Name = "labelYouCanChangeTheColors_";
			this.labelYouCanChangeTheColors_.Size = new System.Drawing.Size(287, 26);
			this.labelYouCanChangeTheColors_.TabIndex = 0;
			this.labelYouCanChangeTheColors_.Text = "You can change the colors used to display datasheets and their field values";
			// 
			// comboBoxColors
			// 
			this.comboBoxColors.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.comboBoxColors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxColors.FormattingEnabled = true;
			this.comboBoxColors.Location = new System.Drawing.Point(3, 38);
			this.comboBoxColors.Name = "comboBoxColors";
			this.comboBoxColors.Size = new System.Drawing.Size(287, 21);
			this.comboBoxColors.TabIndex = 1;
			this.comboBoxColors.SelectedIndexChanged += new System.EventHandler(this.comboBoxColors_SelectedIndexChanged);
			// 
			// buttonSelectColor
			// 
			this.buttonSelectColor.Location = new System.Drawing.Point(296, 38);
			this.buttonSelectColor.Name = "buttonSelectColor";
			this.buttonSelectColor.Size = new System.Drawing.Size(68, 23);
			this.buttonSelectColor.TabIndex = 2;
			this.buttonSelectColor.UseVisualStyleBackColor = true;
			this.buttonSelectColor.Click += new System.EventHandler(this.buttonSelectColor_Click);
			// 
			// groupBoxWatermark
			// 
			this.groupBoxWatermark.Controls.Add(this.tableLayoutPanel2);
			this.groupBoxWatermark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxWatermark.Location = new System.Drawing.Point(3, 345);
			this.groupBoxWatermark.Name = "groupBoxWatermark";
			this.groupBoxWatermark.Size = new System.Drawing.Size(373, 90);
			this.groupBoxWatermark.TabIndex = 2;
			this.groupBoxWatermark.TabStop = false;
			this.groupBoxWatermark.Text = "Watermark";
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel2.Controls.Add(this.checkBoxWatermarkIssued, 3, 1);
			this.tableLayoutPanel2.Controls.Add(this.checkBoxWatermarkChecked, 2, 1);
			this.tableLayoutPanel2.Controls.Add(this.checkBoxWatermarkSubmitted, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.checkBoxWatermarkDraft, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.labelTheWatermarkCan_, 0, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(367, 71);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// checkBoxWatermarkIssued
			// 
			this.checkBoxWatermarkIssued.AutoSize = true;
			this.checkBoxWatermarkIssued.Location = new System.Drawing.Point(276, 38);
			this.checkBoxWatermarkIssued.Name = "checkBoxWatermarkIssued";
			this.checkBoxWatermarkIssued.Size = new System.Drawing.Size(57, 17);
			this.checkBoxWatermarkIssued.TabIndex = 5;
			this.checkBoxWatermarkIssued.Text = "Issued";
			this.checkBoxWatermarkIssued.UseVisualStyleBackColor = true;
			// 
			// checkBoxWatermarkChecked
			// 
			this.checkBoxWatermarkChecked.AutoSize = true;
			this.checkBoxWatermarkChecked.Location = new System.Drawing.Point(185, 38);
			this.checkBoxWatermarkChecked.Name = "checkBoxWatermarkChecked";
			this.checkBoxWatermarkChecked.Size = new System.Drawing.Size(69, 17);
			this.checkBoxWatermarkChecked.TabIndex = 4;
			this.checkBoxWatermarkChecked.Text = "Checked";
			this.checkBoxWatermarkChecked.UseVisualStyleBackColor = true;
			// 
			// checkBoxWatermarkSubmitted
			// 
			this.checkBoxWatermarkSubmitted.AutoSize = true;
			this.checkBoxWatermarkSubmitted.Location = new System.Drawing.Point(94, 38);
			this.checkBoxWatermarkSubmitted.Name = "checkBoxWatermarkSubmitted";
			this.checkBoxWatermarkSubmitted.Size = new System.Drawing.Size(73, 17);
			this.checkBoxWatermarkSubmitted.TabIndex = 3;
			this.checkBoxWatermarkSubmitted.Text = "Submitted";
			this.checkBoxWatermarkSubmitted.UseVisualStyleBackColor = true;
			// 
			// checkBoxWatermarkDraft
			// 
			this.checkBoxWatermarkDraft.AutoSize = true;
			this.checkBoxWatermarkDraft.Location = new System.Drawing.Point(3, 38);
			this.checkBoxWatermarkDraft.Name = "checkBoxWatermarkDraft";
			this.checkBoxWatermarkDraft.Size = new System.Drawing.Size(49, 17);
			this.checkBoxWatermarkDraft.TabIndex = 2;
			this.checkBoxWatermarkDraft.Text = "Draft";
			this.checkBoxWatermarkDraft.UseVisualStyleBackColor = true;
			// 
			// labelTheWatermarkCan_
			// 
			this.labelTheWatermarkCan_.AutoSize = true;
			this.tableLayoutPanel2.SetColumnSpan(this.labelTheWatermarkCan_, 4);
			this.labelTheWatermarkCan_.Location = new System.Drawing.Point(3, 0);
			this.labelTheWatermarkCan_.Name = "labelTheWatermarkCan_";
			this.labelTheWatermarkCan_.Size = new System.Drawing.Size(360, 26);
			this.labelTheWatermarkCan_.TabIndex = 0;
			this.labelTheWatermarkCan_.Text = "The watermark can be selectively displayed depending on the status of the datashe" +
    "et";
			// 
			// flowLayoutPanelOkCancel
			// 
			this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
			this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOk);
			this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 537);
			this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
			this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(373, 30);
			this.flowLayoutPanelOkCancel.TabIndex = 0;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(295, 3);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 0;
			this.buttonCancel.Text = "&Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(214, 3);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(75, 23);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Text = "&OK";
			this.buttonOk.UseVisualStyleBackColor = true;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// groupBoxFields
			// 
			this.groupBoxFields.Controls.Add(this.tableLayoutPanelFields);
			this.groupBoxFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxFields.Location = new System.Drawing.Point(3, 3);
			this.groupBoxFields.Name = "groupBoxFields";
			this.groupBoxFields.Size = new System.Drawing.Size(373, 336);
			this.groupBoxFields.TabIndex = 1;
			this.groupBoxFields.TabStop = false;
			this.groupBoxFields.Text = "Fields";
			// 
			// tableLayoutPanelFields
			// 
			this.tableLayoutPanelFields.ColumnCount = 2;
			this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanelFields.Controls.Add(this.labelEmphasiseModifiedValues_, 0, 7);
			this.tableLayoutPanelFields.Controls.Add(this.tableLayoutPanel1, 0, 8);
			this.tableLayoutPanelFields.Controls.Add(this.labelChangeAppearance_, 0, 0);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowLockedFlag, 0, 1);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxSecureValues, 1, 1);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowSecuredFlag, 0, 2);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowFieldunderline, 1, 2);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowHoldFlag, 0, 3);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowBorders, 1, 3);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowDerivedflag, 0, 4);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowMarkupFields, 1, 4);
			this.tableLayoutPanelFields.Controls.Add(this.labelSeparator, 0, 6);
			this.tableLayoutPanelFields.Controls.Add(this.checkBoxShowModifiedFieldFlag, 0, 5);
			this.tableLayoutPanelFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanelFields.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanelFields.Name = "tableLayoutPanelFields";
			this.tableLayoutPanelFields.RowCount = 9;
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.0001F));
			this.tableLayoutPanelFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.999101F));
			this.tableLayoutPanelFields.Size = new System.Drawing.Size(367, 317);
			this.tableLayoutPanelFields.TabIndex = 0;
			// 
			// labelChangeAppearance_
			// 
			this.labelChangeAppearance_.AutoSize = true;
			this.tableLayoutPanelFields.SetColumnSpan(this.labelChangeAppearance_, 2);
			this.labelChangeAppearance_.Location = new System.Drawing.Point(3, 0);
			this.labelChangeAppearance_.Name = "labelChangeAppearance_";
			this.labelChangeAppearance_.Size = new System.Drawing.Size(346, 26);
			this.labelChangeAppearance_.TabIndex = 0;
			this.labelChangeAppearance_.Text = "Change the appearance of datasheet fields. Secure values can only be made visible" +
    " to secure users.";
			// 
			// checkBoxShowLockedFlag
			// 
			this.checkBoxShowLockedFlag.AutoSize = true;
			this.checkBoxShowLockedFlag.Location = new System.Drawing.Point(3, 38);
			this.checkBoxShowLockedFlag.Name = "checkBoxShowLockedFlag";
			this.checkBoxShowLockedFlag.Size = new System.Drawing.Size(112, 17);
			this.checkBoxShowLockedFlag.TabIndex = 2;
			this.checkBoxShowLockedFlag.Text = "Show Locked flag";
			this.checkBoxShowLockedFlag.UseVisualStyleBackColor = true;
			// 
			// checkBoxSecureValues
			// 
			this.checkBoxSecureValues.AutoSize = true;
			this.checkBoxSecureValues.Location = new System.Drawing.Point(186, 38);
			this.checkBoxSecureValues.Name = "checkBoxSecureValues";
			this.checkBoxSecureValues.Size = new System.Drawing.Size(122, 17);
			this.checkBoxSecureValues.TabIndex = 6;
			this.checkBoxSecureValues.Text = "Show secure values";
			this.checkBoxSecureValues.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowSecuredFlag
			// 
			this.checkBoxShowSecuredFlag.AutoSize = true;
			this.checkBoxShowSecuredFlag.Location = new System.Drawing.Point(3, 73);
			this.checkBoxShowSecuredFlag.Name = "checkBoxShowSecuredFlag";
			this.checkBoxShowSecuredFlag.Size = new System.Drawing.Size(116, 17);
			this.checkBoxShowSecuredFlag.TabIndex = 7;
			this.checkBoxShowSecuredFlag.Text = "Show Secured flag";
			this.checkBoxShowSecuredFlag.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowFieldunderline
			// 
			this.checkBoxShowFieldunderline.AutoSize = true;
			this.checkBoxShowFieldunderline.Location = new System.Drawing.Point(186, 73);
			this.checkBoxShowFieldunderline.Name = "checkBoxShowFieldunderline";
			this.checkBoxShowFieldunderline.Size = new System.Drawing.Size(121, 17);
			this.checkBoxShowFieldunderline.TabIndex = 8;
			this.checkBoxShowFieldunderline.Text = "Show field underline";
			this.checkBoxShowFieldunderline.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowHoldFlag
			// 
			this.checkBoxShowHoldFlag.AutoSize = true;
			this.checkBoxShowHoldFlag.Location = new System.Drawing.Point(3, 108);
			this.checkBoxShowHoldFlag.Name = "checkBoxShowHoldFlag";
			this.checkBoxShowHoldFlag.Size = new System.Drawing.Size(98, 17);
			this.checkBoxShowHoldFlag.TabIndex = 9;
			this.checkBoxShowHoldFlag.Text = "Show Hold flag";
			this.checkBoxShowHoldFlag.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowBorders
			// 
			this.checkBoxShowBorders.AutoSize = true;
			this.checkBoxShowBorders.Location = new System.Drawing.Point(186, 108);
			this.checkBoxShowBorders.Name = "checkBoxShowBorders";
			this.checkBoxShowBorders.Size = new System.Drawing.Size(117, 17);
			this.checkBoxShowBorders.TabIndex = 14;
			this.checkBoxShowBorders.Text = "Show cell\'s borders";
			this.checkBoxShowBorders.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowDerivedflag
			// 
			this.checkBoxShowDerivedflag.AutoSize = true;
			this.checkBoxShowDerivedflag.Location = new System.Drawing.Point(3, 143);
			this.checkBoxShowDerivedflag.Name = "checkBoxShowDerivedflag";
			this.checkBoxShowDerivedflag.Size = new System.Drawing.Size(113, 17);
			this.checkBoxShowDerivedflag.TabIndex = 15;
			this.checkBoxShowDerivedflag.Text = "Show Derived flag";
			this.checkBoxShowDerivedflag.UseVisualStyleBackColor = true;
			// 
			// checkBoxShowMarkupFields
			// 
			this.checkBoxShowMarkupFields.AutoSize = true;
			this.checkBoxShowMarkupFields.Location = new System.Drawing.Point(186, 143);
			this.checkBoxShowMarkupFields.Name = "checkBoxShowMarkupFields";
			this.checkBoxShowMarkupFields.Size = new System.Drawing.Size(118, 17);
			this.checkBoxShowMarkupFields.TabIndex = 16;
			this.checkBoxShowMarkupFields.Text = "Show markup fields";
			this.checkBoxShowMarkupFields.UseVisualStyleBackColor = true;
			// 
			// labelSeparator
			// 
			this.labelSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.labelSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tableLayoutPanelFields.SetColumnSpan(this.labelSeparator, 2);
			this.labelSeparator.Location = new System.Drawing.Point(3, 226);
			this.labelSeparator.Name = "labelSeparator";
			this.labelSeparator.Size = new System.Drawing.Size(361, 2);
			this.labelSeparator.TabIndex = 17;
			this.labelSeparator.Text = "label9";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanelFields.SetColumnSpan(this.tableLayoutPanel1, 2);
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.Controls.Add(this.checkBoxEmphisiseModifiedWithUnderline, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxEmphisiseModifiedWithItalic, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBoxEmphisiseModifiedWithBold, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 283);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(361, 31);
			this.tableLayoutPanel1.TabIndex = 20;
			// 
			// checkBoxEmphisiseModifiedWithUnderline
			// 
			this.checkBoxEmphisiseModifiedWithUnderline.AutoSize = true;
			this.checkBoxEmphisiseModifiedWithUnderline.Location = new System.Drawing.Point(243, 3);
			this.checkBoxEmphisiseModifiedWithUnderline.Name = "checkBoxEmphisiseModifiedWithUnderline";
			this.checkBoxEmphisiseModifiedWithUnderline.Size = new System.Drawing.Size(71, 17);
			this.checkBoxEmphisiseModifiedWithUnderline.TabIndex = 12;
			this.checkBoxEmphisiseModifiedWithUnderline.Text = "Underline";
			this.checkBoxEmphisiseModifiedWithUnderline.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmphisiseModifiedWithItalic
			// 
			this.checkBoxEmphisiseModifiedWithItalic.AutoSize = true;
			this.checkBoxEmphisiseModifiedWithItalic.Location = new System.Drawing.Point(123, 3);
			this.checkBoxEmphisiseModifiedWithItalic.Name = "checkBoxEmphisiseModifiedWithItalic";
			this.checkBoxEmphisiseModifiedWithItalic.Size = new System.Drawing.Size(48, 17);
			this.checkBoxEmphisiseModifiedWithItalic.TabIndex = 11;
			this.checkBoxEmphisiseModifiedWithItalic.Text = "Italic";
			this.checkBoxEmphisiseModifiedWithItalic.UseVisualStyleBackColor = true;
			// 
			// checkBoxEmphisiseModifiedWithBold
			// 
			this.checkBoxEmphisiseModifiedWithBold.AutoSize = true;
			this.checkBoxEmphisiseModifiedWithBold.Location = new System.Drawing.Point(3, 3);
			this.checkBoxEmphisiseModifiedWithBold.Name = "checkBoxEmphisiseModifiedWithBold";
			this.checkBoxEmphisiseModifiedWithBold.Size = new System.Drawing.Size(47, 17);
			this.checkBoxEmphisiseModifiedWithBold.TabIndex = 10;
			this.checkBoxEmphisiseModifiedWithBold.Text = "Bold";
			this.checkBoxEmphisiseModifiedWithBold.UseVisualStyleBackColor = true;
			// 
			// labelEmphasiseModifiedValues_
			// 
			this.labelEmphasiseModifiedValues_.AutoSize = true;
			this.tableLayoutPanelFields.SetColumnSpan(this.labelEmphasiseModifiedValues_, 2);
			this.labelEmphasiseModifiedValues_.Location = new System.Drawing.Point(3, 245);
			this.labelEmphasiseModifiedValues_.Name = "labelEmphasiseModifiedValues_";
			this.labelEmphasiseModifiedValues_.Size = new System.Drawing.Size(336, 26);
			this.labelEmphasiseModifiedValues_.TabIndex = 21;
			this.labelEmphasiseModifiedValues_.Text = "Emphasise modified values and change the options below to alter the modified field" +
    "";
			// 
			// checkBoxShowModifiedFieldFlag
			// 
			this.checkBoxShowModifiedFieldFlag.AutoSize = true;
			this.checkBoxShowModifiedFieldFlag.Location = new System.Drawing.Point(3, 178);
			this.checkBoxShowModifiedFieldFlag.Name = "checkBoxShowModifiedField";
			this.checkBoxShowModifiedFieldFlag.Size = new System.Drawing.Size(96, 17);
			this.checkBoxShowModifiedFieldFlag.TabIndex = 22;
			this.checkBoxShowModifiedFieldFlag.Text = "Show Modified";
			this.checkBoxShowModifiedFieldFlag.UseVisualStyleBackColor = true;
			// 
			// DatasheetOptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(379, 570);
			this.Controls.Add(this.tableLayoutPanelCenter);
			this.Name = "DatasheetOptionsForm";
			this.Text = "Datasheet Options";
			this.Load += new System.EventHandler(this.DatasheetOptionsForm_Load);
			this.tableLayoutPanelCenter.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.tableLayoutPanelColors.ResumeLayout(false);
			this.tableLayoutPanelColors.PerformLayout();
			this.groupBoxWatermark.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.flowLayoutPanelOkCancel.ResumeLayout(false);
			this.groupBoxFields.ResumeLayout(false);
			this.tableLayoutPanelFields.ResumeLayout(false);
			this.tableLayoutPanelFields.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCenter;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.GroupBox groupBoxFields;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFields;
		private System.Windows.Forms.Label labelChangeAppearance_;
		private System.Windows.Forms.CheckBox checkBoxShowLockedFlag;
		private System.Windows.Forms.CheckBox checkBoxSecureValues;
		private System.Windows.Forms.CheckBox checkBoxShowSecuredFlag;
		private System.Windows.Forms.CheckBox checkBoxShowFieldunderline;
		private System.Windows.Forms.CheckBox checkBoxShowHoldFlag;
		private System.Windows.Forms.CheckBox checkBoxShowBorders;
		private System.Windows.Forms.CheckBox checkBoxShowDerivedflag;
		private System.Windows.Forms.CheckBox checkBoxShowMarkupFields;
		private System.Windows.Forms.GroupBox groupBoxWatermark;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label labelTheWatermarkCan_;
		private System.Windows.Forms.CheckBox checkBoxWatermarkDraft;
		private System.Windows.Forms.CheckBox checkBoxWatermarkSubmitted;
		private System.Windows.Forms.CheckBox checkBoxWatermarkChecked;
		private System.Windows.Forms.CheckBox checkBoxWatermarkIssued;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelColors;
		private System.Windows.Forms.Label labelYouCanChangeTheColors_;
		private System.Windows.Forms.ComboBox comboBoxColors;
		private System.Windows.Forms.Button buttonSelectColor;
		private System.Windows.Forms.Label labelEmphasiseModifiedValues_;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox checkBoxEmphisiseModifiedWithUnderline;
		private System.Windows.Forms.CheckBox checkBoxEmphisiseModifiedWithItalic;
		private System.Windows.Forms.CheckBox checkBoxEmphisiseModifiedWithBold;
		private System.Windows.Forms.Label labelSeparator;
		private System.Windows.Forms.CheckBox checkBoxShowModifiedFieldFlag;
	}
}
