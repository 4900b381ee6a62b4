namespace ABEDefinerAddin
{
    partial class EditRepeatAreaForm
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
            this.labelRepeatArea = new System.Windows.Forms.Label();
            this.textBoxRepeatArea = new System.Windows.Forms.TextBox();
            this.labelDirection = new System.Windows.Forms.Label();
            this.flowLayoutPanelDirection = new System.Windows.Forms.FlowLayoutPanel();
            this.radioButtonVertical = new System.Windows.Forms.RadioButton();
            this.radioButtonHorizontal = new System.Windows.Forms.RadioButton();
            this.labelSelectTheArea = new System.Windows.Forms.Label();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.flowLayoutPanelDirection.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 2;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelRepeatArea, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.textBoxRepeatArea, 1, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelDirection, 0, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelDirection, 1, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.labelSelectTheArea, 0, 2);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.labelSelectTheArea, 2);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 3);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.flowLayoutPanelOkCancel, 2);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 4;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(344, 131);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // labelRepeatArea
            // 
            this.labelRepeatArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRepeatArea.AutoSize = true;
            this.labelRepeatArea.Location = new System.Drawing.Point(3, 9);
            this.labelRepeatArea.Name = "labelRepeatArea";
            this.labelRepeatArea.Size = new System.Drawing.Size(69, 13);
            this.labelRepeatArea.TabIndex = 0;
            this.labelRepeatArea.Text = "Repeat area:";
            // 
            // textBoxRepeatArea
            // 
            this.textBoxRepeatArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRepeatArea.Location = new System.Drawing.Point(89, 5);
            this.textBoxRepeatArea.Name = "textBoxRepeatArea";
            this.textBoxRepeatArea.ReadOnly = true;
            this.textBoxRepeatArea.Size = new System.Drawing.Size(252, 20);
            this.textBoxRepeatArea.TabIndex = 1;
            // 
            // labelDirection
            // 
            this.labelDirection.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDirection.AutoSize = true;
            this.labelDirection.Location = new System.Drawing.Point(3, 40);
            this.labelDirection.Name = "labelDirection";
            this.labelDirection.Size = new System.Drawing.Size(52, 13);
            this.labelDirection.TabIndex = 2;
            this.labelDirection.Text = "Direction:";
            // 
            // flowLayoutPanelDirection
            // 
            this.flowLayoutPanelDirection.Controls.Add(this.radioButtonVertical);
            this.flowLayoutPanelDirection.Controls.Add(this.radioButtonHorizontal);
            this.flowLayoutPanelDirection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelDirection.Location = new System.Drawing.Point(89, 34);
            this.flowLayoutPanelDirection.Name = "flowLayoutPanelDirection";
            this.flowLayoutPanelDirection.Size = new System.Drawing.Size(252, 25);
            this.flowLayoutPanelDirection.TabIndex = 3;
            // 
            // radioButtonVertical
            // 
            this.radioButtonVertical.AutoSize = true;
            this.radioButtonVertical.Checked = true;
            this.radioButtonVertical.Location = new System.Drawing.Point(3, 3);
            this.radioButtonVertical.Name = "radioButtonVertical";
            this.radioButtonVertical.Size = new System.Drawing.Size(60, 17);
            this.radioButtonVertical.TabIndex = 0;
            this.radioButtonVertical.TabStop = true;
            this.radioButtonVertical.Text = "&Vertical";
            this.radioButtonVertical.UseVisualStyleBackColor = true;
            // 
            // radioButtonHorizontal
            // 
            this.radioButtonHorizontal.AutoSize = true;
            this.radioButtonHorizontal.Location = new System.Drawing.Point(69, 3);
            this.radioButtonHorizontal.Name = "radioButtonHorizontal";
            this.radioButtonHorizontal.Size = new System.Drawing.Size(72, 17);
            this.radioButtonHorizontal.TabIndex = 1;
            this.radioButtonHorizontal.Text = "&Horizontal";
            this.radioButtonHorizontal.UseVisualStyleBackColor = true;
            // 
            // labelSelectTheArea
            // 
            this.labelSelectTheArea.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSelectTheArea.AutoSize = true;
            this.labelSelectTheArea.Location = new System.Drawing.Point(3, 71);
            this.labelSelectTheArea.Name = "labelSelectTheArea";
            this.labelSelectTheArea.Size = new System.Drawing.Size(250, 13);
            this.labelSelectTheArea.TabIndex = 4;
            this.labelSelectTheArea.Text = "Select the repeat area on the sheet, then click OK.";
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 99);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(338, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 5;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(260, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(179, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // EditRepeatAreaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 131);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "EditRepeatAreaForm";
            this.Text = "Set Repeat Area";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.tableLayoutPanelBelowAll.PerformLayout();
            this.flowLayoutPanelDirection.ResumeLayout(false);
            this.flowLayoutPanelDirection.PerformLayout();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.Label labelRepeatArea;
        private System.Windows.Forms.TextBox textBoxRepeatArea;
        private System.Windows.Forms.Label labelDirection;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelDirection;
        private System.Windows.Forms.RadioButton radioButtonVertical;
        private System.Windows.Forms.RadioButton radioButtonHorizontal;
        private System.Windows.Forms.Label labelSelectTheArea;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
