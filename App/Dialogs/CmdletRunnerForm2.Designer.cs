namespace App.Dialogs
{
    partial class CmdletRunnerForm2
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.btnRunLicense = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSkip = new System.Windows.Forms.Button();
			this.chbShowCriteria = new System.Windows.Forms.CheckBox();
			this.lblTotals = new System.Windows.Forms.Label();
			this.lblUser = new System.Windows.Forms.Label();
			this.gpCriteria = new System.Windows.Forms.GroupBox();
			this.chkShowTerminated = new System.Windows.Forms.CheckBox();
			this.numDaysSinceLastLogon = new System.Windows.Forms.NumericUpDown();
			this.chkUseLastLogon = new System.Windows.Forms.CheckBox();
			this.gpCriteria.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDaysSinceLastLogon)).BeginInit();
			this.SuspendLayout();
			// 
			// btnRunLicense
			// 
			this.btnRunLicense.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRunLicense.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnRunLicense.Location = new System.Drawing.Point(206, 205);
			this.btnRunLicense.Name = "btnRunLicense";
			this.btnRunLicense.Size = new System.Drawing.Size(80, 24);
			this.btnRunLicense.TabIndex = 5;
			this.btnRunLicense.Text = "Run License";
			this.btnRunLicense.UseVisualStyleBackColor = true;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(380, 205);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(80, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnSkip
			// 
			this.btnSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSkip.DialogResult = System.Windows.Forms.DialogResult.No;
			this.btnSkip.Location = new System.Drawing.Point(293, 205);
			this.btnSkip.Name = "btnSkip";
			this.btnSkip.Size = new System.Drawing.Size(80, 24);
			this.btnSkip.TabIndex = 6;
			this.btnSkip.Text = "Skip";
			this.btnSkip.UseVisualStyleBackColor = true;
			// 
			// chbShowCriteria
			// 
			this.chbShowCriteria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.chbShowCriteria.AutoSize = true;
			this.chbShowCriteria.Location = new System.Drawing.Point(96, 175);
			this.chbShowCriteria.Name = "chbShowCriteria";
			this.chbShowCriteria.Size = new System.Drawing.Size(151, 17);
			this.chbShowCriteria.TabIndex = 4;
			this.chbShowCriteria.Text = "Ask For License Criteria.";
			this.chbShowCriteria.UseVisualStyleBackColor = true;
			this.chbShowCriteria.CheckedChanged += new System.EventHandler(this.chbShowCriteria_CheckedChanged);
			// 
			// lblTotals
			// 
			this.lblTotals.AutoSize = true;
			this.lblTotals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotals.Location = new System.Drawing.Point(93, 37);
			this.lblTotals.Name = "lblTotals";
			this.lblTotals.Size = new System.Drawing.Size(57, 13);
			this.lblTotals.TabIndex = 25;
			this.lblTotals.Text = "lblTotals";
			// 
			// lblUser
			// 
			this.lblUser.AutoEllipsis = true;
			this.lblUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUser.Location = new System.Drawing.Point(93, 16);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(364, 16);
			this.lblUser.TabIndex = 26;
			this.lblUser.Text = "lblUser";
			// 
			// gpCriteria
			// 
			this.gpCriteria.Controls.Add(this.chkShowTerminated);
			this.gpCriteria.Controls.Add(this.numDaysSinceLastLogon);
			this.gpCriteria.Controls.Add(this.chkUseLastLogon);
			this.gpCriteria.Location = new System.Drawing.Point(96, 77);
			this.gpCriteria.Name = "gpCriteria";
			this.gpCriteria.Size = new System.Drawing.Size(364, 92);
			this.gpCriteria.TabIndex = 27;
			this.gpCriteria.TabStop = false;
			// 
			// chkShowTerminated
			// 
			this.chkShowTerminated.AutoSize = true;
			this.chkShowTerminated.Location = new System.Drawing.Point(7, 20);
			this.chkShowTerminated.Name = "chkShowTerminated";
			this.chkShowTerminated.Size = new System.Drawing.Size(253, 17);
			this.chkShowTerminated.TabIndex = 1;
			this.chkShowTerminated.Text = "All Users Who Logon\'s are after Termination Date.";
			this.chkShowTerminated.UseVisualStyleBackColor = true;
			// 
			// numDaysSinceLastLogon
			// 
			this.numDaysSinceLastLogon.Enabled = false;
			this.numDaysSinceLastLogon.Location = new System.Drawing.Point(7, 58);
			this.numDaysSinceLastLogon.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numDaysSinceLastLogon.Name = "numDaysSinceLastLogon";
			this.numDaysSinceLastLogon.Size = new System.Drawing.Size(60, 20);
			this.numDaysSinceLastLogon.TabIndex = 0;
			this.numDaysSinceLastLogon.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// chkUseLastLogon
			// 
			this.chkUseLastLogon.AutoSize = true;
			this.chkUseLastLogon.Location = new System.Drawing.Point(73, 59);
			this.chkUseLastLogon.Name = "chkUseLastLogon";
			this.chkUseLastLogon.Size = new System.Drawing.Size(160, 17);
			this.chkUseLastLogon.TabIndex = 2;
			this.chkUseLastLogon.Text = "Minutes Since Last Logon.";
			this.chkUseLastLogon.UseVisualStyleBackColor = true;
			this.chkUseLastLogon.CheckedChanged += new System.EventHandler(this.chkUseLastLogon_CheckedChanged);
			// 
			// DialogForm
			// 
			this.AcceptButton = this.btnRunLicense;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(470, 237);
			this.Controls.Add(this.lblTotals);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.chbShowCriteria);
			this.Controls.Add(this.btnSkip);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnRunLicense);
			this.Controls.Add(this.gpCriteria);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DialogForm_HelpButtonClicked);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ExchangeTasks365";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogForm_FormClosing);
			this.Load += new System.EventHandler(this.DialogForm_Load);
			this.gpCriteria.ResumeLayout(false);
			this.gpCriteria.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDaysSinceLastLogon)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnRunLicense;
        private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSkip;
		private System.Windows.Forms.CheckBox chbShowCriteria;
		private System.Windows.Forms.Label lblTotals;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.GroupBox gpCriteria;
		private System.Windows.Forms.CheckBox chkShowTerminated;
		private System.Windows.Forms.NumericUpDown numDaysSinceLastLogon;
		private System.Windows.Forms.CheckBox chkUseLastLogon;
	}
}
