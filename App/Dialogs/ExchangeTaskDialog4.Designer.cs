namespace App.Dialogs
{
    partial class ExchangeTaskDialog4
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox optionsGroup;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.RadioButton disconnectAccountsOption;
        private System.Windows.Forms.RadioButton disconnectAndHoldOption;
        private System.Windows.Forms.RadioButton disconnectAndRecoverOption;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.PictureBox officePictureBox;
        private System.Windows.Forms.RadioButton moveAccountsOption;
        private System.Windows.Forms.RadioButton moveAndHoldOption;
        private System.Windows.Forms.RadioButton moveAndRecoverOption;
        private System.Windows.Forms.LinkLabel helpLink;
        private StatusCodes.CodeSet12 selectedAction;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.optionsGroup = new System.Windows.Forms.GroupBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.disconnectAccountsOption = new System.Windows.Forms.RadioButton();
            this.disconnectAndHoldOption = new System.Windows.Forms.RadioButton();
            this.disconnectAndRecoverOption = new System.Windows.Forms.RadioButton();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.officePictureBox = new System.Windows.Forms.PictureBox();
            this.moveAccountsOption = new System.Windows.Forms.RadioButton();
            this.moveAndHoldOption = new System.Windows.Forms.RadioButton();
            this.moveAndRecoverOption = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.optionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.Controls.Add(this.helpLink);
            this.Controls.Add(this.optionsGroup);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.groupBox1.Location = new System.Drawing.Point(-1, 362);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(500, 1);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // helpLink
            // 
            this.helpLink.AutoSize = true;
            this.helpLink.Location = new System.Drawing.Point(18, 137);
            this.helpLink.Name = "helpLink";
            this.helpLink.Size = new System.Drawing.Size(145, 13);
            this.helpLink.TabIndex = 4;
            this.helpLink.TabStop = true;
            this.helpLink.Text = "why keep email on Exchange?";
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HelpLink_Click);
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.moveAndRecoverOption);
            this.optionsGroup.Controls.Add(this.moveAndHoldOption);
            this.optionsGroup.Controls.Add(this.moveAccountsOption);
            this.optionsGroup.Controls.Add(this.officePictureBox);
            this.optionsGroup.Controls.Add(this.descriptionLabel);
            this.optionsGroup.Controls.Add(this.disconnectAndRecoverOption);
            this.optionsGroup.Controls.Add(this.disconnectAndHoldOption);
            this.optionsGroup.Controls.Add(this.disconnectAccountsOption);
            this.optionsGroup.Location = new System.Drawing.Point(0, 207);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(500, 151);
            this.optionsGroup.TabIndex = 4;
            this.optionsGroup.TabStop = false;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(305, 376);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(87, 25);
            this.btn_ok.TabIndex = 16;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            // 
            // btn_cancel
            // 
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(398, 376);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(87, 25);
            this.btn_cancel.TabIndex = 17;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // disconnectAccountsOption
            // 
            this.disconnectAccountsOption.AutoSize = true;
            this.disconnectAccountsOption.Location = new System.Drawing.Point(18, 22);
            this.disconnectAccountsOption.Name = "disconnectAccountsOption";
            this.disconnectAccountsOption.Size = new System.Drawing.Size(364, 17);
            this.disconnectAccountsOption.TabIndex = 1;
            this.disconnectAccountsOption.TabStop = true;
            this.disconnectAccountsOption.Tag = "OptionTag5";
            this.disconnectAccountsOption.Text = "Disconnect accounts (7 day retention of mailbox content on Exchange server)";
            this.disconnectAccountsOption.UseVisualStyleBackColor = true;
            this.disconnectAccountsOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // disconnectAndHoldOption
            // 
            this.disconnectAndHoldOption.AutoSize = true;
            this.disconnectAndHoldOption.Location = new System.Drawing.Point(18, 46);
            this.disconnectAndHoldOption.Name = "disconnectAndHoldOption";
            this.disconnectAndHoldOption.Size = new System.Drawing.Size(451, 17);
            this.disconnectAndHoldOption.TabIndex = 2;
            this.disconnectAndHoldOption.TabStop = true;
            this.disconnectAndHoldOption.Tag = "OptionTag2";
            this.disconnectAndHoldOption.Text = "Disconnect accounts and keep mailbox data on Exchange (Enable archive and litigat" +
                "ion hold)";
            this.disconnectAndHoldOption.UseVisualStyleBackColor = true;
            this.disconnectAndHoldOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // disconnectAndRecoverOption
            // 
            this.disconnectAndRecoverOption.AutoSize = true;
            this.disconnectAndRecoverOption.Location = new System.Drawing.Point(18, 70);
            this.disconnectAndRecoverOption.Name = "disconnectAndRecoverOption";
            this.disconnectAndRecoverOption.Size = new System.Drawing.Size(455, 17);
            this.disconnectAndRecoverOption.TabIndex = 3;
            this.disconnectAndRecoverOption.TabStop = true;
            this.disconnectAndRecoverOption.Tag = "OptionTag4";
            this.disconnectAndRecoverOption.Text = "Disconnect accounts and keep data on Exchange (Enable archive and recover delete" +
                "d mail)";
            this.disconnectAndRecoverOption.UseVisualStyleBackColor = true;
            this.disconnectAndRecoverOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.Location = new System.Drawing.Point(130, 24);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(355, 102);
            this.descriptionLabel.TabIndex = 80;
            this.descriptionLabel.Text = "The account is a linked mailbox associated with the mailbox owner\'s external acc" +
                "ount. Linked mailboxes only connect after the owner logs on to their workstation" +
                ".";
            this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // officePictureBox
            // 
            this.officePictureBox.Image = UiResources.linked_mailbox;
            this.officePictureBox.Location = new System.Drawing.Point(18, 24);
            this.officePictureBox.Name = "officePictureBox";
            this.officePictureBox.Size = new System.Drawing.Size(100, 102);
            this.officePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.officePictureBox.TabIndex = 0;
            this.officePictureBox.TabStop = false;
            // 
            // moveAccountsOption
            // 
            this.moveAccountsOption.AutoSize = true;
            this.moveAccountsOption.Location = new System.Drawing.Point(18, 94);
            this.moveAccountsOption.Name = "moveAccountsOption";
            this.moveAccountsOption.Size = new System.Drawing.Size(338, 17);
            this.moveAccountsOption.TabIndex = 4;
            this.moveAccountsOption.TabStop = true;
            this.moveAccountsOption.Tag = "OptionTag3";
            this.moveAccountsOption.Text = "Move linked mailbox accounts to {0} (Exchange Mail at contoso.com)";
            this.moveAccountsOption.UseVisualStyleBackColor = true;
            this.moveAccountsOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // moveAndHoldOption
            // 
            this.moveAndHoldOption.AutoSize = true;
            this.moveAndHoldOption.Location = new System.Drawing.Point(18, 118);
            this.moveAndHoldOption.Name = "moveAndHoldOption";
            this.moveAndHoldOption.Size = new System.Drawing.Size(415, 17);
            this.moveAndHoldOption.TabIndex = 5;
            this.moveAndHoldOption.TabStop = true;
            this.moveAndHoldOption.Tag = "OptionTag2";
            this.moveAndHoldOption.Text = "Move accounts and keep mailbox data on Exchange (Enable archive and litigation h" +
                "old)";
            this.moveAndHoldOption.UseVisualStyleBackColor = true;
            this.moveAndHoldOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // moveAndRecoverOption
            // 
            this.moveAndRecoverOption.AutoSize = true;
            this.moveAndRecoverOption.Location = new System.Drawing.Point(18, 138);
            this.moveAndRecoverOption.Name = "moveAndRecoverOption";
            this.moveAndRecoverOption.Size = new System.Drawing.Size(419, 17);
            this.moveAndRecoverOption.TabIndex = 6;
            this.moveAndRecoverOption.TabStop = true;
            this.moveAndRecoverOption.Tag = "OptionTag1";
            this.moveAndRecoverOption.Text = "Move accounts and keep data on Exchange (Enable archive and recover deleted mail" +
                ")";
            this.moveAndRecoverOption.UseVisualStyleBackColor = true;
            this.moveAndRecoverOption.CheckedChanged += new System.EventHandler(this.RadioButtonCheckedChanged);
            // 
            // RemoveLinkedMailboxTaskAsAdminDialog
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(499, 413);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoveLinkedMailboxTaskAsAdminDialog";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disconnect Linked Mailbox";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DialogHelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogClosing);
            this.Load += new System.EventHandler(this.DialogLoad);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.optionsGroup.ResumeLayout(false);
            this.optionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.officePictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
