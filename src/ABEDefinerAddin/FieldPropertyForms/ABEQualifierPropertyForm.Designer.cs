using System.ComponentModel;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    partial class ABEQualifierPropertyForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelBottom;

        private TableLayoutPanel tableLayoutPanel1;

        private Label labelRoute;

        private Label labelStyle;

        private Label labelSelect;

        private Label labelWeight;

        private Label labelIndentation;

        private Label labelNumberOfFields;

        private Label labelButtonSlash;

        private Label labelColour;

        private TextBox textBoxRoute;

        private NumericUpDown numericUpDownStyle;

        private NumericUpDown numericUpDownSelect;

        private NumericUpDown numericUpDownWeight;

        private NumericUpDown numericUpDownIndentation;

        private NumericUpDown numericUpDownNumberOfFields;

        private NumericUpDown numericUpDownButtonSlash;

        private Button buttonColor;

        private CheckBox checkBoxSquareShape;

        private FlowLayoutPanel flowLayoutPanelOkCancel;

        private Button buttonCancel;

        private Button buttonOK;

        private ColorDialog colorDialogForShapeColor;

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanelBottom = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelRoute = new Label();
            this.labelStyle = new Label();
            this.labelSelect = new Label();
            this.labelWeight = new Label();
            this.labelIndentation = new Label();
            this.labelNumberOfFields = new Label();
            this.labelButtonSlash = new Label();
            this.labelColour = new Label();
            this.textBoxRoute = new TextBox();
            this.numericUpDownStyle = new NumericUpDown();
            this.numericUpDownSelect = new NumericUpDown();
            this.numericUpDownWeight = new NumericUpDown();
            this.numericUpDownIndentation = new NumericUpDown();
            this.numericUpDownNumberOfFields = new NumericUpDown();
            this.numericUpDownButtonSlash = new NumericUpDown();
            this.buttonColor = new Button();
            this.checkBoxSquareShape = new CheckBox();
            this.flowLayoutPanelOkCancel = new FlowLayoutPanel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.colorDialogForShapeColor = new ColorDialog();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            ((ISupportInitialize)(this.numericUpDownStyle)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownSelect)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownWeight)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownIndentation)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownNumberOfFields)).BeginInit();
            ((ISupportInitialize)(this.numericUpDownButtonSlash)).BeginInit();
            this.SuspendLayout();
            this.tableLayoutPanelBottom.ColumnCount = 1;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanelOkCancel, 0, 1);
            this.tableLayoutPanelBottom.Dock = DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 2;
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(340, 300);
            this.tableLayoutPanelBottom.TabIndex = 0;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            this.tableLayoutPanel1.Controls.Add(this.labelRoute, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxRoute, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelStyle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownStyle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSelect, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownSelect, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelWeight, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownWeight, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelIndentation, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownIndentation, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelNumberOfFields, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownNumberOfFields, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelButtonSlash, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownButtonSlash, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelColour, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.buttonColor, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxSquareShape, 1, 8);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(334, 259);
            this.tableLayoutPanel1.TabIndex = 0;
            this.labelRoute.Anchor = AnchorStyles.Left;
            this.labelRoute.AutoSize = true;
            this.labelRoute.Name = "labelRoute";
            this.labelRoute.Text = "Route:";
            this.labelStyle.Anchor = AnchorStyles.Left;
            this.labelStyle.AutoSize = true;
            this.labelStyle.Name = "labelStyle";
            this.labelStyle.Text = "Style:";
            this.labelSelect.Anchor = AnchorStyles.Left;
            this.labelSelect.AutoSize = true;
            this.labelSelect.Name = "labelSelect";
            this.labelSelect.Text = "Select:";
            this.labelWeight.Anchor = AnchorStyles.Left;
            this.labelWeight.AutoSize = true;
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Text = "Weight:";
            this.labelIndentation.Anchor = AnchorStyles.Left;
            this.labelIndentation.AutoSize = true;
            this.labelIndentation.Name = "labelIndentation";
            this.labelIndentation.Text = "Indentation:";
            this.labelNumberOfFields.Anchor = AnchorStyles.Left;
            this.labelNumberOfFields.AutoSize = true;
            this.labelNumberOfFields.Name = "labelNumberOfFields";
            this.labelNumberOfFields.Text = "Number of fields:";
            this.labelButtonSlash.Anchor = AnchorStyles.Left;
            this.labelButtonSlash.AutoSize = true;
            this.labelButtonSlash.Name = "labelButtonSlash";
            this.labelButtonSlash.Text = "Button slash:";
            this.labelColour.Anchor = AnchorStyles.Left;
            this.labelColour.AutoSize = true;
            this.labelColour.Name = "labelColour";
            this.labelColour.Text = "Colour:";
            this.textBoxRoute.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxRoute.Name = "textBoxRoute";
            this.textBoxRoute.TabIndex = 0;
            this.textBoxRoute.TextChanged += OnTextChangedTextboxRoute;
            this.numericUpDownStyle.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownStyle.Name = "numericUpDownStyle";
            this.numericUpDownStyle.TabIndex = 1;
            this.numericUpDownStyle.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownSelect.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownSelect.Name = "numericUpDownSelect";
            this.numericUpDownSelect.TabIndex = 2;
            this.numericUpDownSelect.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownWeight.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownWeight.Name = "numericUpDownWeight";
            this.numericUpDownWeight.TabIndex = 3;
            this.numericUpDownWeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownIndentation.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownIndentation.Name = "numericUpDownIndentation";
            this.numericUpDownIndentation.TabIndex = 4;
            this.numericUpDownIndentation.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownNumberOfFields.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownNumberOfFields.Name = "numericUpDownNumberOfFields";
            this.numericUpDownNumberOfFields.TabIndex = 5;
            this.numericUpDownNumberOfFields.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDownButtonSlash.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.numericUpDownButtonSlash.Name = "numericUpDownButtonSlash";
            this.numericUpDownButtonSlash.TabIndex = 6;
            this.numericUpDownButtonSlash.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.buttonColor.Anchor = AnchorStyles.Left;
            this.buttonColor.Size = new System.Drawing.Size(75, 23);
            this.buttonColor.Name = "buttonColor";
            this.buttonColor.TabIndex = 7;
            this.buttonColor.Text = "&Select...";
            this.buttonColor.UseVisualStyleBackColor = false;
            this.buttonColor.Click += OnClickButtonColor;
            this.checkBoxSquareShape.Anchor = AnchorStyles.Left;
            this.checkBoxSquareShape.AutoSize = true;
            this.checkBoxSquareShape.Name = "checkBoxSquareShape";
            this.checkBoxSquareShape.TabIndex = 8;
            this.checkBoxSquareShape.Text = "Square shape";
            this.checkBoxSquareShape.UseVisualStyleBackColor = true;
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 268);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(334, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 1;
            this.buttonCancel.Location = new System.Drawing.Point(256, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += OnClickButtonCancel;
            this.buttonOK.Location = new System.Drawing.Point(175, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += OnClickButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(340, 300);
            base.Controls.Add(this.tableLayoutPanelBottom);
            base.Name = "ABEQualifierPropertyForm";
            this.Text = "Qualifier Field Properties";
            base.Load += OnLoad;
            ((ISupportInitialize)(this.numericUpDownStyle)).EndInit();
            ((ISupportInitialize)(this.numericUpDownSelect)).EndInit();
            ((ISupportInitialize)(this.numericUpDownWeight)).EndInit();
            ((ISupportInitialize)(this.numericUpDownIndentation)).EndInit();
            ((ISupportInitialize)(this.numericUpDownNumberOfFields)).EndInit();
            ((ISupportInitialize)(this.numericUpDownButtonSlash)).EndInit();
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
