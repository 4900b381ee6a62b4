using System.ComponentModel;
using System.Windows.Forms;

namespace ABEDefinerAddin
{
    partial class SelectAttributeForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelBottom;

        private TreeView treeViewAttributes;

        private FlowLayoutPanel flowLayoutPanelOkCancel;

        private Button buttonCancel;

        private Button buttonOK;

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
            this.treeViewAttributes = new TreeView();
            this.flowLayoutPanelOkCancel = new FlowLayoutPanel();
            this.buttonCancel = new Button();
            this.buttonOK = new Button();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanelBottom.ColumnCount = 1;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Controls.Add(this.treeViewAttributes, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.flowLayoutPanelOkCancel, 0, 1);
            this.tableLayoutPanelBottom.Dock = DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 2;
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(300, 400);
            this.tableLayoutPanelBottom.TabIndex = 0;
            this.treeViewAttributes.Dock = DockStyle.Fill;
            this.treeViewAttributes.HideSelection = false;
            this.treeViewAttributes.Location = new System.Drawing.Point(3, 3);
            this.treeViewAttributes.Name = "treeViewAttributes";
            this.treeViewAttributes.Size = new System.Drawing.Size(294, 359);
            this.treeViewAttributes.TabIndex = 0;
            this.treeViewAttributes.AfterSelect += OnAfterSelectTreeViewAttributes;
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 368);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(294, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 1;
            this.buttonCancel.Location = new System.Drawing.Point(216, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += OnClickButtonCancel;
            this.buttonOK.Location = new System.Drawing.Point(135, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += OnClickButtonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(300, 400);
            base.Controls.Add(this.tableLayoutPanelBottom);
            base.Name = "SelectAttributeForm";
            this.Text = "Select Attribute";
            base.Load += OnLoad;
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
