using System.ComponentModel;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    partial class ReplaceRouteForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelBottom;

        private TableLayoutPanel tableLayoutPanel1;

        private Label labelFind;

        private Label labelReplace;

        private TextBox textBoxFind;

        private TextBox textBoxReplace;

        private ListView listViewFields;

        private ColumnHeader columnHeaderField;

        private ColumnHeader columnHeaderRoute;

        private FlowLayoutPanel flowLayoutPanelButtons;

        private Button buttonClose;

        private Button buttonReplaceAll;

        private Button buttonReplace;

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
            this.labelFind = new Label();
            this.labelReplace = new Label();
            this.textBoxFind = new TextBox();
            this.textBoxReplace = new TextBox();
            this.listViewFields = new ListView();
            this.columnHeaderField = new ColumnHeader();
            this.columnHeaderRoute = new ColumnHeader();
            this.flowLayoutPanelButtons = new FlowLayoutPanel();
            this.buttonClose = new Button();
            this.buttonReplaceAll = new Button();
            this.buttonReplace = new Button();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanelBottom.ColumnCount = 1;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanelButtons, 0, 1);
            this.tableLayoutPanelBottom.Dock = DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 2;
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(460, 320);
            this.tableLayoutPanelBottom.TabIndex = 0;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labelFind, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxFind, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelReplace, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxReplace, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.listViewFields, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.listViewFields, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 279);
            this.tableLayoutPanel1.TabIndex = 0;
            this.labelFind.Anchor = AnchorStyles.Left;
            this.labelFind.AutoSize = true;
            this.labelFind.Name = "labelFind";
            this.labelFind.Text = "Find:";
            this.labelReplace.Anchor = AnchorStyles.Left;
            this.labelReplace.AutoSize = true;
            this.labelReplace.Name = "labelReplace";
            this.labelReplace.Text = "Replace with:";
            this.textBoxFind.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxFind.Name = "textBoxFind";
            this.textBoxFind.TabIndex = 0;
            this.textBoxFind.TextChanged += OnTextChangedTextBoxFind;
            this.textBoxReplace.Anchor = (AnchorStyles.Left | AnchorStyles.Right);
            this.textBoxReplace.Name = "textBoxReplace";
            this.textBoxReplace.TabIndex = 1;
            this.listViewFields.Columns.AddRange(new ColumnHeader[] { this.columnHeaderField, this.columnHeaderRoute });
            this.listViewFields.Dock = DockStyle.Fill;
            this.listViewFields.FullRowSelect = true;
            this.listViewFields.HideSelection = false;
            this.listViewFields.MultiSelect = false;
            this.listViewFields.Name = "listViewFields";
            this.listViewFields.TabIndex = 2;
            this.listViewFields.View = View.Details;
            this.listViewFields.SelectedIndexChanged += OnSelectedIndexChangedListViewFields;
            this.columnHeaderField.Text = "Field";
            this.columnHeaderField.Width = 90;
            this.columnHeaderRoute.Text = "Route";
            this.columnHeaderRoute.Width = 340;
            this.flowLayoutPanelButtons.Controls.Add(this.buttonClose);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonReplaceAll);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonReplace);
            this.flowLayoutPanelButtons.Dock = DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(3, 288);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(454, 29);
            this.flowLayoutPanelButtons.TabIndex = 1;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += OnClickButtonClose;
            this.buttonReplaceAll.Name = "buttonReplaceAll";
            this.buttonReplaceAll.Size = new System.Drawing.Size(75, 23);
            this.buttonReplaceAll.TabIndex = 1;
            this.buttonReplaceAll.Text = "Replace &all";
            this.buttonReplaceAll.UseVisualStyleBackColor = true;
            this.buttonReplaceAll.Click += OnClickButtonReplaceAll;
            this.buttonReplace.Name = "buttonReplace";
            this.buttonReplace.Size = new System.Drawing.Size(75, 23);
            this.buttonReplace.TabIndex = 0;
            this.buttonReplace.Text = "&Replace";
            this.buttonReplace.UseVisualStyleBackColor = true;
            this.buttonReplace.Click += OnClickButtonReplace;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(460, 320);
            base.Controls.Add(this.tableLayoutPanelBottom);
            base.Name = "ReplaceRouteForm";
            this.Text = "Replace Route";
            base.Load += OnLoad;
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
