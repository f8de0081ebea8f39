#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;

#endregion

namespace App.Dialogs
{
  sealed partial class LicenseInfoDialog
  {
      private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.PictureBox PictureBoxStore;
    private System.Windows.Forms.Label LabelProductName;
    private System.Windows.Forms.Label LabelVersion;
    private System.Windows.Forms.Label LabelCopyright;
    private System.Windows.Forms.LinkLabel LinkLabelLicensedTo;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.LinkLabel LinkLabelAccountName;
    private System.Windows.Forms.Button OkButton;
    private System.Windows.Forms.PictureBox PictureBoxLogo;
    private System.Windows.Forms.CheckBox CheckBoxPing;
    private System.Windows.Forms.CheckBox CheckBoxDump;
    private System.Windows.Forms.CheckBox CheckBoxWhoAmI;
    private System.Windows.Forms.CheckBox CheckBoxSendMessage;

    #region Methods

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

    /// <summary>
    /// This method is required for Windows Forms designer support.
    /// Do not change the method contents inside the source code editor. The Forms designer might
    /// not be able to load this method if it was changed manually.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(LicenseInfoDialog));
      this.PictureBoxStore = new System.Windows.Forms.PictureBox();
      this.LabelProductName = new System.Windows.Forms.Label();
      this.LabelVersion = new System.Windows.Forms.Label();
      this.LabelCopyright = new System.Windows.Forms.Label();
      this.LinkLabelLicensedTo = new System.Windows.Forms.LinkLabel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.PictureBoxLogo = new System.Windows.Forms.PictureBox();
      this.LinkLabelAccountName = new System.Windows.Forms.LinkLabel();
      this.OkButton = new System.Windows.Forms.Button();
      this.CheckBoxPing = new System.Windows.Forms.CheckBox();
      this.CheckBoxDump = new System.Windows.Forms.CheckBox();
      this.CheckBoxWhoAmI = new System.Windows.Forms.CheckBox();
      this.CheckBoxSendMessage = new System.Windows.Forms.CheckBox();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStore)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).BeginInit();
      this.SuspendLayout();
      // 
      // PictureBoxStore
      // 
      this.PictureBoxStore.BackColor = System.Drawing.Color.White;
      this.PictureBoxStore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PictureBoxStore.Image = UiResources.LordeTroOnlineStore;
      this.PictureBoxStore.InitialImage = UiResources.LordeTroOnlineStore;
      this.PictureBoxStore.Location = new System.Drawing.Point(12, 12);
      this.PictureBoxStore.Name = "PictureBoxStore";
      this.PictureBoxStore.Size = new System.Drawing.Size(484, 60);
      this.PictureBoxStore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PictureBoxStore.TabIndex = 0;
      this.PictureBoxStore.TabStop = false;
      // 
      // LabelProductName
      // 
      this.LabelProductName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.LabelProductName.Location = new System.Drawing.Point(501, 12);
      this.LabelProductName.Name = "LabelProductName";
      this.LabelProductName.Size = new System.Drawing.Size(197, 21);
      this.LabelProductName.TabIndex = 0;
      // 
      // LabelVersion
      // 
      this.LabelVersion.Location = new System.Drawing.Point(501, 40);
      this.LabelVersion.Name = "LabelVersion";
      this.LabelVersion.Size = new System.Drawing.Size(58, 32);
      this.LabelVersion.TabIndex = 1;
      this.LabelVersion.Text = "version";
      this.LabelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // LabelCopyright
      // 
      this.LabelCopyright.AutoSize = true;
      this.LabelCopyright.Location = new System.Drawing.Point(624, 76);
      this.LabelCopyright.Name = "LabelCopyright";
      this.LabelCopyright.Size = new System.Drawing.Size(74, 125);
      this.LabelCopyright.TabIndex = 0;
      this.LabelCopyright.Text = "Copyright\r\n(c) 2010\r\nMicrosoft Corporation\r\n\r\nAll rights reserved.\r\n\r\nwww.ubte" +
          "ch.example";
      // 
      // LinkLabelLicensedTo
      // 
      this.LinkLabelLicensedTo.AutoSize = true;
      this.LinkLabelLicensedTo.DisabledLinkColor = System.Drawing.Color.Blue;
      this.LinkLabelLicensedTo.ForeColor = System.Drawing.Color.Blue;
      this.LinkLabelLicensedTo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.LinkLabelLicensedTo.LinkColor = System.Drawing.Color.Blue;
      this.LinkLabelLicensedTo.Location = new System.Drawing.Point(501, 76);
      this.LinkLabelLicensedTo.Name = "LinkLabelLicensedTo";
      this.LinkLabelLicensedTo.Size = new System.Drawing.Size(119, 125);
      this.LinkLabelLicensedTo.TabIndex = 3;
      this.LinkLabelLicensedTo.TabStop = true;
      this.LinkLabelLicensedTo.Text = "No License";
      this.LinkLabelLicensedTo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.LinkLabelLicensedTo.VisitedLinkColor = System.Drawing.Color.Blue;
      this.LinkLabelLicensedTo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelLicensedTo_LinkClicked);
      // 
      // groupBox1
      // 
      this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBox1.Controls.Add(this.PictureBoxLogo);
      this.groupBox1.Controls.Add(this.LinkLabelAccountName);
      this.groupBox1.Controls.Add(this.OkButton);
      this.groupBox1.Location = new System.Drawing.Point(12, 207);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(686, 52);
      this.groupBox1.TabIndex = 15;
      this.groupBox1.TabStop = false;
      // 
      // PictureBoxLogo
      // 
      this.PictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.PictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("PictureBoxLogo.Image")));
      this.PictureBoxLogo.Location = new System.Drawing.Point(542, 9);
      this.PictureBoxLogo.Name = "PictureBoxLogo";
      this.PictureBoxLogo.Size = new System.Drawing.Size(56, 32);
      this.PictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PictureBoxLogo.TabIndex = 2;
      this.PictureBoxLogo.TabStop = false;
      this.PictureBoxLogo.Click += new System.EventHandler(this.PictureBoxLogo_Click);
      // 
      // LinkLabelAccountName
      // 
      this.LinkLabelAccountName.ActiveLinkColor = System.Drawing.Color.Blue;
      this.LinkLabelAccountName.AutoSize = true;
      this.LinkLabelAccountName.DisabledLinkColor = System.Drawing.Color.Gray;
      this.LinkLabelAccountName.ForeColor = System.Drawing.Color.Blue;
      this.LinkLabelAccountName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
      this.LinkLabelAccountName.LinkColor = System.Drawing.Color.Blue;
      this.LinkLabelAccountName.Location = new System.Drawing.Point(5, 9);
      this.LinkLabelAccountName.Name = "LinkLabelAccountName";
      this.LinkLabelAccountName.Size = new System.Drawing.Size(533, 29);
      this.LinkLabelAccountName.TabIndex = 0;
      this.LinkLabelAccountName.TabStop = true;
      this.LinkLabelAccountName.Text = "This application is running under an account which has no license. Please purcha" +
          "se LordeTro Online store for a valid license.";
      this.LinkLabelAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.LinkLabelAccountName.VisitedLinkColor = System.Drawing.Color.Blue;
      this.LinkLabelAccountName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabelAccountName_LinkClicked);
      // 
      // OkButton
      // 
      this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.OkButton.Location = new System.Drawing.Point(604, 12);
      this.OkButton.Name = "OkButton";
      this.OkButton.Size = new System.Drawing.Size(75, 33);
      this.OkButton.TabIndex = 1;
      this.OkButton.Text = "&OK";
      this.OkButton.UseVisualStyleBackColor = true;
      this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
      // 
      // CheckBoxPing
      // 
      this.CheckBoxPing.AutoSize = true;
      this.CheckBoxPing.Location = new System.Drawing.Point(12, 80);
      this.CheckBoxPing.Name = "CheckBoxPing";
      this.CheckBoxPing.Size = new System.Drawing.Size(183, 24);
      this.CheckBoxPing.TabIndex = 4;
      this.CheckBoxPing.Text = "Confirm invoking ping utility";
      this.CheckBoxPing.UseVisualStyleBackColor = true;
      // 
      // CheckBoxDump
      // 
      this.CheckBoxDump.AutoSize = true;
      this.CheckBoxDump.Location = new System.Drawing.Point(12, 104);
      this.CheckBoxDump.Name = "CheckBoxDump";
      this.CheckBoxDump.Size = new System.Drawing.Size(144, 24);
      this.CheckBoxDump.TabIndex = 5;
      this.CheckBoxDump.Text = "Confirm dump";
      this.CheckBoxDump.UseVisualStyleBackColor = true;
      // 
      // CheckBoxWhoAmI
      // 
      this.CheckBoxWhoAmI.AutoSize = true;
      this.CheckBoxWhoAmI.Location = new System.Drawing.Point(12, 128);
      this.CheckBoxWhoAmI.Name = "CheckBoxWhoAmI";
      this.CheckBoxWhoAmI.Size = new System.Drawing.Size(119, 24);
      this.CheckBoxWhoAmI.TabIndex = 6;
      this.CheckBoxWhoAmI.Text = "Confirm user sum";
      this.CheckBoxWhoAmI.UseVisualStyleBackColor = true;
      // 
      // CheckBoxSendMessage
      // 
      this.CheckBoxSendMessage.AutoSize = true;
      this.CheckBoxSendMessage.Location = new System.Drawing.Point(12, 152);
      this.CheckBoxSendMessage.Name = "CheckBoxSendMessage";
      this.CheckBoxSendMessage.Size = new System.Drawing.Size(176, 24);
      this.CheckBoxSendMessage.TabIndex = 7;
      this.CheckBoxSendMessage.Text = "Confirm send message";
      this.CheckBoxSendMessage.UseVisualStyleBackColor = true;
      // 
      // LicenseInfoDialog
      // 
      this.AcceptButton = this.OkButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.CancelButton = this.OkButton;
      this.ClientSize = new System.Drawing.Size(710, 267);
      this.Controls.Add(this.CheckBoxWhoAmI);
      this.Controls.Add(this.CheckBoxDump);
      this.Controls.Add(this.CheckBoxSendMessage);
      this.Controls.Add(this.CheckBoxPing);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.LinkLabelLicensedTo);
      this.Controls.Add(this.LabelCopyright);
      this.Controls.Add(this.LabelVersion);
      this.Controls.Add(this.LabelProductName);
      this.Controls.Add(this.PictureBoxStore);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "LicenseInfoDialog";
      this.Padding = new System.Windows.Forms.Padding(9, 9, 9, 9);
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Introducing New Task";
      this.Load += new System.EventHandler(this.LicenseInfoDialog_Load);
      ((System.ComponentModel.ISupportInitialize)(this.PictureBoxStore)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBoxLogo)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
