namespace ABEDefinerAddin
{
    partial class EditOverspillsForm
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
            this.tableLayoutPanelBelowAll = new System.Windows.Forms.TableLayoutPanel();
            this.labelTemplateId = new System.Windows.Forms.Label();
            this.textBoxTemplateId = new System.Windows.Forms.TextBox();
            this.labelPageNumber = new System.Windows.Forms.Label();
            this.numericUpDownPageNumber = new System.Windows.Forms.NumericUpDown();
            this.labelRoutes = new System.Windows.Forms.Label();
            this.textBoxRoutes = new System.Windows.Forms.TextBox();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageNumber)).BeginInit();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 2;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelTemplateId, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.textBoxTemplateId, 1, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelPageNumber, 0, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.numericUpDownPageNumber, 1, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelRoutes, 0, 2);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.labelRoutes, 2);
            this.tableLayoutPanelBelowAll.Controls.Add(this.textBoxRoutes, 0, 3);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.textBoxRoutes, 2);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 4);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.flowLayoutPanelOkCancel, 2);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 5;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(384, 261);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // labelTemplateId
            // 
            this.labelTemplateId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelTemplateId.AutoSize = true;
            this.labelTemplateId.Location = new System.Drawing.Point(3, 7);
            this.labelTemplateId.Name = "labelTemplateId";
            this.labelTemplateId.Size = new System.Drawing.Size(68, 13);
            this.labelTemplateId.TabIndex = 0;
            this.labelTemplateId.Text = "Template ID:";
            // 
            // textBoxTemplateId
            // 
            this.textBoxTemplateId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTemplateId.Location = new System.Drawing.Point(99, 4);
            this.textBoxTemplateId.Name = "textBoxTemplateId";
            this.textBoxTemplateId.Size = new System.Drawing.Size(282, 20);
            this.textBoxTemplateId.TabIndex = 1;
            // 
            // labelPageNumber
            // 
            this.labelPageNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPageNumber.AutoSize = true;
            this.labelPageNumber.Location = new System.Drawing.Point(3, 35);
            this.labelPageNumber.Name = "labelPageNumber";
            this.labelPageNumber.Size = new System.Drawing.Size(73, 13);
            this.labelPageNumber.TabIndex = 2;
            this.labelPageNumber.Text = "Page number:";
            // 
            // numericUpDownPageNumber
            // 
            this.numericUpDownPageNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownPageNumber.Location = new System.Drawing.Point(99, 32);
            this.numericUpDownPageNumber.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownPageNumber.Name = "numericUpDownPageNumber";
            this.numericUpDownPageNumber.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownPageNumber.TabIndex = 3;
            // 
            // labelRoutes
            // 
            this.labelRoutes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRoutes.AutoSize = true;
            this.labelRoutes.Location = new System.Drawing.Point(3, 59);
            this.labelRoutes.Name = "labelRoutes";
            this.labelRoutes.Size = new System.Drawing.Size(120, 13);
            this.labelRoutes.TabIndex = 4;
            this.labelRoutes.Text = "Routes (one a line):";
            // 
            // textBoxRoutes
            // 
            this.textBoxRoutes.AcceptsReturn = true;
            this.textBoxRoutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxRoutes.Location = new System.Drawing.Point(3, 79);
            this.textBoxRoutes.Multiline = true;
            this.textBoxRoutes.Name = "textBoxRoutes";
            this.textBoxRoutes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxRoutes.Size = new System.Drawing.Size(378, 144);
            this.textBoxRoutes.TabIndex = 5;
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 229);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(378, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 6;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(300, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(219, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // EditOverspillsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 261);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "EditOverspillsForm";
            this.Text = "Overspill";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.tableLayoutPanelBelowAll.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPageNumber)).EndInit();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.Label labelTemplateId;
        private System.Windows.Forms.TextBox textBoxTemplateId;
        private System.Windows.Forms.Label labelPageNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownPageNumber;
        private System.Windows.Forms.Label labelRoutes;
        private System.Windows.Forms.TextBox textBoxRoutes;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
