namespace App.Dialogs
{
    sealed partial class DynamicGroupRuleForm3
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label waitForProgress;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label exchangeObjectLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.CheckBox useFormatDataCheckBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel suggestPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;

        private void InitializeComponent()
        {
            this.waitForProgress = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.exchangeObjectLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.useFormatDataCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.suggestPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.waitForProgress.AutoSize = true;
            this.waitForProgress.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.waitForProgress.Location = new System.Drawing.Point(127, 465);
            this.waitForProgress.Name = "waitForProgress";
            this.waitForProgress.Size = new System.Drawing.Size(430, 17);
            this.waitForProgress.TabIndex = 2;
            this.waitForProgress.Text = "If entered manually, FilterText Format needs to be the same as the Values list column.";

            this.okButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(664, 468);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);

            this.exchangeObjectLabel.AutoEllipsis = true;
            this.exchangeObjectLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.exchangeObjectLabel.Location = new System.Drawing.Point(12, 12);
            this.exchangeObjectLabel.Name = "exchangeObjectLabel";
            this.exchangeObjectLabel.Size = new System.Drawing.Size(809, 20);
            this.exchangeObjectLabel.TabIndex = 3;
            this.exchangeObjectLabel.Text = "cAttr";

            this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(746, 466);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);

            this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(12, 499);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(105, 24);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "saveFilterButton";
            this.closeButton.UseVisualStyleBackColor = true;

            this.useFormatDataCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.useFormatDataCheckBox.AutoSize = true;
            this.useFormatDataCheckBox.Location = new System.Drawing.Point(17, 433);
            this.useFormatDataCheckBox.Name = "useFormatDataCheckBox";
            this.useFormatDataCheckBox.Size = new System.Drawing.Size(457, 20);
            this.useFormatDataCheckBox.TabIndex = 1;
            this.useFormatDataCheckBox.Text = "";
            this.useFormatDataCheckBox.UseVisualStyleBackColor = true;
            this.useFormatDataCheckBox.CheckedChanged += new System.EventHandler(this.useFormatDataCheckBox_CheckedChanged);

            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Controls.Add(this.suggestPanel);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(12, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(809, 385);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;

            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(6, 110);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(333, 265);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);

            this.columnHeader1.Width = 438;

            this.suggestPanel.AutoScroll = true;
            this.suggestPanel.BackColor = System.Drawing.SystemColors.Window;
            this.suggestPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.suggestPanel.Location = new System.Drawing.Point(345, 110);
            this.suggestPanel.Name = "suggestPanel";
            this.suggestPanel.Size = new System.Drawing.Size(458, 265);
            this.suggestPanel.TabIndex = 3;

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(333, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";

            this.label3.AutoSize = false;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(797, 60);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";

            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(833, 555);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.useFormatDataCheckBox);
            this.Controls.Add(this.waitForProgress);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.exchangeObjectLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DynamicGroupRuleForm3_HelpButtonClicked);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DynamicGroupRuleForm3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dynamic Group Rules";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DynamicGroupRuleForm3_FormClosing);

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.F1)
            {
                DynamicGroupRuleForm3_HelpButtonClicked(null, null);
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null) this.components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
