/*
 * A modal WinForms dialog that runs one PowerShell cmdlet and shows nine properties of its result
 * in fixed labels. ShowCmdletDialog builds the form, gives it the executor and cmdlet name, and
 * shows it modally. The Load event then runs the same refresh as the Refresh button. A refresh
 * disables the group box, shows a status label, runs the command synchronously on the UI thread,
 * and then fills the labels or reports the errors. The executor and cmdletName must be set before
 * ShowDialog, because Load reads them.
 */
namespace App.Dialogs
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Management.Automation;

	using LordeTro.Shared.Domain;
	using LordeTro.Shared.Domain.PowerShell;
	using LordeTro.Shared.Infrastructure;
	using LordeTro.Shared.Infrastructure.Interfaces;
	using LordeTro.Shared.Infrastructure.Models;

	internal sealed class CmdletDialog2 : Form
	{
		/// <summary>
		/// Set true before the command runs. The finally block in DoInvokeCmdlet clears it, and
		/// btnRefresh_Click waits on it.
		/// </summary>
		private bool isRunningCmdlet;
		private CmdletCommand currentCommand;
		private PowerShellExecutor executor;
		private readonly IUserInteraction userInteraction;
		private string cmdletName;

		private IContainer components;
		private Button btnClose;
		private GroupBox grpSubscription;
		private Label lblStatus;
		private Button btnRefresh;
		private ImageList imageList;
		private Label lbl_UnifiedProxyDomain;
		private Label lbl__IsLyncServer;
		private Label lbl_ConfExternalUrl;
		private Label lbl__Id;
		private Label lbl__Name;
		private Label lblCaption5;
		private Label lblCaption6;
		private Label lblCaption7;
		private Label lblCaption8;
		private Label lblCaption9;
		private Label lbl_ConferencingServer;
		private Label lblCaption1;
		private Label lbl_ExchangeServers;
		private Label lblCaption2;
		private Label lbl_UnifiedMailboxProxyDomain;
		private Label lblCaption3;
		private Label lbl__CasServer;
		private Label lblCaption4;

		#region Constructor

		private CmdletDialog2(IUserInteraction ui)
		{
			base.Icon = UiResources.ApplicationIcon;
			InitializeComponent();

			this.userInteraction = ui;
		}

		#endregion

		/// <summary>
		/// Without an activated license this returns OK without showing anything, which matches
		/// what a closed dialog returns. The using block disposes the form on both paths.
		/// </summary>
		internal static DialogResult ShowCmdletDialog(IWin32Window owner, string subscriptionName, string cmdletName, PowerShellExecutor powerShell, IUserInteraction ui)
		{
			using (CmdletDialog2 editor = new CmdletDialog2(ui))
			{
				if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
				{
					return DialogResult.OK;
				}

				editor.executor = powerShell;
				
				editor.grpSubscription.Text = string.Format(UiResources.WhichSubscriptionDoYouWantToModify, subscriptionName);
				editor.cmdletName = cmdletName;

				return editor.ShowDialog(owner);
			}
		}

		/// <summary>
		/// Any non-null Errors collection, even an empty one, counts as failure. The errors are
		/// joined one per line and shown, and the labels keep their previous text.
		/// </summary>
		private void WriteOutput(ICollection<PSObject> output)
		{
			if (executor.Errors != null)
			{
				string msg = "";
				foreach (var obj in executor.Errors)
				{
					msg = msg + obj + Environment.NewLine;
				}

				userInteraction.ShowMessage(null, string.Format(UiResources.SubscriptionSelectedWithValue, msg), EventSeverity.Debug, false);
				isRunningCmdlet = false;
				return;
			}

			// Each returned object overwrites all nine labels, so with several results the last
			// one wins. A null value shows the same placeholder text the designer assigns at
			// startup. If a property name is missing, the indexer yields null and .Value throws,
			// which DoInvokeCmdlet catches.
			foreach (PSObject obj in output)
			{
				lbl__Id.Text = obj.Properties["Id"].Value == null ? StringPool.ReadString(8717) : obj.Properties["Id"].Value.ToString();
				lbl__Name.Text = obj.Properties["Name"].Value == null ? StringPool.ReadString(8717) : obj.Properties["Name"].Value.ToString();
				lbl_UnifiedProxyDomain.Text = obj.Properties["UnifiedProxyDomain"].Value == null ? StringPool.ReadString(8717) : obj.Properties["UnifiedProxyDomain"].Value.ToString();
				lbl_UnifiedMailboxProxyDomain.Text = obj.Properties["UnifiedMailboxProxyDomain"].Value == null ? StringPool.ReadString(8717) : obj.Properties["UnifiedMailboxProxyDomain"].Value.ToString();
				lbl__CasServer.Text = obj.Properties["CasServer"].Value == null ? StringPool.ReadString(8717) : obj.Properties["CasServer"].Value.ToString();
				lbl_ExchangeServers.Text = obj.Properties["ExchangeServers"].Value == null ? StringPool.ReadString(8717) : obj.Properties["ExchangeServers"].Value.ToString();
				lbl_ConferencingServer.Text = obj.Properties["ConferencingServer"].Value == null ? StringPool.ReadString(8717) : obj.Properties["ConferencingServer"].Value.ToString();
				lbl_ConfExternalUrl.Text = obj.Properties["ConferencingServerExternalUrl"].Value == null ? StringPool.ReadString(8717) : obj.Properties["ConferencingServerExternalUrl"].Value.ToString();
				lbl__IsLyncServer.Text = obj.Properties["IsLyncServer"].Value == null ? StringPool.ReadString(8717) : obj.Properties["IsLyncServer"].Value.ToString();
			}
		}

		/// <summary>
		/// Runs the command and writes its output. Any exception from execution or from filling the
		/// labels is reported as a warning instead of escaping into the click or Load handler.
		/// </summary>
		private void DoInvokeCmdlet(CmdletCommand command)
		{
			try
			{
				isRunningCmdlet = true;
				Collection<PSObject> output = executor.Execute(command, false);
				WriteOutput(output);
			}
			catch (Exception ex)
			{
				userInteraction.ShowException(StringPool.ReadString(8972), ex, EventSeverity.Warning);
			}
			finally
			{
				isRunningCmdlet = false;
			}
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			grpSubscription.Enabled = false;
			lblStatus.Text = UiResources.LoadingPleaseWait;
			lblStatus.Visible = true;
			// Forces an immediate repaint so the status text appears before the synchronous
			// command blocks the UI thread.
			lblStatus.Refresh();

			// A new command object is built on every refresh from the cmdletName stored by
			// ShowCmdletDialog.
			currentCommand = new CmdletCommand(cmdletName, StringPool.ReadString(9055), StringPool.ReadString(9055), ExchangeVersions.All);
			DoInvokeCmdlet(currentCommand);

			while (isRunningCmdlet)
			{
				Application.DoEvents();
			}

			lblStatus.Visible = false;
			grpSubscription.Enabled = true;
		}

		/// <summary>
		/// Any close with a reason other than None reports OK to the caller, so closing from the
		/// title bar gives the same result as btnClose.
		/// </summary>
		private void CmdletDialog2_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.None)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Fetches the data once as soon as the form opens, so the labels are filled without a
		/// click.
		/// </summary>
		private void CmdletDialog2_Load(object sender, EventArgs e)
		{
			btnRefresh_Click(this, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CmdletDialog2));
			this.imageList = new ImageList(this.components);
			this.btnClose = new Button();
			this.grpSubscription = new GroupBox();
			this.btnRefresh = new Button();
			this.lbl_ConferencingServer = new Label();
			this.lblCaption1 = new Label();
			this.lbl_ExchangeServers = new Label();
			this.lblCaption2 = new Label();
			this.lbl_UnifiedMailboxProxyDomain = new Label();
			this.lblCaption3 = new Label();
			this.lbl__CasServer = new Label();
			this.lblCaption4 = new Label();
			this.lblStatus = new Label();
			this.lbl_UnifiedProxyDomain = new Label();
			this.lbl__IsLyncServer = new Label();
			this.lbl_ConfExternalUrl = new Label();
			this.lbl__Id = new Label();
			this.lbl__Name = new Label();
			this.lblCaption5 = new Label();
			this.lblCaption6 = new Label();
			this.lblCaption7 = new Label();
			this.lblCaption8 = new Label();
			this.lblCaption9 = new Label();
			this.grpSubscription.SuspendLayout();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = (ImageListStreamer)resources.GetObject(StringPool.ReadString(9106));
			this.imageList.TransparentColor = Color.Transparent;
			this.imageList.Images.SetKeyName(0, StringPool.ReadString(9167));
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = DialogResult.OK;
			this.btnClose.Location = new Point(397, 320);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = StringPool.ReadString(9200);
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// grpSubscription
			// 
			this.grpSubscription.Controls.Add(this.btnRefresh);
			this.grpSubscription.Controls.Add(this.lbl_ConferencingServer);
			this.grpSubscription.Controls.Add(this.lblCaption1);
			this.grpSubscription.Controls.Add(this.lbl_ExchangeServers);
			this.grpSubscription.Controls.Add(this.lblCaption2);
			this.grpSubscription.Controls.Add(this.lbl_UnifiedMailboxProxyDomain);
			this.grpSubscription.Controls.Add(this.lblCaption3);
			this.grpSubscription.Controls.Add(this.lbl__CasServer);
			this.grpSubscription.Controls.Add(this.lblCaption4);
			this.grpSubscription.Controls.Add(this.lblStatus);
			this.grpSubscription.Controls.Add(this.lbl_UnifiedProxyDomain);
			this.grpSubscription.Controls.Add(this.lbl__IsLyncServer);
			this.grpSubscription.Controls.Add(this.lbl_ConfExternalUrl);
			this.grpSubscription.Controls.Add(this.lbl__Id);
			this.grpSubscription.Controls.Add(this.lbl__Name);
			this.grpSubscription.Controls.Add(this.lblCaption5);
			this.grpSubscription.Controls.Add(this.lblCaption6);
			this.grpSubscription.Controls.Add(this.lblCaption7);
			this.grpSubscription.Controls.Add(this.lblCaption8);
			this.grpSubscription.Controls.Add(this.lblCaption9);
			this.grpSubscription.Location = new Point(12, 12);
			this.grpSubscription.Name = "grpSubscription";
			this.grpSubscription.Size = new Size(460, 300);
			this.grpSubscription.TabIndex = 0;
			this.grpSubscription.TabStop = false;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Location = new Point(379, 19);
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new Size(75, 23);
			this.btnRefresh.TabIndex = 0;
			this.btnRefresh.Text = StringPool.ReadString(9240);
			this.btnRefresh.UseVisualStyleBackColor = true;
			this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
			// 
			// lbl_ConferencingServer
			// 
			this.lbl_ConferencingServer.AutoSize = true;
			this.lbl_ConferencingServer.Location = new Point(160, 50);
			this.lbl_ConferencingServer.Name = "lbl_ConferencingServer";
			this.lbl_ConferencingServer.Size = new Size(10, 13);
			this.lbl_ConferencingServer.TabIndex = 1;
			this.lbl_ConferencingServer.Text = StringPool.ReadString(8717);
			// 
			// lblCaption1
			// 
			this.lblCaption1.AutoSize = true;
			this.lblCaption1.Location = new Point(6, 50);
			this.lblCaption1.Name = "lblCaption1";
			this.lblCaption1.Size = new Size(100, 13);
			this.lblCaption1.TabIndex = 2;
			this.lblCaption1.Text = StringPool.ReadString(9321);
			// 
			// lbl_ExchangeServers
			// 
			this.lbl_ExchangeServers.AutoSize = true;
			this.lbl_ExchangeServers.Location = new Point(160, 74);
			this.lbl_ExchangeServers.Name = "lbl_ExchangeServers";
			this.lbl_ExchangeServers.Size = new Size(10, 13);
			this.lbl_ExchangeServers.TabIndex = 3;
			this.lbl_ExchangeServers.Text = StringPool.ReadString(8717);
			// 
			// lblCaption2
			// 
			this.lblCaption2.AutoSize = true;
			this.lblCaption2.Location = new Point(6, 74);
			this.lblCaption2.Name = "lblCaption2";
			this.lblCaption2.Size = new Size(100, 13);
			this.lblCaption2.TabIndex = 4;
			this.lblCaption2.Text = StringPool.ReadString(9426);
			// 
			// lbl_UnifiedMailboxProxyDomain
			// 
			this.lbl_UnifiedMailboxProxyDomain.AutoSize = true;
			this.lbl_UnifiedMailboxProxyDomain.Location = new Point(160, 98);
			this.lbl_UnifiedMailboxProxyDomain.Name = "lbl_UnifiedMailboxProxyDomain";
			this.lbl_UnifiedMailboxProxyDomain.Size = new Size(10, 13);
			this.lbl_UnifiedMailboxProxyDomain.TabIndex = 5;
			this.lbl_UnifiedMailboxProxyDomain.Text = StringPool.ReadString(8717);
			// 
			// lblCaption3
			// 
			this.lblCaption3.AutoSize = true;
			this.lblCaption3.Location = new Point(6, 98);
			this.lblCaption3.Name = "lblCaption3";
			this.lblCaption3.Size = new Size(100, 13);
			this.lblCaption3.TabIndex = 6;
			this.lblCaption3.Text = StringPool.ReadString(9523);
			// 
			// lbl__CasServer
			// 
			this.lbl__CasServer.AutoSize = true;
			this.lbl__CasServer.Location = new Point(160, 122);
			this.lbl__CasServer.Name = "lbl__CasServer";
			this.lbl__CasServer.Size = new Size(10, 13);
			this.lbl__CasServer.TabIndex = 7;
			this.lbl__CasServer.Text = StringPool.ReadString(8717);
			// 
			// lblCaption4
			// 
			this.lblCaption4.AutoSize = true;
			this.lblCaption4.Location = new Point(6, 122);
			this.lblCaption4.Name = "lblCaption4";
			this.lblCaption4.Size = new Size(100, 13);
			this.lblCaption4.TabIndex = 8;
			this.lblCaption4.Text = StringPool.ReadString(9626);
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new Point(6, 24);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new Size(100, 13);
			this.lblStatus.TabIndex = 9;
			this.lblStatus.Text = StringPool.ReadString(9694);
			this.lblStatus.Visible = false;
			// 
			// lbl_UnifiedProxyDomain
			// 
			this.lbl_UnifiedProxyDomain.AutoSize = true;
			this.lbl_UnifiedProxyDomain.Location = new Point(160, 146);
			this.lbl_UnifiedProxyDomain.Name = "lbl_UnifiedProxyDomain";
			this.lbl_UnifiedProxyDomain.Size = new Size(10, 13);
			this.lbl_UnifiedProxyDomain.TabIndex = 10;
			this.lbl_UnifiedProxyDomain.Text = StringPool.ReadString(8717);
			// 
			// lbl__IsLyncServer
			// 
			this.lbl__IsLyncServer.AutoSize = true;
			this.lbl__IsLyncServer.Location = new Point(160, 170);
			this.lbl__IsLyncServer.Name = "lbl__IsLyncServer";
			this.lbl__IsLyncServer.Size = new Size(10, 13);
			this.lbl__IsLyncServer.TabIndex = 11;
			this.lbl__IsLyncServer.Text = StringPool.ReadString(8717);
			// 
			// lbl_ConfExternalUrl
			// 
			this.lbl_ConfExternalUrl.AutoSize = true;
			this.lbl_ConfExternalUrl.Location = new Point(160, 194);
			this.lbl_ConfExternalUrl.Name = "lbl_ConfExternalUrl";
			this.lbl_ConfExternalUrl.Size = new Size(10, 13);
			this.lbl_ConfExternalUrl.TabIndex = 12;
			this.lbl_ConfExternalUrl.Text = StringPool.ReadString(8717);
			// 
			// lbl__Id
			// 
			this.lbl__Id.AutoEllipsis = true;
			this.lbl__Id.Location = new Point(160, 218);
			this.lbl__Id.Name = "lbl__Id";
			this.lbl__Id.Size = new Size(290, 13);
			this.lbl__Id.TabIndex = 13;
			this.lbl__Id.Text = StringPool.ReadString(8717);
			// 
			// lbl__Name
			// 
			this.lbl__Name.AutoSize = true;
			this.lbl__Name.Location = new Point(160, 242);
			this.lbl__Name.Name = "lbl__Name";
			this.lbl__Name.Size = new Size(10, 13);
			this.lbl__Name.TabIndex = 14;
			this.lbl__Name.Text = StringPool.ReadString(8717);
			// 
			// lblCaption5
			// 
			this.lblCaption5.AutoSize = true;
			this.lblCaption5.Location = new Point(6, 146);
			this.lblCaption5.Name = "lblCaption5";
			this.lblCaption5.Size = new Size(100, 13);
			this.lblCaption5.TabIndex = 15;
			this.lblCaption5.Text = StringPool.ReadString(10059);
			// 
			// lblCaption6
			// 
			this.lblCaption6.AutoSize = true;
			this.lblCaption6.Location = new Point(6, 170);
			this.lblCaption6.Name = "lblCaption6";
			this.lblCaption6.Size = new Size(100, 13);
			this.lblCaption6.TabIndex = 16;
			this.lblCaption6.Text = StringPool.ReadString(10127);
			// 
			// lblCaption7
			// 
			this.lblCaption7.AutoSize = true;
			this.lblCaption7.Location = new Point(6, 194);
			this.lblCaption7.Name = "lblCaption7";
			this.lblCaption7.Size = new Size(100, 13);
			this.lblCaption7.TabIndex = 17;
			this.lblCaption7.Text = StringPool.ReadString(10199);
			// 
			// lblCaption8
			// 
			this.lblCaption8.AutoSize = true;
			this.lblCaption8.Location = new Point(6, 218);
			this.lblCaption8.Name = "lblCaption8";
			this.lblCaption8.Size = new Size(100, 13);
			this.lblCaption8.TabIndex = 18;
			this.lblCaption8.Text = StringPool.ReadString(10261);
			// 
			// lblCaption9
			// 
			this.lblCaption9.AutoSize = true;
			this.lblCaption9.Location = new Point(6, 242);
			this.lblCaption9.Name = "lblCaption9";
			this.lblCaption9.Size = new Size(100, 13);
			this.lblCaption9.TabIndex = 19;
			this.lblCaption9.Text = StringPool.ReadString(3344);
			// 
			// CmdletDialog2
			// 
			this.AcceptButton = this.btnClose;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(484, 355);
			this.Controls.Add(this.grpSubscription);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CmdletDialog2";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = SizeGripStyle.Hide;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = StringPool.ReadString(10365);
			this.FormClosing += new FormClosingEventHandler(this.CmdletDialog2_FormClosing);
			this.Load += new EventHandler(this.CmdletDialog2_Load);
			this.grpSubscription.ResumeLayout(false);
			this.grpSubscription.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
