using System.ComponentModel;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    partial class ABEValuePropertyForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelBottom;

        private TableLayoutPanel tableLayoutPanel1;

        private Button buttonBrowse;

        private Label label1;

        private Label label2;

        private TextBox textBoxRoute;

        private ComboBox comboBoxCase;

        private FlowLayoutPanel flowLayoutPanelOkCancel;

        private Button buttonCancel;

        private Button buttonOK;

        private CheckBox checkBoxReadOnly;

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
            this.buttonBrowse = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBoxRoute = new TextBox();
            this.comboBoxCase = new ComboBox();
            this.checkBoxReadOnly = new CheckBox();
            this.flowLayoutPanelOkCancel = new FlowLayoutPanel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanelBottom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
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
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(375, 130);
            this.tableLayoutPanelBottom.TabIndex = 0;
            this.tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.Controls.Add(this.buttonBrowse, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxRoute, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxCase, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxReadOnly, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(369, 89);
            this.tableLayoutPanel1.TabIndex = 1;
            this.buttonBrowse.Anchor = AnchorStyles.None;
            this.buttonBrowse.Location = new System.Drawing.Point(297, 3);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(69, 23);
            this.buttonBrowse.TabIndex = 0;
            this.buttonBrowse.Text = "&Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += OnClickButtonBrowse;
            this.label1.Anchor = AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Route:";
            this.label2.Anchor = AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Case:";
            this.textBoxRoute.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxRoute.Location = new System.Drawing.Point(76, 4);
            this.textBoxRoute.Name = "textBoxRoute";
            this.textBoxRoute.Size = new System.Drawing.Size(215, 20);
            this.textBoxRoute.TabIndex = 3;
            this.textBoxRoute.TextChanged += OnTextChangedTextboxRoute;
            this.comboBoxCase.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.comboBoxCase.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCase.FormattingEnabled = true;
            this.comboBoxCase.Location = new System.Drawing.Point(76, 33);
            this.comboBoxCase.Name = "comboBoxCase";
            this.comboBoxCase.Size = new System.Drawing.Size(215, 21);
            this.comboBoxCase.TabIndex = 4;
            this.checkBoxReadOnly.Anchor = AnchorStyles.Left;
            this.checkBoxReadOnly.AutoSize = true;
            this.checkBoxReadOnly.Location = new System.Drawing.Point(76, 65);
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.Size = new System.Drawing.Size(74, 17);
            this.checkBoxReadOnly.TabIndex = 5;
            this.checkBoxReadOnly.Text = "Read only";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            this.flowLayoutPanelOkCancel.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left
                                                   | AnchorStyles.Right);
            this.flowLayoutPanelOkCancel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 98);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(369, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 2;
            this.buttonCancel.Location = new System.Drawing.Point(291, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += OnClickButtonCancel;
            this.buttonOK.Location = new System.Drawing.Point(210, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += OnClickButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(375, 130);
            base.Controls.Add(this.tableLayoutPanelBottom);
            base.Name = "ABEValuePropertyForm";
            this.Text = "Value Field Properties";
            base.Load += OnLoad;
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
