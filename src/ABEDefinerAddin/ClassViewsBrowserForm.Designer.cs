namespace ABEDefinerAddin
{
    partial class ClassViewsBrowserForm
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
            this.listBoxClassViews = new System.Windows.Forms.ListBox();
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 1;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.listBoxClassViews, 0, 0);
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 1);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 2;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(284, 261);
            this.tableLayoutPanelBelowAll.TabIndex = 0;
            // 
            // listBoxClassViews
            // 
            this.listBoxClassViews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxClassViews.FormattingEnabled = true;
            this.listBoxClassViews.Location = new System.Drawing.Point(3, 3);
            this.listBoxClassViews.Name = "listBoxClassViews";
            this.listBoxClassViews.Size = new System.Drawing.Size(278, 220);
            this.listBoxClassViews.TabIndex = 0;
            this.listBoxClassViews.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChangedListBoxClassViews);
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 229);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(278, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 1;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(200, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(119, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // ClassViewsBrowserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "ClassViewsBrowserForm";
            this.Text = "Class Views";
            this.Load += new System.EventHandler(this.OnLoad);
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.ListBox listBoxClassViews;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
    }
}
