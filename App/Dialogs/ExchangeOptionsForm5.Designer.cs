using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{

	partial class ExchangeOptionsForm5
	{	
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnExecute;
		private System.Windows.Forms.GroupBox grpOptions;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.CheckBox chkShowTransScript;
		private System.Windows.Forms.CheckBox chkLogNotNeeded;
		private System.Windows.Forms.CheckBox chkFailedLogOnComplete;
		private System.Windows.Forms.CheckBox chkAllLogOnComplete;
		private System.Windows.Forms.Button btnConnect;
		private System.Windows.Forms.Label lblDataBinding;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		
		#region ComponentDesigner ************************************
		private void InitializeComponent()
		{
			this.btnExecute = new System.Windows.Forms.Button();
			this.grpOptions = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDataBinding = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.chkAllLogOnComplete = new System.Windows.Forms.CheckBox();
			this.chkLogNotNeeded = new System.Windows.Forms.CheckBox();
			this.chkFailedLogOnComplete = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnConnect = new System.Windows.Forms.Button();
			this.chkShowTransScript = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.grpOptions.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnExecute
			// 
			this.btnExecute.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(44148);
			this.btnExecute.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(44152);
			this.btnExecute.Location = new System.Drawing.Point(BlobReader.ReadInt32(44156), BlobReader.ReadInt32(44160));
			this.btnExecute.Name = StringPool.ReadString(241);
			this.btnExecute.Size = new System.Drawing.Size(BlobReader.ReadInt32(44164), BlobReader.ReadInt32(44168));
			this.btnExecute.TabIndex = BlobReader.ReadInt32(44172);
			this.btnExecute.Text = StringPool.ReadString(258);
			this.btnExecute.UseVisualStyleBackColor = BlobReader.ReadInt32(44176) != 0;
			// 
			// grpOptions
			// 
			this.grpOptions.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(44180);
			this.grpOptions.Controls.Add(this.label1);
			this.grpOptions.Controls.Add(this.lblDataBinding);
			this.grpOptions.Controls.Add(this.label4);
			this.grpOptions.Controls.Add(this.chkAllLogOnComplete);
			this.grpOptions.Controls.Add(this.chkLogNotNeeded);
			this.grpOptions.Controls.Add(this.chkFailedLogOnComplete);
			this.grpOptions.Controls.Add(this.label2);
			this.grpOptions.Controls.Add(this.label3);
			this.grpOptions.Location = new System.Drawing.Point(BlobReader.ReadInt32(44184), BlobReader.ReadInt32(44188));
			this.grpOptions.Name = StringPool.ReadString(265);
			this.grpOptions.Size = new System.Drawing.Size(BlobReader.ReadInt32(44192), BlobReader.ReadInt32(44196));
			this.grpOptions.TabIndex = BlobReader.ReadInt32(44200);
			this.grpOptions.TabStop = BlobReader.ReadInt32(44204) != 0;
			// 
			// label1
			// 
			this.label1.AutoSize = BlobReader.ReadInt32(44208) != 0;
			this.label1.Location = new System.Drawing.Point(BlobReader.ReadInt32(44212), BlobReader.ReadInt32(44216));
			this.label1.Name = StringPool.ReadString(62747);
			this.label1.Size = new System.Drawing.Size(BlobReader.ReadInt32(44220), BlobReader.ReadInt32(44224));
			this.label1.TabIndex = BlobReader.ReadInt32(44228);
			this.label1.Text = StringPool.ReadString(62788);
			// 
			// lblDataBinding
			// 
			this.lblDataBinding.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(44232);
			this.lblDataBinding.Location = new System.Drawing.Point(BlobReader.ReadInt32(44236), BlobReader.ReadInt32(44240));
			this.lblDataBinding.Name = StringPool.ReadString(1643);
			this.lblDataBinding.Size = new System.Drawing.Size(BlobReader.ReadInt32(44244), BlobReader.ReadInt32(44248));
			this.lblDataBinding.TabIndex = BlobReader.ReadInt32(44252);
			// 
			// label4
			// 
			this.label4.AutoSize = BlobReader.ReadInt32(44256) != 0;
			this.label4.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(44260), (System.Drawing.FontStyle)BlobReader.ReadInt32(44264), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(44268), (byte)BlobReader.ReadInt32(44272));
			this.label4.Location = new System.Drawing.Point(BlobReader.ReadInt32(44276), BlobReader.ReadInt32(44280));
			this.label4.Name = StringPool.ReadString(663);
			this.label4.Size = new System.Drawing.Size(BlobReader.ReadInt32(44284), BlobReader.ReadInt32(44288));
			this.label4.TabIndex = BlobReader.ReadInt32(44292);
			this.label4.Tag = "";
			this.label4.Text = StringPool.ReadString(10796);
			// 
			// chkAllLogOnComplete
			// 
			this.chkAllLogOnComplete.AutoSize = BlobReader.ReadInt32(44296) != 0;
			this.chkAllLogOnComplete.Location = new System.Drawing.Point(BlobReader.ReadInt32(44300), BlobReader.ReadInt32(44304));
			this.chkAllLogOnComplete.Name = "chkAllLogOnComplete";
			this.chkAllLogOnComplete.Size = new System.Drawing.Size(BlobReader.ReadInt32(44308), BlobReader.ReadInt32(44312));
			this.chkAllLogOnComplete.TabIndex = BlobReader.ReadInt32(44316);
			this.chkAllLogOnComplete.Text = StringPool.ReadString(1344);
			this.chkAllLogOnComplete.UseVisualStyleBackColor = BlobReader.ReadInt32(44320) != 0;
			this.chkAllLogOnComplete.CheckedChanged += new System.EventHandler(this._chkBox_CheckedChanged);
			// 
			// chkLogNotNeeded
			// 
			this.chkLogNotNeeded.AutoSize = BlobReader.ReadInt32(44324) != 0;
			this.chkLogNotNeeded.Location = new System.Drawing.Point(BlobReader.ReadInt32(44328), BlobReader.ReadInt32(44332));
			this.chkLogNotNeeded.Name = "chkLogNotNeeded";
			this.chkLogNotNeeded.Size = new System.Drawing.Size(BlobReader.ReadInt32(44336), BlobReader.ReadInt32(44340));
			this.chkLogNotNeeded.TabIndex = BlobReader.ReadInt32(44344);
			this.chkLogNotNeeded.Text = StringPool.ReadString(1393);
			this.chkLogNotNeeded.UseVisualStyleBackColor = BlobReader.ReadInt32(44348) != 0;
			this.chkLogNotNeeded.CheckedChanged += new System.EventHandler(this._chkBox_CheckedChanged);
			// 
			// chkFailedLogOnComplete
			// 
			this.chkFailedLogOnComplete.AutoSize = BlobReader.ReadInt32(44352) != 0;
			this.chkFailedLogOnComplete.Location = new System.Drawing.Point(BlobReader.ReadInt32(44356), BlobReader.ReadInt32(44360));
			this.chkFailedLogOnComplete.Name = "chkFailedLogOnComplete";
			this.chkFailedLogOnComplete.Size = new System.Drawing.Size(BlobReader.ReadInt32(44364), BlobReader.ReadInt32(44368));
			this.chkFailedLogOnComplete.TabIndex = BlobReader.ReadInt32(44372);
			this.chkFailedLogOnComplete.Text = StringPool.ReadString(1438);
			this.chkFailedLogOnComplete.UseVisualStyleBackColor = BlobReader.ReadInt32(44376) != 0;
			this.chkFailedLogOnComplete.CheckedChanged += new System.EventHandler(this._chkBox_CheckedChanged);
			// 
			// label2
			// 
			this.label2.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(44380);
			this.label2.Location = new System.Drawing.Point(BlobReader.ReadInt32(44384), BlobReader.ReadInt32(44388));
			this.label2.Name = StringPool.ReadString(20890);
			this.label2.Size = new System.Drawing.Size(BlobReader.ReadInt32(44392), BlobReader.ReadInt32(44396));
			this.label2.TabIndex = BlobReader.ReadInt32(44400);
			// 
			// label3
			// 
			this.label3.AutoSize = BlobReader.ReadInt32(44404) != 0;
			this.label3.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(44408), (System.Drawing.FontStyle)BlobReader.ReadInt32(44412), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(44416), (byte)BlobReader.ReadInt32(44420));
			this.label3.Location = new System.Drawing.Point(BlobReader.ReadInt32(44424), BlobReader.ReadInt32(44428));
			this.label3.Name = StringPool.ReadString(1664);
			this.label3.Size = new System.Drawing.Size(BlobReader.ReadInt32(44432), BlobReader.ReadInt32(44436));
			this.label3.TabIndex = BlobReader.ReadInt32(44440);
			this.label3.Tag = "";
			this.label3.Text = StringPool.ReadString(1691);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(44444);
			this.btnCancel.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(44448);
			this.btnCancel.Location = new System.Drawing.Point(BlobReader.ReadInt32(44452), BlobReader.ReadInt32(44456));
			this.btnCancel.Name = StringPool.ReadString(809);
			this.btnCancel.Size = new System.Drawing.Size(BlobReader.ReadInt32(44460), BlobReader.ReadInt32(44464));
			this.btnCancel.TabIndex = BlobReader.ReadInt32(44468);
			this.btnCancel.Text = StringPool.ReadString(830);
			this.btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(44472) != 0;
			// 
			// btnConnect
			// 
			this.btnConnect.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(44476);
			this.btnConnect.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(44480);
			this.btnConnect.Location = new System.Drawing.Point(BlobReader.ReadInt32(44484), BlobReader.ReadInt32(44488));
			this.btnConnect.Name = StringPool.ReadString(31979);
			this.btnConnect.Size = new System.Drawing.Size(BlobReader.ReadInt32(44492), BlobReader.ReadInt32(44496));
			this.btnConnect.TabIndex = BlobReader.ReadInt32(44500);
			this.btnConnect.Text = StringPool.ReadString(876);
			this.btnConnect.UseVisualStyleBackColor = BlobReader.ReadInt32(44504) != 0;
			// 
			// chkShowTransScript
			// 
			this.chkShowTransScript.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(44508);
			this.chkShowTransScript.AutoSize = BlobReader.ReadInt32(44512) != 0;
			this.chkShowTransScript.Location = new System.Drawing.Point(BlobReader.ReadInt32(44516), BlobReader.ReadInt32(44520));
			this.chkShowTransScript.Name = "chkShowTransScript";
			this.chkShowTransScript.Size = new System.Drawing.Size(BlobReader.ReadInt32(44524), BlobReader.ReadInt32(44528));
			this.chkShowTransScript.TabIndex = BlobReader.ReadInt32(44532);
			this.chkShowTransScript.Text = StringPool.ReadString(20540);
			this.chkShowTransScript.UseVisualStyleBackColor = BlobReader.ReadInt32(44536) != 0;
			this.chkShowTransScript.CheckedChanged += new System.EventHandler(this._chkBox_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = BlobReader.ReadInt32(44540) != 0;
			this.label5.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(44544), (System.Drawing.FontStyle)BlobReader.ReadInt32(44548), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(44552), (byte)BlobReader.ReadInt32(44556));
			this.label5.Location = new System.Drawing.Point(BlobReader.ReadInt32(44560), BlobReader.ReadInt32(44564));
			this.label5.Name = StringPool.ReadString(21130);
			this.label5.Size = new System.Drawing.Size(BlobReader.ReadInt32(44568), BlobReader.ReadInt32(44572));
			this.label5.TabIndex = BlobReader.ReadInt32(44576);
			this.label5.Text = StringPool.ReadString(62928);
			// 
			// label6
			// 
			this.label6.AutoEllipsis = BlobReader.ReadInt32(44580) != 0;
			this.label6.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(44584), (System.Drawing.FontStyle)BlobReader.ReadInt32(44588), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(44592), (byte)BlobReader.ReadInt32(44596));
			this.label6.Location = new System.Drawing.Point(BlobReader.ReadInt32(44600), BlobReader.ReadInt32(44604));
			this.label6.Name = StringPool.ReadString(21204);
			this.label6.Size = new System.Drawing.Size(BlobReader.ReadInt32(44608), BlobReader.ReadInt32(44612));
			this.label6.TabIndex = BlobReader.ReadInt32(44616);
			this.label6.Text = StringPool.ReadString(21227);
			// 
			// ExchangeOptionsForm5
			// 
			this.AcceptButton = this.btnExecute;
			this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(44620), BlobReader.ReadSingle(44624));
			this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(44628);
			this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(44632), BlobReader.ReadInt32(44636));
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.chkShowTransScript);
			this.Controls.Add(this.btnConnect);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnExecute);
			this.Controls.Add(this.grpOptions);
			this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(44640);
			this.HelpButton = BlobReader.ReadInt32(44644) != 0;
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this._HelpButtonClicked);
			this.MaximizeBox = BlobReader.ReadInt32(44648) != 0;
			this.MinimizeBox = BlobReader.ReadInt32(44652) != 0;
			this.Name = StringPool.ReadString(62977);
			this.ShowIcon = BlobReader.ReadInt32(44656) != 0;
			this.ShowInTaskbar = BlobReader.ReadInt32(44660) != 0;
			this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(44664);
			this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(44668);
			this.Text = StringPool.ReadString(63020);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._FormClosing);
			this.grpOptions.ResumeLayout(BlobReader.ReadInt32(44672) != 0);
			this.grpOptions.PerformLayout();
			this.ResumeLayout(BlobReader.ReadInt32(44676) != 0);
			this.PerformLayout();
		}
		#endregion  ComponentDesigner ************************************
    }
}
