namespace ABEDefinerAddin
{
    partial class EditCasesForm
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
            this.listBoxCases = new System.Windows.Forms.ListBox();
            this.flowLayoutPanelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.textBoxCase = new System.Windows.Forms.TextBox();
            this.checkBoxSetSelectedFields = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.flowLayoutPanelButtons.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 2;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.listBoxCases, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelButtons, 1, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.textBoxCase, 0, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.checkBoxSetSelectedFields, 0, 2);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.checkBoxSetSelectedFields, 2);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 3);
            this.tableLayoutPanelBelowAll.SetColumnSpan(this.flowLayoutPanelOkCancel, 2);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 4;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(344, 261);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // listBoxCases
            // 
            this.listBoxCases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxCases.FormattingEnabled = true;
            this.listBoxCases.Location = new System.Drawing.Point(3, 3);
            this.listBoxCases.Name = "listBoxCases";
            this.listBoxCases.Size = new System.Drawing.Size(238, 164);
            this.listBoxCases.TabIndex = 0;
            this.listBoxCases.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedListBoxCases);
            // 
            // flowLayoutPanelButtons
            // 
            this.flowLayoutPanelButtons.Controls.Add(this.buttonAdd);
            this.flowLayoutPanelButtons.Controls.Add(this.buttonDelete);
            this.flowLayoutPanelButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelButtons.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelButtons.Location = new System.Drawing.Point(247, 3);
            this.flowLayoutPanelButtons.Name = "flowLayoutPanelButtons";
            this.flowLayoutPanelButtons.Size = new System.Drawing.Size(94, 164);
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
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(3, 32);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "&Delete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.OnClickButtonDelete);
            // 
            // textBoxCase
            // 
            this.textBoxCase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCase.Location = new System.Drawing.Point(3, 174);
            this.textBoxCase.Name = "textBoxCase";
            this.textBoxCase.Size = new System.Drawing.Size(238, 20);
            this.textBoxCase.TabIndex = 2;
            this.textBoxCase.TextChanged += new System.EventHandler(this.OnTextChangedTextBoxCase);
            // 
            // checkBoxSetSelectedFields
            // 
            this.checkBoxSetSelectedFields.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxSetSelectedFields.AutoSize = true;
            this.checkBoxSetSelectedFields.Location = new System.Drawing.Point(3, 203);
            this.checkBoxSetSelectedFields.Name = "checkBoxSetSelectedFields";
            this.checkBoxSetSelectedFields.Size = new System.Drawing.Size(220, 17);
            this.checkBoxSetSelectedFields.TabIndex = 3;
            this.checkBoxSetSelectedFields.Text = "Set the selected case to the selected fields";
            this.checkBoxSetSelectedFields.UseVisualStyleBackColor = true;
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
            this.flowLayoutPanelOkCancel.TabIndex = 4;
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
            // EditCasesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 261);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "EditCasesForm";
            this.Text = "Cases";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.tableLayoutPanelBelowAll.PerformLayout();
            this.flowLayoutPanelButtons.ResumeLayout(false);
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.ListBox listBoxCases;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelButtons;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.TextBox textBoxCase;
        private System.Windows.Forms.CheckBox checkBoxSetSelectedFields;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
