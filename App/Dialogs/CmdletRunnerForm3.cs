/*
 * Lists the objects returned by a PowerShell list cmdlet and runs per-item cmdlets on the rows the
 * user selects. OnFindClick builds the list command from the combo box choice and runs it through
 * ExecuteCommand, and RunArchiveCommands turns each returned object into a row. The Shown event
 * and combo changes made once the form is visible both start that search. The three command
 * buttons go through RunForSelected, which runs one cmdlet per selected row and then reloads the
 * list. The shared flags isRunningCmdlet and stopRequested gate the wait loops, and let Stop or
 * closing the form end a batch between items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation;
using System.Windows.Forms;
using Domain.Resources.Text;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Invariant = Domain.Resources.Invariant;

namespace App.Dialogs
{
	internal sealed partial class CmdletRunnerForm3 : Form
	{
		private CmdletRunnerForm3(IUserInteraction userInteraction)
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponent();
			this.userInteraction = userInteraction;
			// Setting SelectedIndex raises the combo's change handler, but the form is not Visible
			// yet, so no search runs; the first search comes from the Shown event.
			ComboBoxConnectArchive.SelectedIndex = 0;
		}

		internal static DialogResult ShowRunnerDialog(IWin32Window owner, string name, IUserInteraction userInteraction)
		{
			using (var dialog = new CmdletRunnerForm3(userInteraction))
			{
				// Without an activated license, the dialog is disposed without being shown and
				// Cancel is returned.
				if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
				{
					return DialogResult.Cancel;
				}
				// The executor must be set before ShowDialog, because the Shown handler runs a
				// search through it straight away.
				dialog.executor = new PowerShellExecutor(name);

				return dialog.ShowDialog(owner);
			}
		}

		private void RunArchiveCommands(ICollection<PSObject> result)
		{
			// A non-null Errors collection ends the method, even when it is empty, and no rows are
			// added. For errors "a" and "b", the message is GlobalText.Error followed by "a", a
			// newline, "b" and a newline.
			if (executor.Errors != null)
			{
				var message = string.Empty;
				using (var enumerator = executor.Errors.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						var current = enumerator.Current;
						message = string.Concat(message, current, Environment.NewLine);
					}
				}
				userInteraction.ShowMessage(null, string.Concat(GlobalText.Error, message), EventSeverity.Error, false);
				isRunningCmdlet = false;
				return;
			}
			foreach (var psObject in result)
			{
				var listViewItem = new ListViewItem();
				// Missing properties show UiResources.DisplayNameUnknow in the list, but a missing
				// identity becomes an empty Tag, which is what the per-item commands receive.
				listViewItem.Text = psObject.Properties[Invariant.NameProperty].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties[Invariant.NameProperty].Value.ToString();
				listViewItem.SubItems.Add(psObject.Properties[Invariant.PropertyResult].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties[Invariant.PropertyResult].Value.ToString());
				listViewItem.SubItems.Add(psObject.Properties[Invariant.LocationProperty].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties[Invariant.LocationProperty].Value.ToString());
				listViewItem.Tag = psObject.Properties[Invariant.IdentityProperty].Value == null ? string.Empty : psObject.Properties[Invariant.IdentityProperty].Value.ToString();
				listViewItem.ImageIndex = 0;

				groupBoxMailboxes.Items.Add(listViewItem);
				// The count label is refreshed after each row is added, not once at the end.
				labelArchive.Text = string.Format(UiResources.ItemsCount, groupBoxMailboxes.Items.Count);
			}
		}

		private void UpdateCount(ICollection<PSObject> result)
		{
			labelArchive.Text = string.Format(UiResources.ItemsCount, groupBoxMailboxes.Items.Count);
		}

		/// <summary>
		/// Exceptions are reported through userInteraction instead of being thrown, so callers
		/// carry on to their clean-up steps.
		/// </summary>
		private void ExecuteCommand(CmdletCommand command)
		{
			try
			{
				isRunningCmdlet = true;
				Collection<PSObject> result = executor.Execute(command, true);
				RunArchiveCommands(result);
				UpdateCount(result);
			}
			catch (Exception ex)
			{
				isRunningCmdlet = false;
				userInteraction.ShowException("ExecuteCommand", ex, EventSeverity.Error);
			}
			finally
			{
				isRunningCmdlet = false;
			}
		}

		private void OnFindClick(object sender, EventArgs e)
		{
			buttonStop.Enabled = true;
			buttonExchangeOnline.Enabled = false;
			groupBox1.Enabled = false;
			labelInfo.Text = UiResources.LoadingData;
			labelInfo.Visible = true;
			labelInfo.Refresh();
			groupBoxMailboxes.Items.Clear();
			// Each search replaces currentCommand with a new list command that has an empty
			// identity.
			currentCommand = new CmdletCommand(string.Empty, "ListCmdlet", "ListCmdlet", ExchangeVersions.Exchange2013);
			// Choosing the UiResources.FilterAll entry sends the list command with no location filter.
			if (ComboBoxConnectArchive.Text != UiResources.FilterAll)
			{
				currentCommand.Parameters[Invariant.LocationProperty].CmdletParameterValue = ComboBoxConnectArchive.Text;
			}
			ExecuteCommand(currentCommand);
			// This wait depends on ExecuteCommand clearing isRunningCmdlet in its finally block.
			while (isRunningCmdlet)
			{
				Application.DoEvents();
			}
			// Columns are fitted to their content only when the search returned rows.
			if (groupBoxMailboxes.Items.Count > 0)
			{
				groupBoxMailboxes.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				groupBoxMailboxes.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
				groupBoxMailboxes.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
			}
			groupBox1.Enabled = true;
			// The list was just rebuilt with nothing selected, so the per-row buttons stay off
			// until the user selects a row again.
			buttonAction.Enabled = false;
			buttonSecondCommand.Enabled = false;
			buttonFirstCommand.Enabled = false;
			labelInfo.Visible = false;
			buttonStop.Enabled = false;
		}

		private void ComboBoxConnectArchiveSelectedIndexChanged(object sender, EventArgs e)
		{
			// The Visible check skips the change made in the constructor.
			if (Visible)
			{
				OnFindClick(this, e);
			}
		}

		#region Form life cycle events

		private void CmdletRunnerForm3FormClosing(object sender, FormClosingEventArgs e)
		{
			// Setting stopRequested makes a running RunForSelected loop exit after its current
			// item.
			ButtonStopClick(this, null);

			// Any close with a known reason, including the title-bar button, reports OK, the same
			// result as buttonClose.
			if (e.CloseReason != CloseReason.None)
			{
				DialogResult = DialogResult.OK;
			}
		}

		private void CmdletRunnerForm3Shown(object sender, EventArgs e)
		{
			OnFindClick(this, e);
		}

		private void CmdletRunnerForm3Load(object sender, EventArgs e)
		{
			Activate();
		}

		#endregion Form life cycle events

		private void ButtonStopClick(object sender, EventArgs e)
		{
			stopRequested = true;
		}

		private void GroupBoxMailboxesSelectedIndexChanged(object sender, EventArgs e)
		{
			if (groupBoxMailboxes.SelectedItems.Count > 0)
			{
				buttonExchangeOnline.Enabled = true;
				buttonSecondCommand.Enabled = true;
				buttonFirstCommand.Enabled = true;
				// Action needs exactly one selected row, while the other three commands accept
				// several.
				buttonAction.Enabled = groupBoxMailboxes.SelectedItems.Count == 1;
				return;
			}
			buttonExchangeOnline.Enabled = false;
			buttonSecondCommand.Enabled = false;
			buttonFirstCommand.Enabled = false;
			buttonAction.Enabled = false;
		}

		private void GroupBoxMailboxesMouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (groupBoxMailboxes.SelectedItems.Count <= 0)
			{
				DialogResult = DialogResult.None;
				return;
			}
			OnActionClick(this, null);
		}

		private void OnActionClick(object sender, EventArgs e)
		{
			if (groupBoxMailboxes.SelectedItems.Count == 1)
			{
				// The row's Tag carries the identity string and its Text carries the display name.
				PowerShellRunnerForm.ShowExecutionDialog(this, groupBoxMailboxes.SelectedItems[0].Tag as string, groupBoxMailboxes.SelectedItems[0].Text, executor, userInteraction);
			}
		}

		private void ButtonExchangeOnlineClick(object sender, EventArgs e)
		{
			string text = GlobalText.ExecutingThirdCommand;
			string cmdlet = "ThirdCmdlet";
			RunForSelected(text, cmdlet, e);
		}

		private void ButtonSecondCommandClick(object sender, EventArgs e)
		{
			string text = GlobalText.ExecutingSecondCommand;
			string cmdlet = "SecondCmdlet";
			RunForSelected(text, cmdlet, e);
		}

		private void ButtonFirstCommandClick(object sender, EventArgs e)
		{
			string text = GlobalText.ExecutingFirstCommand;
			string cmdlet = "FirstCmdlet";
			RunForSelected(text, cmdlet, e);
		}

		private void RunForSelected(string text, string cmdlet, EventArgs e)
		{
			if (groupBoxMailboxes.SelectedItems.Count <= 0)
			{
				return;
			}
			// The flag is reset for each batch, so an earlier Stop does not cancel this one.
			stopRequested = false;
			buttonStop.Enabled = true;
			groupBox1.Enabled = false;
			labelInfo.Text = text;
			labelInfo.Visible = true;
			labelInfo.Refresh();
			foreach (ListViewItem item in groupBoxMailboxes.SelectedItems)
			{
				// A row whose identity property was missing passes an empty string here.
				currentCommand = new CmdletCommand(item.Tag.ToString(), cmdlet, cmdlet, ExchangeVersions.Exchange2013);
				ExecuteCommand(currentCommand);
				Application.DoEvents();
				while (isRunningCmdlet)
				{
					Application.DoEvents();
				}
				// Stop is checked only after each item, so the cmdlet already started always
				// finishes.
				if (stopRequested)
				{
					break;
				}
			}
			// The list is reloaded so the rows reflect what the cmdlets changed, and this also
			// re-enables groupBox1 and turns Stop off.
			OnFindClick(this, e);
		}
	}
}
