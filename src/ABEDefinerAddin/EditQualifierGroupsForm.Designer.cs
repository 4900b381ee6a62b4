namespace ABEDefinerAddin
{
    partial class EditQualifierGroupsForm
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
            this.listBoxGroups = new System.Windows.Forms.ListBox();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonChange = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.tableLayoutPanelGroup = new System.Windows.Forms.TableLayoutPanel();
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelStyle = new System.Windows.Forms.Label();
            this.numericUpDownStyle = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.tableLayoutPanelGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStyle)).BeginInit();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 2;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.listBoxGroups, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.tableLayoutPanelGroup, 0, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 2);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.flowLayoutPanelOkCancel, 2);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 3;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(344, 261);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // listBoxGroups
            // 
            this.listBoxGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxGroups.FormattingEnabled = true;
            this.listBoxGroups.Location = new System.Drawing.Point(3, 3);
            this.listBoxGroups.Name = "listBoxGroups";
            this.listBoxGroups.Size = new System.Drawing.Size(238, 160);
            this.listBoxGroups.TabIndex = 0;
            this.listBoxGroups.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedListBoxGroups);
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.buttonAdd);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonChange);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonDelete);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(247, 3);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(94, 160);
            this.flowLayoutPanelButtons.TabIndex = 1;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(3, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "&Add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.OnClickButtonAdd);
            // 
            // buttonChange
            // 
            this.buttonChange.Location = new System.Drawing.Point(3, 32);
            this.buttonChange.Name = "buttonChange";
            this.buttonChange.Size = new System.Drawing.Size(75, 23);
            this.buttonChange.TabIndex = 1;
            this.buttonChange.Text = "C&hange";
            this.buttonChange.UseVisualStyleBackColor = true;
            this.buttonChange.Click += new System.EventHandler(this.OnClickButtonChange);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(3, 61);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.OnClickButtonDelete);
            // 
            // tableLayoutPanelGroup
            // 
            this.tableLayoutPanelGroup.ColumnCount = 2;
            this.tableLayoutPanelGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelGroup.Controls.Add(this.labelName, 0, 0);
            this.tableLayoutPanelGroup.Controls.Add(this.textBoxName, 1, 0);
            this.tableLayoutPanelGroup.Controls.Add(this.labelStyle, 0, 1);
            this.tableLayoutPanelGroup.Controls.Add(this.numericUpDownStyle, 1, 1);
            this.tableLayoutPanelGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGroup.Location = new System.Drawing.Point(3, 169);
            this.tableLayoutPanelGroup.Name = "tableLayoutPanelGroup";
            this.tableLayoutPanelGroup.RowCount = 2;
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelGroup.Size = new System.Drawing.Size(238, 54);
            this.tableLayoutPanelGroup.TabIndex = 2;
            // 
            // labelName
            // 
            this.labelName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(3, 7);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(38, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxName.Location = new System.Drawing.Point(65, 3);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(180, 20);
            this.textBoxName.TabIndex = 1;
            this.textBoxName.TextChanged += new System.EventHandler(this.OnTextChangedTextBoxName);
            // 
            // labelStyle
            // 
            this.labelStyle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelStyle.AutoSize = true;
            this.labelStyle.Location = new System.Drawing.Point(3, 34);
            this.labelStyle.Name = "labelStyle";
            this.labelStyle.Size = new System.Drawing.Size(33, 13);
            this.labelStyle.TabIndex = 2;
            this.labelStyle.Text = "Style:";
            // 
            // numericUpDownStyle
            // 
            this.numericUpDownStyle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownStyle.Location = new System.Drawing.Point(65, 30);
            this.numericUpDownStyle.Name = "numericUpDownStyle";
            this.numericUpDownStyle.Size = new System.Drawing.Size(60, 20);
            this.numericUpDownStyle.TabIndex = 3;
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 229);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(338, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 3;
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
            // EditQualifierGroupsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 261);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "EditQualifierGroupsForm";
            this.Text = "Qualifier Groups";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.tableLayoutPanelGroup.ResumeLayout(false);
            this.tableLayoutPanelGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStyle)).EndInit();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.ListBox listBoxGroups;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonChange;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGroup;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelStyle;
        private System.Windows.Forms.NumericUpDown numericUpDownStyle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
