namespace App.Dialogs
{
    partial class PowerShellRunnerForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.GroupBox detailsGroupBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Button runButton;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Label subjectValueLabel;
        private System.Windows.Forms.Label identityValueLabel;
        private System.Windows.Forms.Label nameValueLabel;
        private System.Windows.Forms.Label groupValueLabel;
        private System.Windows.Forms.Label captionLabel1;
        private System.Windows.Forms.Label captionLabel2;
        private System.Windows.Forms.Label captionLabel3;
        private System.Windows.Forms.Label captionLabel4;
        private System.Windows.Forms.Label secondAliasValueLabel;
        private System.Windows.Forms.Label captionLabel5;
        private System.Windows.Forms.Label eventNameValueLabel;
        private System.Windows.Forms.Label captionLabel6;
        private System.Windows.Forms.Label aliasValueLabel;
        private System.Windows.Forms.Label captionLabel7;
        private System.Windows.Forms.Label displayNameValueLabel;
        private System.Windows.Forms.Label captionLabel8;

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerShellRunnerForm));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.closeButton = new System.Windows.Forms.Button();
			this.detailsGroupBox = new System.Windows.Forms.GroupBox();
			this.runButton = new System.Windows.Forms.Button();
			this.secondAliasValueLabel = new System.Windows.Forms.Label();
			this.captionLabel5 = new System.Windows.Forms.Label();
			this.eventNameValueLabel = new System.Windows.Forms.Label();
			this.captionLabel6 = new System.Windows.Forms.Label();
			this.aliasValueLabel = new System.Windows.Forms.Label();
			this.captionLabel7 = new System.Windows.Forms.Label();
			this.displayNameValueLabel = new System.Windows.Forms.Label();
			this.captionLabel8 = new System.Windows.Forms.Label();
			this.statusLabel = new System.Windows.Forms.Label();
			this.subjectValueLabel = new System.Windows.Forms.Label();
			this.identityValueLabel = new System.Windows.Forms.Label();
			this.nameValueLabel = new System.Windows.Forms.Label();
			this.groupValueLabel = new System.Windows.Forms.Label();
			this.captionLabel1 = new System.Windows.Forms.Label();
			this.captionLabel2 = new System.Windows.Forms.Label();
			this.captionLabel3 = new System.Windows.Forms.Label();
			this.captionLabel4 = new System.Windows.Forms.Label();
			this.detailsGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "image0");
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(344, 152);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(96, 24);
			this.closeButton.TabIndex = 4;
			this.closeButton.Text = "&Close";
			this.closeButton.UseVisualStyleBackColor = true;
			// 
			// detailsGroupBox
			// 
			this.detailsGroupBox.Controls.Add(this.runButton);
			this.detailsGroupBox.Controls.Add(this.secondAliasValueLabel);
			this.detailsGroupBox.Controls.Add(this.captionLabel5);
			this.detailsGroupBox.Controls.Add(this.eventNameValueLabel);
			this.detailsGroupBox.Controls.Add(this.captionLabel6);
			this.detailsGroupBox.Controls.Add(this.aliasValueLabel);
			this.detailsGroupBox.Controls.Add(this.captionLabel7);
			this.detailsGroupBox.Controls.Add(this.displayNameValueLabel);
			this.detailsGroupBox.Controls.Add(this.captionLabel8);
			this.detailsGroupBox.Controls.Add(this.statusLabel);
			this.detailsGroupBox.Controls.Add(this.subjectValueLabel);
			this.detailsGroupBox.Controls.Add(this.identityValueLabel);
			this.detailsGroupBox.Controls.Add(this.nameValueLabel);
			this.detailsGroupBox.Controls.Add(this.groupValueLabel);
			this.detailsGroupBox.Controls.Add(this.captionLabel1);
			this.detailsGroupBox.Controls.Add(this.captionLabel2);
			this.detailsGroupBox.Controls.Add(this.captionLabel3);
			this.detailsGroupBox.Controls.Add(this.captionLabel4);
			this.detailsGroupBox.Location = new System.Drawing.Point(8, 8);
			this.detailsGroupBox.Name = "detailsGroupBox";
			this.detailsGroupBox.Size = new System.Drawing.Size(432, 128);
			this.detailsGroupBox.TabIndex = 7;
			this.detailsGroupBox.TabStop = false;
			// 
			// runButton
			// 
			this.runButton.Location = new System.Drawing.Point(128, 96);
			this.runButton.Name = "runButton";
			this.runButton.Size = new System.Drawing.Size(96, 24);
			this.runButton.TabIndex = 35;
			this.runButton.Text = "b34931f138e6e1b44c6fc8bc3b7da6feb71b7350dc8c7d26069adc05d5485e93";
			this.runButton.UseVisualStyleBackColor = true;
			this.runButton.Click += new System.EventHandler(this.OnRunClick);
			// 
			// secondAliasValueLabel
			// 
			this.secondAliasValueLabel.AutoEllipsis = true;
			this.secondAliasValueLabel.Location = new System.Drawing.Point(216, 77);
			this.secondAliasValueLabel.Name = "secondAliasValueLabel";
			this.secondAliasValueLabel.Size = new System.Drawing.Size(192, 14);
			this.secondAliasValueLabel.TabIndex = 34;
			this.secondAliasValueLabel.Text = "";
			// 
			// captionLabel5
			// 
			this.captionLabel5.AutoEllipsis = true;
			this.captionLabel5.Location = new System.Drawing.Point(216, 97);
			this.captionLabel5.Name = "captionLabel5";
			this.captionLabel5.Size = new System.Drawing.Size(208, 14);
			this.captionLabel5.TabIndex = 33;
			this.captionLabel5.Text = "captionLabel5";
			// 
			// eventNameValueLabel
			// 
			this.eventNameValueLabel.AutoEllipsis = true;
			this.eventNameValueLabel.Location = new System.Drawing.Point(216, 58);
			this.eventNameValueLabel.Name = "eventNameValueLabel";
			this.eventNameValueLabel.Size = new System.Drawing.Size(208, 14);
			this.eventNameValueLabel.TabIndex = 32;
			this.eventNameValueLabel.Text = "";
			// 
			// captionLabel6
			// 
			this.captionLabel6.AutoEllipsis = true;
			this.captionLabel6.Location = new System.Drawing.Point(216, 116);
			this.captionLabel6.Name = "captionLabel6";
			this.captionLabel6.Size = new System.Drawing.Size(200, 12);
			this.captionLabel6.TabIndex = 31;
			this.captionLabel6.Text = "captionLabel6";
			// 
			// aliasValueLabel
			// 
			this.aliasValueLabel.AutoEllipsis = true;
			this.aliasValueLabel.Location = new System.Drawing.Point(64, 96);
			this.aliasValueLabel.Name = "aliasValueLabel";
			this.aliasValueLabel.Size = new System.Drawing.Size(160, 13);
			this.aliasValueLabel.TabIndex = 30;
			this.aliasValueLabel.Text = "";
			// 
			// captionLabel7
			// 
			this.captionLabel7.AutoEllipsis = true;
			this.captionLabel7.Location = new System.Drawing.Point(64, 77);
			this.captionLabel7.Name = "captionLabel7";
			this.captionLabel7.Size = new System.Drawing.Size(160, 14);
			this.captionLabel7.TabIndex = 29;
			this.captionLabel7.Text = "captionLabel7";
			// 
			// displayNameValueLabel
			// 
			this.displayNameValueLabel.AutoEllipsis = true;
			this.displayNameValueLabel.Location = new System.Drawing.Point(64, 39);
			this.displayNameValueLabel.Name = "displayNameValueLabel";
			this.displayNameValueLabel.Size = new System.Drawing.Size(160, 13);
			this.displayNameValueLabel.TabIndex = 28;
			this.displayNameValueLabel.Text = "";
			// 
			// captionLabel8
			// 
			this.captionLabel8.AutoEllipsis = true;
			this.captionLabel8.Location = new System.Drawing.Point(64, 58);
			this.captionLabel8.Name = "captionLabel8";
			this.captionLabel8.Size = new System.Drawing.Size(160, 13);
			this.captionLabel8.TabIndex = 27;
			this.captionLabel8.Text = "captionLabel8";
			// 
			// statusLabel
			// 
			this.statusLabel.AutoEllipsis = true;
			this.statusLabel.Location = new System.Drawing.Point(64, 118);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(352, 12);
			this.statusLabel.TabIndex = 26;
			this.statusLabel.Text = "c49de45c81a1998aca7df2402e86e81704ebbc2a5345c32a718da8ec2cef0245";
			this.statusLabel.Visible = false;
			// 
			// subjectValueLabel
			// 
			this.subjectValueLabel.AutoEllipsis = true;
			this.subjectValueLabel.Location = new System.Drawing.Point(64, 20);
			this.subjectValueLabel.Name = "subjectValueLabel";
			this.subjectValueLabel.Size = new System.Drawing.Size(160, 13);
			this.subjectValueLabel.TabIndex = 25;
			this.subjectValueLabel.Text = "";
			// 
			// identityValueLabel
			// 
			this.identityValueLabel.AutoEllipsis = true;
			this.identityValueLabel.Location = new System.Drawing.Point(64, 116);
			this.identityValueLabel.Name = "identityValueLabel";
			this.identityValueLabel.Size = new System.Drawing.Size(48, 13);
			this.identityValueLabel.TabIndex = 24;
			this.identityValueLabel.Text = "";
			// 
			// nameValueLabel
			// 
			this.nameValueLabel.AutoEllipsis = true;
			this.nameValueLabel.Location = new System.Drawing.Point(216, 38);
			this.nameValueLabel.Name = "nameValueLabel";
			this.nameValueLabel.Size = new System.Drawing.Size(208, 12);
			this.nameValueLabel.TabIndex = 23;
			this.nameValueLabel.Text = "";
			// 
			// groupValueLabel
			// 
			this.groupValueLabel.AutoEllipsis = true;
			this.groupValueLabel.Location = new System.Drawing.Point(216, 19);
			this.groupValueLabel.Name = "groupValueLabel";
			this.groupValueLabel.Size = new System.Drawing.Size(208, 13);
			this.groupValueLabel.TabIndex = 22;
			this.groupValueLabel.Text = "";
			// 
			// captionLabel1
			// 
			this.captionLabel1.AutoEllipsis = true;
			this.captionLabel1.Location = new System.Drawing.Point(64, 58);
			this.captionLabel1.Name = "captionLabel1";
			this.captionLabel1.Size = new System.Drawing.Size(160, 13);
			this.captionLabel1.TabIndex = 21;
			this.captionLabel1.Text = "captionLabel1";
			// 
			// captionLabel2
			// 
			this.captionLabel2.AutoEllipsis = true;
			this.captionLabel2.Location = new System.Drawing.Point(64, 39);
			this.captionLabel2.Name = "captionLabel2";
			this.captionLabel2.Size = new System.Drawing.Size(160, 13);
			this.captionLabel2.TabIndex = 20;
			this.captionLabel2.Text = "captionLabel2";
			// 
			// captionLabel3
			// 
			this.captionLabel3.AutoEllipsis = true;
			this.captionLabel3.Location = new System.Drawing.Point(216, 58);
			this.captionLabel3.Name = "captionLabel3";
			this.captionLabel3.Size = new System.Drawing.Size(208, 13);
			this.captionLabel3.TabIndex = 19;
			this.captionLabel3.Text = "captionLabel3";
			// 
			// captionLabel4
			// 
			this.captionLabel4.AutoEllipsis = true;
			this.captionLabel4.Location = new System.Drawing.Point(216, 77);
			this.captionLabel4.Name = "captionLabel4";
			this.captionLabel4.Size = new System.Drawing.Size(208, 13);
			this.captionLabel4.TabIndex = 18;
			this.captionLabel4.Text = "captionLabel4";
			// 
			// PowerShellRunnerForm
			// 
			this.AcceptButton = this.closeButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(450, 184);
			this.Controls.Add(this.detailsGroupBox);
			this.Controls.Add(this.closeButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PowerShellRunnerForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "0191f4fbdb05ac0e2dc106ff43ab654de38221f353a6181f61dd9f4ebbd8b301";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.detailsGroupBox.ResumeLayout(false);
			this.detailsGroupBox.PerformLayout();
			this.ResumeLayout(false);
        }
    }
}
