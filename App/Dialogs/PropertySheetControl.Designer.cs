namespace App.Dialogs
{
	partial class PropertySheetControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label lblWarningSize;
		private System.Windows.Forms.TextBox txtQuotaWarning;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.TextBox txtIssueWarning;
		private System.Windows.Forms.TextBox txtProhibitSendReceive;
		private System.Windows.Forms.Label lblSendSize;
		private System.Windows.Forms.Label lblReceiveSize;
		private System.Windows.Forms.PictureBox pctUser;
		private System.Windows.Forms.TextBox txtSummary;
		private System.Windows.Forms.Label lblSummary;
		private System.Windows.Forms.TextBox txtProhibitSend;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.TextBox txtMaxDeletedItemRetention;
		private System.Windows.Forms.Label lblMaxDeletedItems;
		private System.Windows.Forms.CheckBox chkImApiIisLogCleanupEnabled;
		private System.Windows.Forms.CheckBox chkImApiLogEnabled;
		private System.Windows.Forms.CheckBox chkImLogEnabled;
		private System.Windows.Forms.CheckBox chkImMapiFlags;
		private System.Windows.Forms.CheckBox chkImContentConversionTraceEnabled;
		private System.Windows.Forms.CheckBox chkImGzipLevel;
		private System.Windows.Forms.Label lblMessage;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		
		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblWarningSize = new System.Windows.Forms.Label();
			this.txtQuotaWarning = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtIssueWarning = new System.Windows.Forms.TextBox();
			this.txtProhibitSendReceive = new System.Windows.Forms.TextBox();
			this.lblSendSize = new System.Windows.Forms.Label();
			this.lblReceiveSize = new System.Windows.Forms.Label();
			this.pctUser = new System.Windows.Forms.PictureBox();
			this.txtSummary = new System.Windows.Forms.TextBox();
			this.lblSummary = new System.Windows.Forms.Label();
			this.txtProhibitSend = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtMaxDeletedItemRetention = new System.Windows.Forms.TextBox();
			this.lblMaxDeletedItems = new System.Windows.Forms.Label();
			this.chkImApiIisLogCleanupEnabled = new System.Windows.Forms.CheckBox();
			this.chkImApiLogEnabled = new System.Windows.Forms.CheckBox();
			this.chkImLogEnabled = new System.Windows.Forms.CheckBox();
			this.chkImMapiFlags = new System.Windows.Forms.CheckBox();
			this.chkImContentConversionTraceEnabled = new System.Windows.Forms.CheckBox();
			this.chkImGzipLevel = new System.Windows.Forms.CheckBox();
			this.lblMessage = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pctUser)).BeginInit();
			this.SuspendLayout();
			// 
			// lblWarningSize
			// 
			this.lblWarningSize.AutoSize = true;
			this.lblWarningSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWarningSize.Location = new System.Drawing.Point(24, 58);
			this.lblWarningSize.Name = "lblWarningSize";
			this.lblWarningSize.Size = new System.Drawing.Size(58, 17);
			this.lblWarningSize.TabIndex = 7;
			this.lblWarningSize.Text = "警告信件";
			// 
			// txtQuotaWarning
			// 
			this.txtQuotaWarning.Enabled = false;
			this.txtQuotaWarning.Location = new System.Drawing.Point(138, 57);
			this.txtQuotaWarning.Name = "txtQuotaWarning";
			this.txtQuotaWarning.Size = new System.Drawing.Size(44, 23);
			this.txtQuotaWarning.TabIndex = 8;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(186, 58);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(28, 17);
			this.Label2.TabIndex = 9;
			this.Label2.Text = "MB";
			// 
			// txtIssueWarning
			// 
			this.txtIssueWarning.Enabled = false;
			this.txtIssueWarning.Location = new System.Drawing.Point(138, 84);
			this.txtIssueWarning.Name = "txtIssueWarning";
			this.txtIssueWarning.Size = new System.Drawing.Size(44, 23);
			this.txtIssueWarning.TabIndex = 10;
			// 
			// txtProhibitSendReceive
			// 
			this.txtProhibitSendReceive.Enabled = false;
			this.txtProhibitSendReceive.Location = new System.Drawing.Point(138, 111);
			this.txtProhibitSendReceive.Name = "txtProhibitSendReceive";
			this.txtProhibitSendReceive.Size = new System.Drawing.Size(44, 23);
			this.txtProhibitSendReceive.TabIndex = 12;
			// 
			// lblSendSize
			// 
			this.lblSendSize.AutoSize = true;
			this.lblSendSize.Location = new System.Drawing.Point(44, 114);
			this.lblSendSize.Name = "lblSendSize";
			this.lblSendSize.Size = new System.Drawing.Size(38, 17);
			this.lblSendSize.TabIndex = 11;
			this.lblSendSize.Text = "傳送及接收";
			// 
			// lblReceiveSize
			// 
			this.lblReceiveSize.AutoSize = true;
			this.lblReceiveSize.Location = new System.Drawing.Point(48, 87);
			this.lblReceiveSize.Name = "lblReceiveSize";
			this.lblReceiveSize.Size = new System.Drawing.Size(34, 17);
			this.lblReceiveSize.TabIndex = 9;
			this.lblReceiveSize.Text = "只能接收";
			// 
			// pctUser
			// 
			this.pctUser.Image = UiResources.UserMailboxHeader;
			this.pctUser.Location = new System.Drawing.Point(0, -1);
			this.pctUser.Name = "pctUser";
			this.pctUser.Size = new System.Drawing.Size(535, 37);
			this.pctUser.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pctUser.TabIndex = 13;
			this.pctUser.TabStop = false;
			this.pctUser.Tag = StringPool.ReadString(327);
			this.pctUser.WaitOnLoad = true;
			// 
			// txtSummary
			// 
			this.txtSummary.Enabled = false;
			this.txtSummary.Location = new System.Drawing.Point(138, 200);
			this.txtSummary.Name = "txtSummary";
			this.txtSummary.Size = new System.Drawing.Size(204, 23);
			this.txtSummary.TabIndex = 3;
			// 
			// lblSummary
			// 
			this.lblSummary.AutoSize = true;
			this.lblSummary.Location = new System.Drawing.Point(58, 203);
			this.lblSummary.Name = "lblSummary";
			this.lblSummary.Size = new System.Drawing.Size(24, 17);
			this.lblSummary.TabIndex = 2;
			this.lblSummary.Text = "備註";
			// 
			// txtProhibitSend
			// 
			this.txtProhibitSend.Enabled = false;
			this.txtProhibitSend.Location = new System.Drawing.Point(138, 138);
			this.txtProhibitSend.Name = "txtProhibitSend";
			this.txtProhibitSend.Size = new System.Drawing.Size(44, 23);
			this.txtProhibitSend.TabIndex = 12;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(44, 141);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(38, 17);
			this.Label3.TabIndex = 11;
			this.Label3.Text = "傳送檔案";
			// 
			// txtMaxDeletedItemRetention
			// 
			this.txtMaxDeletedItemRetention.AcceptsReturn = true;
			this.txtMaxDeletedItemRetention.Enabled = false;
			this.txtMaxDeletedItemRetention.Location = new System.Drawing.Point(138, 164);
			this.txtMaxDeletedItemRetention.Multiline = true;
			this.txtMaxDeletedItemRetention.Name = "txtMaxDeletedItemRetention";
			this.txtMaxDeletedItemRetention.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtMaxDeletedItemRetention.Size = new System.Drawing.Size(44, 23);
			this.txtMaxDeletedItemRetention.TabIndex = 8;
			// 
			// lblMaxDeletedItems
			// 
			this.lblMaxDeletedItems.AutoSize = true;
			this.lblMaxDeletedItems.Location = new System.Drawing.Point(86, 167);
			this.lblMaxDeletedItems.Name = "lblMaxDeletedItems";
			this.lblMaxDeletedItems.Size = new System.Drawing.Size(48, 17);
			this.lblMaxDeletedItems.TabIndex = 7;
			this.lblMaxDeletedItems.Text = "郵件天數";
			// 
			// chkImApiIisLogCleanupEnabled
			// 
			this.chkImApiIisLogCleanupEnabled.AutoSize = true;
			this.chkImApiIisLogCleanupEnabled.Location = new System.Drawing.Point(16, 340);
			this.chkImApiIisLogCleanupEnabled.Name = "chkImApiIisLogCleanupEnabled";
			this.chkImApiIisLogCleanupEnabled.Size = new System.Drawing.Size(57, 21);
			this.chkImApiIisLogCleanupEnabled.TabIndex = 32;
			this.chkImApiIisLogCleanupEnabled.UseVisualStyleBackColor = true;
			this.chkImApiIisLogCleanupEnabled.CheckedChanged += new System.EventHandler(this.chkImApiIisLogCleanupEnabled_CheckedChanged);
			// 
			// chkImApiLogEnabled
			// 
			this.chkImApiLogEnabled.AutoSize = true;
			this.chkImApiLogEnabled.Location = new System.Drawing.Point(16, 315);
			this.chkImApiLogEnabled.Name = "chkImApiLogEnabled";
			this.chkImApiLogEnabled.Size = new System.Drawing.Size(57, 21);
			this.chkImApiLogEnabled.TabIndex = 31;
			this.chkImApiLogEnabled.UseVisualStyleBackColor = true;
			this.chkImApiLogEnabled.CheckedChanged += new System.EventHandler(this.chkImApiLogEnabled_CheckedChanged);
			// 
			// chkImLogEnabled
			// 
			this.chkImLogEnabled.AutoSize = true;
			this.chkImLogEnabled.Location = new System.Drawing.Point(16, 290);
			this.chkImLogEnabled.Name = "chkImLogEnabled";
			this.chkImLogEnabled.Size = new System.Drawing.Size(57, 21);
			this.chkImLogEnabled.TabIndex = 30;
			this.chkImLogEnabled.UseVisualStyleBackColor = true;
			this.chkImLogEnabled.CheckedChanged += new System.EventHandler(this.chkImLogEnabled_CheckedChanged);
			// 
			// chkImMapiFlags
			// 
			this.chkImMapiFlags.AutoSize = true;
			this.chkImMapiFlags.Location = new System.Drawing.Point(16, 265);
			this.chkImMapiFlags.Name = "chkImMapiFlags";
			this.chkImMapiFlags.Size = new System.Drawing.Size(57, 21);
			this.chkImMapiFlags.TabIndex = 29;
			this.chkImMapiFlags.UseVisualStyleBackColor = true;
			this.chkImMapiFlags.CheckedChanged += new System.EventHandler(this.chkImMapiFlags_CheckedChanged);
			// 
			// chkImContentConversionTraceEnabled
			// 
			this.chkImContentConversionTraceEnabled.AutoSize = true;
			this.chkImContentConversionTraceEnabled.Location = new System.Drawing.Point(16, 240);
			this.chkImContentConversionTraceEnabled.Name = "chkImContentConversionTraceEnabled";
			this.chkImContentConversionTraceEnabled.Size = new System.Drawing.Size(57, 21);
			this.chkImContentConversionTraceEnabled.TabIndex = 28;
			this.chkImContentConversionTraceEnabled.UseVisualStyleBackColor = true;
			this.chkImContentConversionTraceEnabled.CheckedChanged += new System.EventHandler(this.chkImContentConversionTraceEnabled_CheckedChanged);
			// 
			// chkImGzipLevel
			// 
			this.chkImGzipLevel.AutoSize = true;
			this.chkImGzipLevel.Location = new System.Drawing.Point(16, 365);
			this.chkImGzipLevel.Name = "chkImGzipLevel";
			this.chkImGzipLevel.Size = new System.Drawing.Size(57, 21);
			this.chkImGzipLevel.TabIndex = 34;
			this.chkImGzipLevel.UseVisualStyleBackColor = true;
			this.chkImGzipLevel.CheckedChanged += new System.EventHandler(this.chkImGzipLevel_CheckedChanged);
			// 
			// lblMessage
			// 
			this.lblMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMessage.Location = new System.Drawing.Point(24, 32);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(34, 17);
			this.lblMessage.TabIndex = 6;
			// 
			// PropertySheetControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkImApiIisLogCleanupEnabled);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.chkImApiLogEnabled);
			this.Controls.Add(this.chkImLogEnabled);
			this.Controls.Add(this.lblWarningSize);
			this.Controls.Add(this.chkImMapiFlags);
			this.Controls.Add(this.lblReceiveSize);
			this.Controls.Add(this.chkImContentConversionTraceEnabled);
			this.Controls.Add(this.lblSendSize);
			this.Controls.Add(this.chkImGzipLevel);
			this.Controls.Add(this.txtProhibitSendReceive);
			this.Controls.Add(this.txtProhibitSend);
			this.Controls.Add(this.txtIssueWarning);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtMaxDeletedItemRetention);
			this.Controls.Add(this.txtQuotaWarning);
			this.Controls.Add(this.lblMaxDeletedItems);
			this.Controls.Add(this.lblSummary);
			this.Controls.Add(this.pctUser);
			this.Controls.Add(this.txtSummary);
			this.Name = "UserMailboxPropertyPageArchive";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(528, 416);
			((System.ComponentModel.ISupportInitialize)(this.pctUser)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
