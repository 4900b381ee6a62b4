namespace ABEDefinerAddin.FieldPropertyForms
{
    partial class ABECheckBoxPropertyForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is false when called from a finalizer, and other managed objects must not
            // be touched then.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal releases the window handle and the child controls in the Controls
            // tree.
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanelButtonsOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.tabControlAttributeShape = new System.Windows.Forms.TabControl();
            this.tabPageAttribure = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelAttribute = new System.Windows.Forms.TableLayoutPanel();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.textBoxRoute = new System.Windows.Forms.TextBox();
            this.labelRoute = new System.Windows.Forms.Label();
            this.labelCase = new System.Windows.Forms.Label();
            this.comboBoxCases = new System.Windows.Forms.ComboBox();
            this.checkBoxReadOnly = new System.Windows.Forms.CheckBox();
            this.tabPageShape = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelShapeIndicatorShapeProperties = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxShapeStyle = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelShapeStyle = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonSquare = new System.Windows.Forms.RadioButton();
            this.radioButtonCircle = new System.Windows.Forms.RadioButton();
            this.radioButtonCircleInSqure = new System.Windows.Forms.RadioButton();
            this.radioButtonHexagon = new System.Windows.Forms.RadioButton();
            this.radioButtonDiamond = new System.Windows.Forms.RadioButton();
            this.radioButtonTriangle = new System.Windows.Forms.RadioButton();
            this.radioButtonInvertedTriangle = new System.Windows.Forms.RadioButton();
            this.radioButtonUnderline = new System.Windows.Forms.RadioButton();
            this.groupBoxIndicator = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelIndicator = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonCross = new System.Windows.Forms.RadioButton();
            this.radioButtonCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonFill = new System.Windows.Forms.RadioButton();
            this.groupBoxShapeProperties = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelShapeProperties = new System.Windows.Forms.TableLayoutPanel();
            this.labelWeight = new System.Windows.Forms.Label();
            this.labelIndentation = new System.Windows.Forms.Label();
            this.numericUpDownWeight = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownIndentation = new System.Windows.Forms.NumericUpDown();
            this.labelShapeColor = new System.Windows.Forms.Label();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.checkBoxMaintainAspectRatio = new System.Windows.Forms.CheckBox();
            this.panelColor = new System.Windows.Forms.Panel();
            this.colorDialogForShapeColor = new System.Windows.Forms.ColorDialog();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.flowLayoutPanelButtonsOkCancel.SuspendLayout();
            this.tabControlAttributeShape.SuspendLayout();
            this.tabPageAttribure.SuspendLayout();
            this.tableLayoutPanelAttribute.SuspendLayout();
            this.tabPageShape.SuspendLayout();
            this.tableLayoutPanelShapeIndicatorShapeProperties.SuspendLayout();
            this.groupBoxShapeStyle.SuspendLayout();
            this.tableLayoutPanelShapeStyle.SuspendLayout();
            this.groupBoxIndicator.SuspendLayout();
            this.tableLayoutPanelIndicator.SuspendLayout();
            this.groupBoxShapeProperties.SuspendLayout();
            this.tableLayoutPanelShapeProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndentation)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelBottom.ColumnCount = 1;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanelButtonsOkCancel, 0, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.tabControlAttributeShape, 0, 0);
            this.tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 2;
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(389, 344);
            this.tableLayoutPanelBottom.TabIndex = 0;
            // 
            // flowLayoutPanelButtonsOkCancel
            // 
            this.flowLayoutPanelButtonsOkCancel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelButtonsOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelButtonsOkCancel.Controls.Add(this.buttonOk);
            this.flowLayoutPanelButtonsOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtonsOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelButtonsOkCancel.Location = new System.Drawing.Point(3, 312);
            this.flowLayoutPanelButtonsOkCancel.Name = "flowLayoutPanelButtonsOkCancel";
            this.flowLayoutPanelButtonsOkCancel.Size = new System.Drawing.Size(383, 29);
            this.flowLayoutPanelButtonsOkCancel.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(305, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(224, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnClickButtonOk);
            // 
            // tabControlAttributeShape
            // 
            this.tabControlAttributeShape.Controls.Add(this.tabPageAttribure);
            this.tabControlAttributeShape.Controls.Add(this.tabPageShape);
            this.tabControlAttributeShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlAttributeShape.Location = new System.Drawing.Point(3, 3);
            this.tabControlAttributeShape.Name = "tabControlAttributeShape";
            this.tabControlAttributeShape.SelectedIndex = 0;
            this.tabControlAttributeShape.Size = new System.Drawing.Size(383, 303);
            this.tabControlAttributeShape.TabIndex = 1;
            // 
            // tabPageAttribure
            // 
            this.tabPageAttribure.Controls.Add(this.tableLayoutPanelAttribute);
            this.tabPageAttribure.Location = new System.Drawing.Point(4, 22);
            this.tabPageAttribure.Name = "tabPageAttribure";
            this.tabPageAttribure.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAttribure.Size = new System.Drawing.Size(375, 277);
            this.tabPageAttribure.TabIndex = 0;
            this.tabPageAttribure.Text = "Attribute";
            this.tabPageAttribure.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelAttribute
            // 
            this.tableLayoutPanelAttribute.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelAttribute.ColumnCount = 3;
            this.tableLayoutPanelAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelAttribute.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelAttribute.Controls.Add(this.buttonBrowse, 2, 0);
            this.tableLayoutPanelAttribute.Controls.Add(this.textBoxRoute, 1, 0);
            this.tableLayoutPanelAttribute.Controls.Add(this.labelRoute, 0, 0);
            this.tableLayoutPanelAttribute.Controls.Add(this.labelCase, 0, 1);
            this.tableLayoutPanelAttribute.Controls.Add(this.comboBoxCases, 1, 1);
            this.tableLayoutPanelAttribute.Controls.Add(this.checkBoxReadOnly, 1, 2);
            this.tableLayoutPanelAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAttribute.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAttribute.Name = "tableLayoutPanelAttribute";
            this.tableLayoutPanelAttribute.RowCount = 4;
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelAttribute.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelAttribute.Size = new System.Drawing.Size(369, 271);
            this.tableLayoutPanelAttribute.TabIndex = 0;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonBrowse.Location = new System.Drawing.Point(297, 6);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(69, 23);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Text = "&Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.OnClickButtonBrowse);
            // 
            // textBoxRoute
            // 
            this.textBoxRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRoute.Location = new System.Drawing.Point(76, 7);
            this.textBoxRoute.Name = "textBoxRoute";
            this.textBoxRoute.Size = new System.Drawing.Size(215, 20);
            this.textBoxRoute.TabIndex = 1;
            this.textBoxRoute.TextChanged += new System.EventHandler(this.OnTextChangedTextBoxRoute);
            // 
            // labelRoute
            // 
            this.labelRoute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRoute.AutoSize = true;
            this.labelRoute.Location = new System.Drawing.Point(3, 11);
            this.labelRoute.Name = "labelRoute";
            this.labelRoute.Size = new System.Drawing.Size(39, 13);
            this.labelRoute.TabIndex = 2;
            this.labelRoute.Text = "Route:";
            // 
            // labelCase
            // 
            this.labelCase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCase.AutoSize = true;
            this.labelCase.Location = new System.Drawing.Point(3, 46);
            this.labelCase.Name = "labelCase";
            this.labelCase.Size = new System.Drawing.Size(34, 13);
            this.labelCase.TabIndex = 3;
            this.labelCase.Text = "Case:";
            // 
            // comboBoxCases
            // 
            this.comboBoxCases.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCases.FormattingEnabled = true;
            this.comboBoxCases.Location = new System.Drawing.Point(76, 42);
            this.comboBoxCases.Name = "comboBoxCases";
            this.comboBoxCases.Size = new System.Drawing.Size(215, 21);
            this.comboBoxCases.TabIndex = 4;
            // 
            // checkBoxReadOnly
            // 
            this.checkBoxReadOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxReadOnly.AutoSize = true;
            this.checkBoxReadOnly.Location = new System.Drawing.Point(76, 79);
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.Size = new System.Drawing.Size(74, 17);
            this.checkBoxReadOnly.TabIndex = 5;
            this.checkBoxReadOnly.Text = "Read only";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            // 
            // tabPageShape
            // 
            this.tabPageShape.Controls.Add(this.tableLayoutPanelShapeIndicatorShapeProperties);
            this.tabPageShape.Location = new System.Drawing.Point(4, 22);
            this.tabPageShape.Name = "tabPageShape";
            this.tabPageShape.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageShape.Size = new System.Drawing.Size(375, 277);
            this.tabPageShape.TabIndex = 1;
            this.tabPageShape.Text = "Shape";
            this.tabPageShape.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelShapeIndicatorShapeProperties
            // 
            this.tableLayoutPanelShapeIndicatorShapeProperties.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelShapeIndicatorShapeProperties.ColumnCount = 1;
            this.tableLayoutPanelShapeIndicatorShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.Controls.Add(this.groupBoxShapeStyle, 0, 0);
            this.tableLayoutPanelShapeIndicatorShapeProperties.Controls.Add(this.groupBoxIndicator, 0, 1);
            this.tableLayoutPanelShapeIndicatorShapeProperties.Controls.Add(this.groupBoxShapeProperties, 0, 2);
            this.tableLayoutPanelShapeIndicatorShapeProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelShapeIndicatorShapeProperties.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelShapeIndicatorShapeProperties.Name = "tableLayoutPanelShapeIndicatorShapeProperties";
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowCount = 3;
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.Size = new System.Drawing.Size(369, 271);
            this.tableLayoutPanelShapeIndicatorShapeProperties.TabIndex = 0;
            // 
            // groupBoxShapeStyle
            // 
            this.groupBoxShapeStyle.Controls.Add(this.tableLayoutPanelShapeStyle);
            this.groupBoxShapeStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxShapeStyle.Location = new System.Drawing.Point(3, 3);
            this.groupBoxShapeStyle.Name = "groupBoxShapeStyle";
            this.groupBoxShapeStyle.Size = new System.Drawing.Size(363, 124);
            this.groupBoxShapeStyle.TabIndex = 2;
            this.groupBoxShapeStyle.TabStop = false;
            this.groupBoxShapeStyle.Text = "Shape style";
            // 
            // tableLayoutPanelShapeStyle
            // 
            this.tableLayoutPanelShapeStyle.ColumnCount = 4;
            this.tableLayoutPanelShapeStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelShapeStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelShapeStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanelShapeStyle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonSquare, 1, 0);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonCircle, 1, 1);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonCircleInSqure, 1, 2);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonHexagon, 1, 3);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonDiamond, 3, 0);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonTriangle, 3, 1);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonInvertedTriangle, 3, 2);
            this.tableLayoutPanelShapeStyle.Controls.Add(this.radioButtonUnderline, 3, 3);
            this.tableLayoutPanelShapeStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelShapeStyle.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelShapeStyle.Name = "tableLayoutPanelShapeStyle";
            this.tableLayoutPanelShapeStyle.RowCount = 4;
            this.tableLayoutPanelShapeStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelShapeStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelShapeStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelShapeStyle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelShapeStyle.Size = new System.Drawing.Size(357, 105);
            this.tableLayoutPanelShapeStyle.TabIndex = 1;
            this.tableLayoutPanelShapeStyle.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.OnCellPaintTableLayoutPanelShapeStyle);
            // 
            // radioButtonSquare
            // 
            this.radioButtonSquare.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSquare.AutoSize = true;
            this.radioButtonSquare.Location = new System.Drawing.Point(56, 4);
            this.radioButtonSquare.Name = "radioButtonSquare";
            this.radioButtonSquare.Size = new System.Drawing.Size(59, 17);
            this.radioButtonSquare.TabIndex = 0;
            this.radioButtonSquare.TabStop = true;
            this.radioButtonSquare.Tag = "0";
            this.radioButtonSquare.Text = "Square";
            this.radioButtonSquare.UseVisualStyleBackColor = true;
            this.radioButtonSquare.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonCircle
            // 
            this.radioButtonCircle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCircle.AutoSize = true;
            this.radioButtonCircle.Location = new System.Drawing.Point(56, 30);
            this.radioButtonCircle.Name = "radioButtonCircle";
            this.radioButtonCircle.Size = new System.Drawing.Size(51, 17);
            this.radioButtonCircle.TabIndex = 1;
            this.radioButtonCircle.TabStop = true;
            this.radioButtonCircle.Tag = "1";
            this.radioButtonCircle.Text = "Circle";
            this.radioButtonCircle.UseVisualStyleBackColor = true;
            this.radioButtonCircle.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonCircleInSqure
            // 
            this.radioButtonCircleInSqure.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCircleInSqure.AutoSize = true;
            this.radioButtonCircleInSqure.Location = new System.Drawing.Point(56, 56);
            this.radioButtonCircleInSqure.Name = "radioButtonCircleInSqure";
            this.radioButtonCircleInSqure.Size = new System.Drawing.Size(97, 17);
            this.radioButtonCircleInSqure.TabIndex = 2;
            this.radioButtonCircleInSqure.TabStop = true;
            this.radioButtonCircleInSqure.Tag = "2";
            this.radioButtonCircleInSqure.Text = "Circle in square";
            this.radioButtonCircleInSqure.UseVisualStyleBackColor = true;
            this.radioButtonCircleInSqure.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonHexagon
            // 
            this.radioButtonHexagon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonHexagon.AutoSize = true;
            this.radioButtonHexagon.Location = new System.Drawing.Point(56, 83);
            this.radioButtonHexagon.Name = "radioButtonHexagon";
            this.radioButtonHexagon.Size = new System.Drawing.Size(68, 17);
            this.radioButtonHexagon.TabIndex = 3;
            this.radioButtonHexagon.TabStop = true;
            this.radioButtonHexagon.Tag = "3";
            this.radioButtonHexagon.Text = "Hexagon";
            this.radioButtonHexagon.UseVisualStyleBackColor = true;
            this.radioButtonHexagon.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonDiamond
            // 
            this.radioButtonDiamond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonDiamond.AutoSize = true;
            this.radioButtonDiamond.Location = new System.Drawing.Point(233, 4);
            this.radioButtonDiamond.Name = "radioButtonDiamond";
            this.radioButtonDiamond.Size = new System.Drawing.Size(67, 17);
            this.radioButtonDiamond.TabIndex = 4;
            this.radioButtonDiamond.TabStop = true;
            this.radioButtonDiamond.Tag = "4";
            this.radioButtonDiamond.Text = "Diamond";
            this.radioButtonDiamond.UseVisualStyleBackColor = true;
            this.radioButtonDiamond.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonTriangle
            // 
            this.radioButtonTriangle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonTriangle.AutoSize = true;
            this.radioButtonTriangle.Location = new System.Drawing.Point(233, 30);
            this.radioButtonTriangle.Name = "radioButtonTriangle";
            this.radioButtonTriangle.Size = new System.Drawing.Size(63, 17);
            this.radioButtonTriangle.TabIndex = 5;
            this.radioButtonTriangle.TabStop = true;
            this.radioButtonTriangle.Tag = "5";
            this.radioButtonTriangle.Text = "Triangle";
            this.radioButtonTriangle.UseVisualStyleBackColor = true;
            this.radioButtonTriangle.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonInvertedTriangle
            // 
            this.radioButtonInvertedTriangle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonInvertedTriangle.AutoSize = true;
            this.radioButtonInvertedTriangle.Location = new System.Drawing.Point(233, 56);
            this.radioButtonInvertedTriangle.Name = "radioButtonInvertedTriangle";
            this.radioButtonInvertedTriangle.Size = new System.Drawing.Size(95, 17);
            this.radioButtonInvertedTriangle.TabIndex = 6;
            this.radioButtonInvertedTriangle.TabStop = true;
            this.radioButtonInvertedTriangle.Tag = "6";
            this.radioButtonInvertedTriangle.Text = "Inverted triagle";
            this.radioButtonInvertedTriangle.UseVisualStyleBackColor = true;
            this.radioButtonInvertedTriangle.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // radioButtonUnderline
            // 
            this.radioButtonUnderline.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUnderline.AutoSize = true;
            this.radioButtonUnderline.Location = new System.Drawing.Point(233, 83);
            this.radioButtonUnderline.Name = "radioButtonUnderline";
            this.radioButtonUnderline.Size = new System.Drawing.Size(70, 17);
            this.radioButtonUnderline.TabIndex = 7;
            this.radioButtonUnderline.TabStop = true;
            this.radioButtonUnderline.Tag = "7";
            this.radioButtonUnderline.Text = "Underline";
            this.radioButtonUnderline.UseVisualStyleBackColor = true;
            this.radioButtonUnderline.Click += new System.EventHandler(this.OnClickRadioButtonsOfShapeSyleGroup);
            // 
            // groupBoxIndicator
            // 
            this.groupBoxIndicator.Controls.Add(this.tableLayoutPanelIndicator);
            this.groupBoxIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxIndicator.Location = new System.Drawing.Point(3, 133);
            this.groupBoxIndicator.Name = "groupBoxIndicator";
            this.groupBoxIndicator.Size = new System.Drawing.Size(363, 48);
            this.groupBoxIndicator.TabIndex = 3;
            this.groupBoxIndicator.TabStop = false;
            this.groupBoxIndicator.Text = "Indicator";
            // 
            // tableLayoutPanelIndicator
            // 
            this.tableLayoutPanelIndicator.ColumnCount = 6;
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.tableLayoutPanelIndicator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tableLayoutPanelIndicator.Controls.Add(this.radioButtonCross, 1, 0);
            this.tableLayoutPanelIndicator.Controls.Add(this.radioButtonCheck, 3, 0);
            this.tableLayoutPanelIndicator.Controls.Add(this.radioButtonFill, 5, 0);
            this.tableLayoutPanelIndicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelIndicator.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelIndicator.Name = "tableLayoutPanelIndicator";
            this.tableLayoutPanelIndicator.RowCount = 1;
            this.tableLayoutPanelIndicator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelIndicator.Size = new System.Drawing.Size(357, 29);
            this.tableLayoutPanelIndicator.TabIndex = 2;
            this.tableLayoutPanelIndicator.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.OnCellPaintTableLayoutPanelIndicator);
            // 
            // radioButtonCross
            // 
            this.radioButtonCross.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCross.AutoSize = true;
            this.radioButtonCross.Location = new System.Drawing.Point(42, 6);
            this.radioButtonCross.Name = "radioButtonCross";
            this.radioButtonCross.Size = new System.Drawing.Size(51, 17);
            this.radioButtonCross.TabIndex = 0;
            this.radioButtonCross.TabStop = true;
            this.radioButtonCross.Tag = "0";
            this.radioButtonCross.Text = "Cross";
            this.radioButtonCross.UseVisualStyleBackColor = true;
            this.radioButtonCross.Click += new System.EventHandler(this.OnClickRadioButtonsOfIndicatorGroup);
            // 
            // radioButtonCheck
            // 
            this.radioButtonCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCheck.AutoSize = true;
            this.radioButtonCheck.Location = new System.Drawing.Point(160, 6);
            this.radioButtonCheck.Name = "radioButtonCheck";
            this.radioButtonCheck.Size = new System.Drawing.Size(56, 17);
            this.radioButtonCheck.TabIndex = 1;
            this.radioButtonCheck.TabStop = true;
            this.radioButtonCheck.Tag = "1";
            this.radioButtonCheck.Text = "Check";
            this.radioButtonCheck.UseVisualStyleBackColor = true;
            this.radioButtonCheck.Click += new System.EventHandler(this.OnClickRadioButtonsOfIndicatorGroup);
            // 
            // radioButtonFill
            // 
            this.radioButtonFill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonFill.AutoSize = true;
            this.radioButtonFill.Location = new System.Drawing.Point(278, 6);
            this.radioButtonFill.Name = "radioButtonFill";
            this.radioButtonFill.Size = new System.Drawing.Size(37, 17);
            this.radioButtonFill.TabIndex = 2;
            this.radioButtonFill.TabStop = true;
            this.radioButtonFill.Tag = "2";
            this.radioButtonFill.Text = "Fill";
            this.radioButtonFill.UseVisualStyleBackColor = true;
            this.radioButtonFill.Click += new System.EventHandler(this.OnClickRadioButtonsOfIndicatorGroup);
            // 
            // groupBoxShapeProperties
            // 
            this.groupBoxShapeProperties.Controls.Add(this.tableLayoutPanelShapeProperties);
            this.groupBoxShapeProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxShapeProperties.Location = new System.Drawing.Point(3, 187);
            this.groupBoxShapeProperties.Name = "groupBoxShapeProperties";
            this.groupBoxShapeProperties.Size = new System.Drawing.Size(363, 81);
            this.groupBoxShapeProperties.TabIndex = 4;
            this.groupBoxShapeProperties.TabStop = false;
            this.groupBoxShapeProperties.Text = "Shape properties";
            // 
            // tableLayoutPanelShapeProperties
            // 
            this.tableLayoutPanelShapeProperties.ColumnCount = 5;
            this.tableLayoutPanelShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelShapeProperties.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelShapeProperties.Controls.Add(this.labelWeight, 0, 0);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.labelIndentation, 0, 1);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.numericUpDownWeight, 1, 0);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.numericUpDownIndentation, 1, 1);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.labelShapeColor, 2, 0);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.buttonSelect, 4, 0);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.checkBoxMaintainAspectRatio, 2, 1);
            this.tableLayoutPanelShapeProperties.Controls.Add(this.panelColor, 3, 0);
            this.tableLayoutPanelShapeProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelShapeProperties.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelShapeProperties.Name = "tableLayoutPanelShapeProperties";
            this.tableLayoutPanelShapeProperties.RowCount = 2;
            this.tableLayoutPanelShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelShapeProperties.Size = new System.Drawing.Size(357, 62);
            this.tableLayoutPanelShapeProperties.TabIndex = 0;
            // 
            // labelWeight
            // 
            this.labelWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(3, 9);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(44, 13);
            this.labelWeight.TabIndex = 0;
            this.labelWeight.Text = "Weight:";
            // 
            // labelIndentation
            // 
            this.labelIndentation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelIndentation.AutoSize = true;
            this.labelIndentation.Location = new System.Drawing.Point(3, 40);
            this.labelIndentation.Name = "labelIndentation";
            this.labelIndentation.Size = new System.Drawing.Size(63, 13);
            this.labelIndentation.TabIndex = 1;
            this.labelIndentation.Text = "Indentation:";
            // 
            // numericUpDownWeight
            // 
            this.numericUpDownWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownWeight.Location = new System.Drawing.Point(74, 5);
            this.numericUpDownWeight.Name = "numericUpDownWeight";
            this.numericUpDownWeight.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownWeight.TabIndex = 2;
            // 
            // numericUpDownIndentation
            // 
            this.numericUpDownIndentation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownIndentation.Location = new System.Drawing.Point(74, 36);
            this.numericUpDownIndentation.Name = "numericUpDownIndentation";
            this.numericUpDownIndentation.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownIndentation.TabIndex = 3;
            // 
            // labelShapeColor
            // 
            this.labelShapeColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelShapeColor.AutoSize = true;
            this.labelShapeColor.Location = new System.Drawing.Point(124, 9);
            this.labelShapeColor.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.labelShapeColor.Name = "labelShapeColor";
            this.labelShapeColor.Size = new System.Drawing.Size(67, 13);
            this.labelShapeColor.TabIndex = 4;
            this.labelShapeColor.Text = "Shape color:";
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSelect.Location = new System.Drawing.Point(251, 4);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(75, 23);
            this.buttonSelect.TabIndex = 5;
            this.buttonSelect.Text = "Select...";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.OnClickButtonSelect);
            // 
            // checkBoxMaintainAspectRatio
            // 
            this.checkBoxMaintainAspectRatio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxMaintainAspectRatio.AutoSize = true;
            this.tableLayoutPanelShapeProperties.SetColumnSpan(this.checkBoxMaintainAspectRatio, 3);
            this.checkBoxMaintainAspectRatio.Location = new System.Drawing.Point(124, 38);
            this.checkBoxMaintainAspectRatio.Margin = new System.Windows.Forms.Padding(18, 3, 3, 3);
            this.checkBoxMaintainAspectRatio.Name = "checkBoxMaintainAspectRatio";
            this.checkBoxMaintainAspectRatio.Size = new System.Drawing.Size(124, 17);
            this.checkBoxMaintainAspectRatio.TabIndex = 6;
            this.checkBoxMaintainAspectRatio.Text = "Maintain aspect ratio";
            this.checkBoxMaintainAspectRatio.UseVisualStyleBackColor = true;
            // 
            // panelColor
            // 
            this.panelColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panelColor.Location = new System.Drawing.Point(220, 7);
            this.panelColor.Margin = new System.Windows.Forms.Padding(7);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(21, 17);
            this.panelColor.TabIndex = 7;
            // 
            // ABECheckBoxPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 344);
            this.Controls.Add(this.tableLayoutPanelBottom);
            this.Name = "ABECheckBoxPropertyForm";
            this.Text = "Checkbox Properties";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.flowLayoutPanelButtonsOkCancel.ResumeLayout(false);
            this.tabControlAttributeShape.ResumeLayout(false);
            this.tabPageAttribure.ResumeLayout(false);
            this.tableLayoutPanelAttribute.ResumeLayout(false);
            this.tableLayoutPanelAttribute.PerformLayout();
            this.tabPageShape.ResumeLayout(false);
            this.tableLayoutPanelShapeIndicatorShapeProperties.ResumeLayout(false);
            this.groupBoxShapeStyle.ResumeLayout(false);
            this.tableLayoutPanelShapeStyle.ResumeLayout(false);
            this.tableLayoutPanelShapeStyle.PerformLayout();
            this.groupBoxIndicator.ResumeLayout(false);
            this.tableLayoutPanelIndicator.ResumeLayout(false);
            this.tableLayoutPanelIndicator.PerformLayout();
            this.groupBoxShapeProperties.ResumeLayout(false);
            this.tableLayoutPanelShapeProperties.ResumeLayout(false);
            this.tableLayoutPanelShapeProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndentation)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtonsOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.TabControl tabControlAttributeShape;
        private System.Windows.Forms.TabPage tabPageAttribure;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAttribute;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.TextBox textBoxRoute;
        private System.Windows.Forms.Label labelRoute;
        private System.Windows.Forms.Label labelCase;
        private System.Windows.Forms.ComboBox comboBoxCases;
        private System.Windows.Forms.CheckBox checkBoxReadOnly;
        private System.Windows.Forms.TabPage tabPageShape;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeIndicatorShapeProperties;
        private System.Windows.Forms.GroupBox groupBoxShapeStyle;
        /// <summary>
        /// Columns 0 and 2 stay empty so the CellPaint handler can draw the shape previews there.
        /// The radio buttons sit in columns 1 and 3.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeStyle;
        private System.Windows.Forms.GroupBox groupBoxIndicator;
        private System.Windows.Forms.GroupBox groupBoxShapeProperties;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeProperties;
        /// <summary>
        /// The previews are painted in columns 0, 2 and 4, and the buttons sit in columns 1, 3 and
        /// 5.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIndicator;
        /// <summary>
        /// The Tag strings "0" to "7" on these buttons are parsed as CheckBoxStyle values, so they
        /// must match that enum's numbering.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonSquare;
        private System.Windows.Forms.RadioButton radioButtonCircle;
        private System.Windows.Forms.RadioButton radioButtonCircleInSqure;
        private System.Windows.Forms.RadioButton radioButtonHexagon;
        private System.Windows.Forms.RadioButton radioButtonDiamond;
        private System.Windows.Forms.RadioButton radioButtonTriangle;
        private System.Windows.Forms.RadioButton radioButtonInvertedTriangle;
        private System.Windows.Forms.RadioButton radioButtonUnderline;
        /// <summary>
        /// The Tag strings "0" to "2" on these buttons are parsed as SelectedStyle values.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButtonCross;
        private System.Windows.Forms.RadioButton radioButtonCheck;
        private System.Windows.Forms.RadioButton radioButtonFill;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.Label labelIndentation;
        /// <summary>
        /// These use the default 0 to 100 range, so OK can cast their values to byte.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWeight;
        private System.Windows.Forms.NumericUpDown numericUpDownIndentation;
        private System.Windows.Forms.Label labelShapeColor;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.CheckBox checkBoxMaintainAspectRatio;
        /// <summary>
        /// Its BackColor holds the chosen shape colour, and OK reads it back from there.
        /// </summary>
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.ColorDialog colorDialogForShapeColor;
    }
}
