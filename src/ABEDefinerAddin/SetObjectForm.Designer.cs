using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace ABEDefinerAddin
{
    partial class SetObjectForm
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
            this.flowLayoutPanelOkCancel = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.tableLayoutPanelSetIndex = new System.Windows.Forms.TableLayoutPanel();
            this.numericUpDownIndex = new System.Windows.Forms.NumericUpDown();
            this.labelSetIndexForTheFirstObjectInTheRoute = new System.Windows.Forms.Label();
            this.radioButtonUseTheSameIndex = new System.Windows.Forms.RadioButton();
            this.radioButtonIncrementIndex = new System.Windows.Forms.RadioButton();
            this.checkBoxUseWildcard = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelBelowAll.SuspendLayout();
            this.flowLayoutPanelOkCancel.SuspendLayout();
            this.tableLayoutPanelSetIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndex)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelBelowAll
            // 
            this.tableLayoutPanelBelowAll.ColumnCount = 1;
            this.tableLayoutPanelBelowAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBelowAll.Controls.Add(this.flowLayoutPanelOkCancel, 0, 4);
            this.tableLayoutPanelBelowAll.Controls.Add(this.tableLayoutPanelSetIndex, 0, 1);
            this.tableLayoutPanelBelowAll.Controls.Add(this.radioButtonUseTheSameIndex, 0, 3);
            this.tableLayoutPanelBelowAll.Controls.Add(this.radioButtonIncrementIndex, 0, 2);
            this.tableLayoutPanelBelowAll.Controls.Add(this.checkBoxUseWildcard, 0, 0);
            this.tableLayoutPanelBelowAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBelowAll.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBelowAll.Name = "tableLayoutPanelBelowAll";
            this.tableLayoutPanelBelowAll.RowCount = 5;
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBelowAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBelowAll.Size = new System.Drawing.Size(398, 155);
            this.tableLayoutPanelBelowAll.TabIndex = 1;
            // 
            // flowLayoutPanelOkCancel
            // 
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonCancel);
            this.flowLayoutPanelOkCancel.Controls.Add(this.buttonOK);
            this.flowLayoutPanelOkCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelOkCancel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelOkCancel.Location = new System.Drawing.Point(3, 123);
            this.flowLayoutPanelOkCancel.Name = "flowLayoutPanelOkCancel";
            this.flowLayoutPanelOkCancel.Size = new System.Drawing.Size(392, 29);
            this.flowLayoutPanelOkCancel.TabIndex = 4;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(314, 3);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "&Canel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.OnClickButtonCancel);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(233, 3);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "&OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.OnClickButtonOK);
            // 
            // tableLayoutPanelSetIndex
            // 
            this.tableLayoutPanelSetIndex.ColumnCount = 2;
            this.tableLayoutPanelSetIndex.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelSetIndex.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelSetIndex.Controls.Add(this.numericUpDownIndex, 1, 0);
            this.tableLayoutPanelSetIndex.Controls.Add(this.labelSetIndexForTheFirstObjectInTheRoute, 0, 0);
            this.tableLayoutPanelSetIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSetIndex.Location = new System.Drawing.Point(3, 33);
            this.tableLayoutPanelSetIndex.Name = "tableLayoutPanelSetIndex";
            this.tableLayoutPanelSetIndex.RowCount = 1;
            this.tableLayoutPanelSetIndex.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSetIndex.Size = new System.Drawing.Size(392, 24);
            this.tableLayoutPanelSetIndex.TabIndex = 1;
            // 
            // numericUpDownIndex
            // 
            this.numericUpDownIndex.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.numericUpDownIndex.Location = new System.Drawing.Point(344, 3);
            this.numericUpDownIndex.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownIndex.Name = "numericUpDownIndex";
            this.numericUpDownIndex.Size = new System.Drawing.Size(45, 20);
            this.numericUpDownIndex.TabIndex = 0;
            this.numericUpDownIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelSetIndexForTheFirstObjectInTheRoute
            // 
            this.labelSetIndexForTheFirstObjectInTheRoute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelSetIndexForTheFirstObjectInTheRoute.AutoSize = true;
            this.labelSetIndexForTheFirstObjectInTheRoute.Location = new System.Drawing.Point(3, 5);
            this.labelSetIndexForTheFirstObjectInTheRoute.Name = "labelSetIndexForTheFirstObjectInTheRoute";
            this.labelSetIndexForTheFirstObjectInTheRoute.Size = new System.Drawing.Size(191, 13);
            this.labelSetIndexForTheFirstObjectInTheRoute.TabIndex = 1;
            this.labelSetIndexForTheFirstObjectInTheRoute.Text = "Set index for the first object in the route";
            // 
            // radioButtonUseTheSameIndex
            // 
            this.radioButtonUseTheSameIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUseTheSameIndex.AutoSize = true;
            this.radioButtonUseTheSameIndex.Location = new System.Drawing.Point(3, 96);
            this.radioButtonUseTheSameIndex.Name = "radioButtonUseTheSameIndex";
            this.radioButtonUseTheSameIndex.Size = new System.Drawing.Size(202, 17);
            this.radioButtonUseTheSameIndex.TabIndex = 3;
            this.radioButtonUseTheSameIndex.Text = "Use the same index through selection";
            this.radioButtonUseTheSameIndex.UseVisualStyleBackColor = true;
            // 
            // radioButtonIncrementIndex
            // 
            this.radioButtonIncrementIndex.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonIncrementIndex.AutoSize = true;
            this.radioButtonIncrementIndex.Checked = true;
            this.radioButtonIncrementIndex.Location = new System.Drawing.Point(3, 66);
            this.radioButtonIncrementIndex.Name = "radioButtonIncrementIndex";
            this.radioButtonIncrementIndex.Size = new System.Drawing.Size(184, 17);
            this.radioButtonIncrementIndex.TabIndex = 2;
            this.radioButtonIncrementIndex.TabStop = true;
            this.radioButtonIncrementIndex.Text = "Increment index through selection";
            this.radioButtonIncrementIndex.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseWildcard
            // 
            this.checkBoxUseWildcard.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.checkBoxUseWildcard.AutoSize = true;
            this.checkBoxUseWildcard.Location = new System.Drawing.Point(3, 6);
            this.checkBoxUseWildcard.Name = "checkBoxUseWildcard";
            this.checkBoxUseWildcard.Size = new System.Drawing.Size(213, 17);
            this.checkBoxUseWildcard.TabIndex = 5;
            this.checkBoxUseWildcard.Text = "Use wildcard (*) instead if numeric index";
            this.checkBoxUseWildcard.UseVisualStyleBackColor = true;
            this.checkBoxUseWildcard.CheckedChanged += new System.EventHandler(this.OnCheckedChangedUseWildcard);
            // 
            // SetObjectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 155);
            this.Controls.Add(this.tableLayoutPanelBelowAll);
            this.Name = "SetObjectForm";
            this.Text = "Set Object";
            this.tableLayoutPanelBelowAll.ResumeLayout(false);
            this.tableLayoutPanelBelowAll.PerformLayout();
            this.flowLayoutPanelOkCancel.ResumeLayout(false);
            this.tableLayoutPanelSetIndex.ResumeLayout(false);
            this.tableLayoutPanelSetIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIndex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBelowAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOkCancel;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.RadioButton radioButtonUseTheSameIndex;
        private System.Windows.Forms.RadioButton radioButtonIncrementIndex;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSetIndex;
        private System.Windows.Forms.NumericUpDown numericUpDownIndex;
        private System.Windows.Forms.Label labelSetIndexForTheFirstObjectInTheRoute;
        private CheckBox checkBoxUseWildcard;
    }
}
