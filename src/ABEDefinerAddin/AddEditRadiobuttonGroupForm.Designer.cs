namespace ABEDefinerAddin
{
    partial class AddEditRadiobuttonGroupForm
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
            this.tableLayoutPanelGroup = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelRoute = new System.Windows.Forms.Label();
            this.textBoxRoute = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelCase = new System.Windows.Forms.Label();
            this.comboBoxCase = new System.Windows.Forms.ComboBox();
            this.checkBoxReadOnly = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.tableLayoutPanelGroup.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 1;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.tableLayoutPanelGroup, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 1);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 2;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(400, 160);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // tableLayoutPanelGroup
            // 
            this.tableLayoutPanelGroup.ColumnCount = 3;
            this.tableLayoutPanelGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelGroup.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanelGroup.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanelGroup.Controls.Add(this.labelRoute, 0, 1);
            this.tableLayoutPanelGroup.Controls.Add(this.textBoxRoute, 1, 1);
            this.tableLayoutPanelGroup.Controls.Add(this.buttonBrowse, 2, 1);
            this.tableLayoutPanelGroup.Controls.Add(this.labelCase, 0, 2);
            this.tableLayoutPanelGroup.Controls.Add(this.comboBoxCase, 1, 2);
            this.tableLayoutPanelGroup.Controls.Add(this.checkBoxReadOnly, 1, 3);
            this.tableLayoutPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGroup.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelGroup.Name = "tableLayoutPanelGroup";
            this.tableLayoutPanelGroup.RowCount = 4;
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroup.Size = new System.Drawing.Size(394, 119);
            this.tableLayoutPanelGroup.TabIndex = 0;
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 8);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(81, 4);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(230, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // labelRoute
            // 
            this.labelRoute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRoute.AutoSize = true;
            this.labelRoute.Location = new System.Drawing.Point(3, 37);
            this.labelRoute.Name = "labelRoute";
            this.labelRoute.Size = new System.Drawing.Size(39, 13);
            this.labelRoute.TabIndex = 2;
            this.labelRoute.Text = "Route:";
            // 
            // textBoxRoute
            // 
            this.textBoxRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxRoute.Location = new System.Drawing.Point(81, 33);
            this.textBoxRoute.Name = "textBoxRoute";
            this.textBoxRoute.Size = new System.Drawing.Size(230, 20);
            this.textBoxRoute.TabIndex = 3;
            this.textBoxRoute.TextChanged += new System.EventHandler(this.OnTextChanged);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonBrowse.Location = new System.Drawing.Point(318, 32);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(72, 23);
            this.buttonBrowse.TabIndex = 4;
            this.buttonBrowse.Text = "&Browse...";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.OnClickButtonBrowse);
            // 
            // labelCase
            // 
            this.labelCase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelCase.AutoSize = true;
            this.labelCase.Location = new System.Drawing.Point(3, 66);
            this.labelCase.Name = "labelCase";
            this.labelCase.Size = new System.Drawing.Size(34, 13);
            this.labelCase.TabIndex = 5;
            this.labelCase.Text = "Case:";
            // 
            // comboBoxCase
            // 
            this.comboBoxCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCase.FormattingEnabled = true;
            this.comboBoxCase.Location = new System.Drawing.Point(81, 62);
            this.comboBoxCase.Name = "comboBoxCase";
            this.comboBoxCase.Size = new System.Drawing.Size(230, 21);
            this.comboBoxCase.TabIndex = 6;
            // 
            // checkBoxReadOnly
            // 
            this.checkBoxReadOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxReadOnly.AutoSize = true;
            this.checkBoxReadOnly.Location = new System.Drawing.Point(81, 94);
            this.checkBoxReadOnly.Name = "checkBoxReadOnly";
            this.checkBoxReadOnly.Size = new System.Drawing.Size(74, 17);
            this.checkBoxReadOnly.TabIndex = 7;
            this.checkBoxReadOnly.Text = "Read only";
            this.checkBoxReadOnly.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 128);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(394, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(316, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(235, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // AddEditRadiobuttonGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 160);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "AddEditRadiobuttonGroupForm";
            this.Text = "Radio Button Group";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.tableLayoutPanelGroup.ResumeLayout(false);
            this.tableLayoutPanelGroup.PerformLayout();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelRoute;
        private System.Windows.Forms.TextBox textBoxRoute;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelCase;
        private System.Windows.Forms.ComboBox comboBoxCase;
        private System.Windows.Forms.CheckBox checkBoxReadOnly;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
