using System.ComponentModel;
using System.Windows.Forms;

namespace ABEDefinerAddin.FieldPropertyForms
{
    partial class ABEDimensionPropertyForm
    {
        private IContainer components;

        private TableLayoutPanel tableLayoutPanelBotom;

        private FlowLayoutPanel flowLayoutPanelOkCancelButtons;

        private Button buttonCancel;

        private Button buttonOk;

        private GroupBox groupBoxLinkedFields;

        private TableLayoutPanel tableLayoutPanelLinkedFields;

        private Button buttonRemove;

        private ListBox listBoxLinkedFields;

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanelBotom = new TableLayoutPanel();
            this.flowLayoutPanelOkCancelButtons = new FlowLayoutPanel();
            this.buttonCancel = new Button();
            this.buttonOk = new Button();
            this.groupBoxLinkedFields = new GroupBox();
            this.tableLayoutPanelLinkedFields = new TableLayoutPanel();
            this.buttonRemove = new Button();
            this.listBoxLinkedFields = new ListBox();
            this.tableLayoutPanelBotom.SuspendLayout();
            this.flowLayoutPanelOkCancelButtons.SuspendLayout();
            this.groupBoxLinkedFields.SuspendLayout();
            this.tableLayoutPanelLinkedFields.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanelBotom.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelBotom.ColumnCount = 1;
            this.tableLayoutPanelBotom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBotom.Controls.Add(this.flowLayoutPanelOkCancelButtons, 0, 1);
            this.tableLayoutPanelBotom.Controls.Add(this.groupBoxLinkedFields, 0, 0);
            this.tableLayoutPanelBotom.Dock = DockStyle.Fill;
            this.tableLayoutPanelBotom.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBotom.Name = "tableLayoutPanelBotom";
            this.tableLayoutPanelBotom.RowCount = 2;
            this.tableLayoutPanelBotom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelBotom.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanelBotom.Size = new System.Drawing.Size(284, 262);
            this.tableLayoutPanelBotom.TabIndex = 0;
            this.flowLayoutPanelOkCancelButtons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelOkCancelButtons.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancelButtons.Controls.Add(this.buttonOk);
            this.flowLayoutPanelOkCancelButtons.Dock = DockStyle.Fill;
            this.flowLayoutPanelOkCancelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancelButtons.Location = new System.Drawing.Point(3, 230);
            this.flowLayoutPanelOkCancelButtons.Name = "flowLayoutPanelOkCancelButtons";
            this.flowLayoutPanelOkCancelButtons.Size = new System.Drawing.Size(278, 29);
            this.flowLayoutPanelOkCancelButtons.TabIndex = 0;
            this.buttonCancel.Location = new System.Drawing.Point(200, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += OnClickButtonCancel;
            this.buttonOk.Location = new System.Drawing.Point(119, 3);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "&OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += OnClickButtonOK;
            this.groupBoxLinkedFields.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBoxLinkedFields.Controls.Add(this.tableLayoutPanelLinkedFields);
            this.groupBoxLinkedFields.Dock = DockStyle.Fill;
            this.groupBoxLinkedFields.Location = new System.Drawing.Point(3, 3);
            this.groupBoxLinkedFields.Name = "groupBoxLinkedFields";
            this.groupBoxLinkedFields.Size = new System.Drawing.Size(278, 221);
            this.groupBoxLinkedFields.TabIndex = 1;
            this.groupBoxLinkedFields.TabStop = false;
            this.groupBoxLinkedFields.Text = "Linked Fields";
            this.tableLayoutPanelLinkedFields.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelLinkedFields.ColumnCount = 2;
            this.tableLayoutPanelLinkedFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanelLinkedFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelLinkedFields.Controls.Add(this.buttonRemove, 1, 0);
            this.tableLayoutPanelLinkedFields.Controls.Add(this.listBoxLinkedFields, 0, 0);
            this.tableLayoutPanelLinkedFields.Dock = DockStyle.Fill;
            this.tableLayoutPanelLinkedFields.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelLinkedFields.Name = "tableLayoutPanelLinkedFields";
            this.tableLayoutPanelLinkedFields.RowCount = 1;
            this.tableLayoutPanelLinkedFields.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanelLinkedFields.Size = new System.Drawing.Size(272, 202);
            this.tableLayoutPanelLinkedFields.TabIndex = 0;
            this.buttonRemove.Location = new System.Drawing.Point(193, 3);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 0;
            this.buttonRemove.Text = "&Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += OnClickButtonRemove;
            this.listBoxLinkedFields.Dock = DockStyle.Fill;
            this.listBoxLinkedFields.FormattingEnabled = true;
            this.listBoxLinkedFields.Location = new System.Drawing.Point(3, 3);
            this.listBoxLinkedFields.Name = "listBoxLinkedFields";
            this.listBoxLinkedFields.Size = new System.Drawing.Size(184, 196);
            this.listBoxLinkedFields.TabIndex = 1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(284, 262);
            base.Controls.Add(this.tableLayoutPanelBotom);
            base.Name = "ABEDimensionPropertyForm";
            this.Text = "Unit of Measure Field Properties";
            base.Load += OnLoad;
            this.tableLayoutPanelBotom.ResumeLayout(false);
            this.flowLayoutPanelOkCancelButtons.ResumeLayout(false);
            this.groupBoxLinkedFields.ResumeLayout(false);
            this.tableLayoutPanelLinkedFields.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
