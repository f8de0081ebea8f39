/*
 * Shows a modal dialog that reads the current criteria for one Exchange object through PowerShell
 * and returns the user's edits as command parameters. RunCmdlet sets the executor and row, then
 * shows the form. On Load, UpdateSummary runs a query through UpdateData, and UpdateCounters
 * either reports errors or copies the returned values into the controls. After the user picks OK,
 * RunCmdlet writes the checkbox and minute values into the caller's command. isRunningCmdlet is
 * set by UpdateData and cleared by UpdateCounters or the catch.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed partial class CmdletRunnerForm2 : System.Windows.Forms.Form
	{
		private IExchangeObject currentRow = null;
		private bool isRunningCmdlet = false;
		private CmdletCommand currentCommand = null;
		private PowerShellExecutor executor = null;
		private readonly IUserInteraction userInteraction = null;

		private CmdletRunnerForm2(IUserInteraction interaction)
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			this.userInteraction = interaction;
			this.Text = Application.ProductName;
		}

		internal static System.Windows.Forms.DialogResult RunCmdlet(System.Windows.Forms.IWin32Window owner, IExchangeObject managedObject, CmdletCommand executeCommand, string consoleId, bool askingToContinue, IUserInteraction interaction)
		{
			CmdletRunnerForm2 dlg = new CmdletRunnerForm2(interaction);

			System.Windows.Forms.DialogResult dd;
			TimeSpan ts;
			try
			{
				dlg.lblUser.Text = managedObject.DisplayName;
				dlg.lblUser.Tag = managedObject;
				dlg.executor = new PowerShellExecutor(consoleId);
				dlg.currentRow = managedObject;
				// Setting Checked raises CheckedChanged only when the value changes, so the next
				// line sets IsRunning again to cover an unchanged false.
				dlg.chbShowCriteria.Checked = ((int)SettingsRegistry.GetValue(askingToContinue, "RemoveUsrLicesense", "showDlg") == 1);
				ExchangeTasksForm2.IsRunning = dlg.chbShowCriteria.Checked;

				dd = dlg.ShowDialog(owner);
				if (DialogResult.OK == dd)
				{
					executeCommand.Parameters["Identity"].CmdletParameterValue = dlg.chkShowTerminated.Checked;
					if (dlg.chkUseLastLogon.Checked)
					{
						// The numeric value is taken as minutes, not days: 30 gives a TimeSpan of
						// 00:30:00. UpdateCounters reverses this through TotalMinutes.
						ts = new TimeSpan(0, decimal.ToInt32(dlg.numDaysSinceLastLogon.Value), 0);
						executeCommand.Parameters["daysSinceLastLogon"].CmdletParameterValue = ts;
					}
				}
				// The control values are read above, before the finally block disposes the form.
				return dd;
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
			}
		}

		private void chbShowCriteria_CheckedChanged(object sender, System.EventArgs e)
		{
			ExchangeTasksForm2.IsRunning = chbShowCriteria.Checked;
		}

		private void DialogForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// A button whose DialogResult closes the modal form reports CloseReason.None, so Run
			// and Skip keep their results. The title-bar close and other reasons become Cancel.
			if (e.CloseReason != CloseReason.None)
			{
				this.DialogResult = DialogResult.Cancel;
			}
		}

		private void UpdateSummary()
		{
			String parser = String.Empty;
			// The same empty string is passed for both string arguments.
			currentCommand = new CmdletCommand(this.currentRow.ExObjectIdentity, parser, parser, this.currentRow.ServerVersion);
			UpdateData(currentCommand);

			// UpdateData clears the flag before it returns, on success or on a caught exception,
			// so this loop pumps messages until that happens.
			while (isRunningCmdlet)
			{
				System.Windows.Forms.Application.DoEvents();
			}
		}

		private void UpdateCounters(ICollection<PSObject> messages)
		{
			string total;
			PSObject psObject;
			System.TimeSpan timeToExpired;

			bool show;
			// A non-null Errors is treated as a failure: its entries are joined one per line and
			// reported, and the returned messages are ignored.
			if ((executor.Errors != null))
			{
				total = "";

				using (IEnumerator<object> iterator = executor.Errors.GetEnumerator())
				{
					while (iterator.MoveNext())
					{
						object msg = iterator.Current;
						total = string.Concat(total, msg, Environment.NewLine);
					}
				}

				show = this.userInteraction.ShowMessage(null, string.Concat(Application.ProductName, Environment.NewLine, total), EventSeverity.Error, false);
				isRunningCmdlet = false;
				return;
			}

			// Each returned object overwrites the controls, so the last object carrying a non-null
			// value wins.
			using (IEnumerator<PSObject> psIterator = messages.GetEnumerator())
			{
				while (psIterator.MoveNext())
				{
					psObject = psIterator.Current;
					if (psObject.Properties["Identity"].Value != null){
						chkShowTerminated.Checked = (bool)psObject.Properties["Identity"].Value;
					}
					if (psObject.Properties["daysSinceLastLogon"].Value != null){
						timeToExpired = (System.TimeSpan)psObject.Properties["daysSinceLastLogon"].Value;
						// The value is truncated to whole minutes. Setting Value outside the
						// control's range (Minimum 1, default Maximum 100) throws
						// ArgumentOutOfRangeException, which the catch in UpdateData reports.
						numDaysSinceLastLogon.Value = (int)timeToExpired.TotalMinutes;
					}
				}
			}
			isRunningCmdlet = false;
		}

		private void UpdateData(CmdletCommand updater)
		{
			try
			{
				isRunningCmdlet = true;
				Collection<PSObject> psResults = this.executor.Execute(updater, false);
				UpdateCounters(psResults);
			}
			catch (System.SystemException ex)
			{
				isRunningCmdlet = false;
				this.userInteraction.ShowException("UpdateData", ex, EventSeverity.Error);
			}
		}

		private void DialogForm_Load(object sender, System.EventArgs e)
		{
			UpdateSummary();
		}

		private void chkUseLastLogon_CheckedChanged(object sender, System.EventArgs e)
		{
			numDaysSinceLastLogon.Enabled = chkUseLastLogon.Checked;
		}

		private void DialogForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string topic = "RunCmdlet.htm";
			ExchangeHelpers.ShowHelpTopic(topic);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == Keys.F1)
			{
				// F1 reuses the help handler, which ignores its arguments. Returning true marks
				// the key as handled.
				DialogForm_HelpButtonClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
