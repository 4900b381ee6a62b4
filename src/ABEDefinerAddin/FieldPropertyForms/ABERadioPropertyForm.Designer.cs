namespace ABEDefinerAddin.FieldPropertyForms
{
    partial class ABERadioPropertyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelGroupNameSelectedValue = new System.Windows.Forms.TableLayoutPanel();
            this.buttonNewGroup = new System.Windows.Forms.Button();
            this.comboBoxGroups = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectedValue = new System.Windows.Forms.ComboBox();
            this.labelGroupName = new System.Windows.Forms.Label();
            this.labelSelectedValue = new System.Windows.Forms.Label();
            this.colorDialogForShapeColor = new System.Windows.Forms.ColorDialog();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.tableLayoutPanelShapeIndicatorShapeProperties.SuspendLayout();
            this.groupBoxShapeStyle.SuspendLayout();
            this.tableLayoutPanelShapeStyle.SuspendLayout();
            this.groupBoxIndicator.SuspendLayout();
            this.tableLayoutPanelIndicator.SuspendLayout();
            this.groupBoxShapeProperties.SuspendLayout();
            this.tableLayoutPanelShapeProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndentation)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanelGroupNameSelectedValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.ColumnCount = 1;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Controls.Add(this.tableLayoutPanelShapeIndicatorShapeProperties, 0, 1);
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanel1, 0, 2);
            this.tableLayoutPanelBottom.Controls.Add(this.tableLayoutPanelGroupNameSelectedValue, 0, 0);
            this.tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 3;
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(398, 415);
            this.tableLayoutPanelBottom.TabIndex = 0;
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
            this.tableLayoutPanelShapeIndicatorShapeProperties.Location = new System.Drawing.Point(3, 79);
            this.tableLayoutPanelShapeIndicatorShapeProperties.Name = "tableLayoutPanelShapeIndicatorShapeProperties";
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowCount = 3;
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanelShapeIndicatorShapeProperties.Size = new System.Drawing.Size(392, 298);
            this.tableLayoutPanelShapeIndicatorShapeProperties.TabIndex = 2;
            // 
            // groupBoxShapeStyle
            // 
            this.groupBoxShapeStyle.Controls.Add(this.tableLayoutPanelShapeStyle);
            this.groupBoxShapeStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxShapeStyle.Location = new System.Drawing.Point(3, 3);
            this.groupBoxShapeStyle.Name = "groupBoxShapeStyle";
            this.groupBoxShapeStyle.Size = new System.Drawing.Size(386, 137);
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
            this.tableLayoutPanelShapeStyle.Size = new System.Drawing.Size(380, 118);
            this.tableLayoutPanelShapeStyle.TabIndex = 1;
            this.tableLayoutPanelShapeStyle.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.OnCellPaintTableLayoutPanelShapeStyle);
            // 
            // radioButtonSquare
            // 
            this.radioButtonSquare.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonSquare.AutoSize = true;
            this.radioButtonSquare.Location = new System.Drawing.Point(60, 6);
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
            this.radioButtonCircle.Location = new System.Drawing.Point(60, 35);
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
            this.radioButtonCircleInSqure.Location = new System.Drawing.Point(60, 64);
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
            this.radioButtonHexagon.Location = new System.Drawing.Point(60, 94);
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
            this.radioButtonDiamond.Location = new System.Drawing.Point(250, 6);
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
            this.radioButtonTriangle.Location = new System.Drawing.Point(250, 35);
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
            this.radioButtonInvertedTriangle.Location = new System.Drawing.Point(250, 64);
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
            this.radioButtonUnderline.Location = new System.Drawing.Point(250, 94);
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
            this.groupBoxIndicator.Location = new System.Drawing.Point(3, 146);
            this.groupBoxIndicator.Name = "groupBoxIndicator";
            this.groupBoxIndicator.Size = new System.Drawing.Size(386, 53);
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
            this.tableLayoutPanelIndicator.Size = new System.Drawing.Size(380, 34);
            this.tableLayoutPanelIndicator.TabIndex = 2;
            this.tableLayoutPanelIndicator.CellPaint += new System.Windows.Forms.TableLayoutCellPaintEventHandler(this.OnCellPaintTableLayoutPanelIndicator);
            // 
            // radioButtonCross
            // 
            this.radioButtonCross.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonCross.AutoSize = true;
            this.radioButtonCross.Location = new System.Drawing.Point(45, 8);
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
            this.radioButtonCheck.Location = new System.Drawing.Point(171, 8);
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
            this.radioButtonFill.Location = new System.Drawing.Point(297, 8);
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
            this.groupBoxShapeProperties.Location = new System.Drawing.Point(3, 205);
            this.groupBoxShapeProperties.Name = "groupBoxShapeProperties";
            this.groupBoxShapeProperties.Size = new System.Drawing.Size(386, 90);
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
            this.tableLayoutPanelShapeProperties.Size = new System.Drawing.Size(380, 71);
            this.tableLayoutPanelShapeProperties.TabIndex = 0;
            // 
            // labelWeight
            // 
            this.labelWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(3, 11);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(44, 13);
            this.labelWeight.TabIndex = 0;
            this.labelWeight.Text = "Weight:";
            // 
            // labelIndentation
            // 
            this.labelIndentation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelIndentation.AutoSize = true;
            this.labelIndentation.Location = new System.Drawing.Point(3, 46);
            this.labelIndentation.Name = "labelIndentation";
            this.labelIndentation.Size = new System.Drawing.Size(63, 13);
            this.labelIndentation.TabIndex = 1;
            this.labelIndentation.Text = "Indentation:";
            // 
            // numericUpDownWeight
            // 
            this.numericUpDownWeight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownWeight.Location = new System.Drawing.Point(79, 7);
            this.numericUpDownWeight.Name = "numericUpDownWeight";
            this.numericUpDownWeight.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownWeight.TabIndex = 2;
            // 
            // numericUpDownIndentation
            // 
            this.numericUpDownIndentation.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownIndentation.Location = new System.Drawing.Point(79, 43);
            this.numericUpDownIndentation.Name = "numericUpDownIndentation";
            this.numericUpDownIndentation.Size = new System.Drawing.Size(29, 20);
            this.numericUpDownIndentation.TabIndex = 3;
            // 
            // labelShapeColor
            // 
            this.labelShapeColor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelShapeColor.AutoSize = true;
            this.labelShapeColor.Location = new System.Drawing.Point(132, 11);
            this.labelShapeColor.Margin = new System.Windows.Forms.Padding(18, 0, 3, 0);
            this.labelShapeColor.Name = "labelShapeColor";
            this.labelShapeColor.Size = new System.Drawing.Size(67, 13);
            this.labelShapeColor.TabIndex = 4;
            this.labelShapeColor.Text = "Shape color:";
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.buttonSelect.Location = new System.Drawing.Point(269, 6);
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
            this.checkBoxMaintainAspectRatio.Location = new System.Drawing.Point(132, 44);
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
            this.panelColor.Location = new System.Drawing.Point(235, 9);
            this.panelColor.Margin = new System.Windows.Forms.Padding(7);
            this.panelColor.Name = "panelColor";
            this.panelColor.Size = new System.Drawing.Size(21, 17);
            this.panelColor.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonCancel);
            this.flowLayoutPanel1.Controls.Add(this.buttonOK);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 383);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(392, 29);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(314, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(233, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // tableLayoutPanelGroupNameSelectedValue
            // 
            this.tableLayoutPanelGroupNameSelectedValue.ColumnCount = 3;
            this.tableLayoutPanelGroupNameSelectedValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroupNameSelectedValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroupNameSelectedValue.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroupNameSelectedValue.Controls.Add(this.buttonNewGroup, 2, 0);
            this.tableLayoutPanelGroupNameSelectedValue.Controls.Add(this.comboBoxGroups, 1, 0);
            this.tableLayoutPanelGroupNameSelectedValue.Controls.Add(this.comboBoxSelectedValue, 1, 1);
            this.tableLayoutPanelGroupNameSelectedValue.Controls.Add(this.labelGroupName, 0, 0);
            this.tableLayoutPanelGroupNameSelectedValue.Controls.Add(this.labelSelectedValue, 0, 1);
            this.tableLayoutPanelGroupNameSelectedValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGroupNameSelectedValue.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGroupNameSelectedValue.Name = "tableLayoutPanelGroupNameSelectedValue";
            this.tableLayoutPanelGroupNameSelectedValue.RowCount = 2;
            this.tableLayoutPanelGroupNameSelectedValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroupNameSelectedValue.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroupNameSelectedValue.Size = new System.Drawing.Size(392, 70);
            this.tableLayoutPanelGroupNameSelectedValue.TabIndex = 1;
            // 
            // buttonNewGroup
            // 
            this.buttonNewGroup.Location = new System.Drawing.Point(297, 3);
            this.buttonNewGroup.Name = "buttonNewGroup";
            this.buttonNewGroup.Size = new System.Drawing.Size(86, 23);
            this.buttonNewGroup.TabIndex = 0;
            this.buttonNewGroup.Text = "&New group...";
            this.buttonNewGroup.UseVisualStyleBackColor = true;
            this.buttonNewGroup.Click += new System.EventHandler(this.OnClickButtonNewGroup);
            // 
            // comboBoxGroups
            // 
            this.comboBoxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroups.FormattingEnabled = true;
            this.comboBoxGroups.Location = new System.Drawing.Point(101, 3);
            this.comboBoxGroups.Name = "comboBoxGroups";
            this.comboBoxGroups.Size = new System.Drawing.Size(190, 21);
            this.comboBoxGroups.TabIndex = 1;
            this.comboBoxGroups.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedComboBoxGroups);
            // 
            // comboBoxSelectedValue
            // 
            this.comboBoxSelectedValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxSelectedValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectedValue.FormattingEnabled = true;
            this.comboBoxSelectedValue.Location = new System.Drawing.Point(101, 38);
            this.comboBoxSelectedValue.Name = "comboBoxSelectedValue";
            this.comboBoxSelectedValue.Size = new System.Drawing.Size(190, 21);
            this.comboBoxSelectedValue.TabIndex = 2;
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Location = new System.Drawing.Point(3, 6);
            this.labelGroupName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(68, 13);
            this.labelGroupName.TabIndex = 3;
            this.labelGroupName.Text = "Group name:";
            // 
            // labelSelectedValue
            // 
            this.labelSelectedValue.AutoSize = true;
            this.labelSelectedValue.Location = new System.Drawing.Point(3, 41);
            this.labelSelectedValue.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.labelSelectedValue.Name = "labelSelectedValue";
            this.labelSelectedValue.Size = new System.Drawing.Size(82, 13);
            this.labelSelectedValue.TabIndex = 4;
            this.labelSelectedValue.Text = "Selected Value:";
            // 
            // ABERadioPropertyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 415);
            this.Controls.Add(this.tableLayoutPanelBottom);
            this.Name = "ABERadioPropertyForm";
            this.Text = "Radio Button Properties";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBottom.ResumeLayout(false);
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
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanelGroupNameSelectedValue.ResumeLayout(false);
            this.tableLayoutPanelGroupNameSelectedValue.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroupNameSelectedValue;
        private System.Windows.Forms.Button buttonNewGroup;
        private System.Windows.Forms.ComboBox comboBoxGroups;
        private System.Windows.Forms.ComboBox comboBoxSelectedValue;
        private System.Windows.Forms.Label labelGroupName;
        private System.Windows.Forms.Label labelSelectedValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeIndicatorShapeProperties;
        private System.Windows.Forms.GroupBox groupBoxShapeStyle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeStyle;
        private System.Windows.Forms.RadioButton radioButtonSquare;
        private System.Windows.Forms.RadioButton radioButtonCircle;
        private System.Windows.Forms.RadioButton radioButtonCircleInSqure;
        private System.Windows.Forms.RadioButton radioButtonHexagon;
        private System.Windows.Forms.RadioButton radioButtonDiamond;
        private System.Windows.Forms.RadioButton radioButtonTriangle;
        private System.Windows.Forms.RadioButton radioButtonInvertedTriangle;
        private System.Windows.Forms.RadioButton radioButtonUnderline;
        private System.Windows.Forms.GroupBox groupBoxIndicator;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelIndicator;
        private System.Windows.Forms.RadioButton radioButtonCross;
        private System.Windows.Forms.RadioButton radioButtonCheck;
        private System.Windows.Forms.RadioButton radioButtonFill;
        private System.Windows.Forms.GroupBox groupBoxShapeProperties;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelShapeProperties;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.Label labelIndentation;
        private System.Windows.Forms.NumericUpDown numericUpDownWeight;
        private System.Windows.Forms.NumericUpDown numericUpDownIndentation;
        private System.Windows.Forms.Label labelShapeColor;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.CheckBox checkBoxMaintainAspectRatio;
        private System.Windows.Forms.Panel panelColor;
        private System.Windows.Forms.ColorDialog colorDialogForShapeColor;
    }
}
