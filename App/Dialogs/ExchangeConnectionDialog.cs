/*
 * Shows a modal dialog where the user picks a domain and at most one mailbox type, then writes
 * those choices into a cmdlet command. ShowConnectionDialog seeds the domain label, with Tag
 * holding the value and Text the display name, and enables each check box from stored settings.
 * The user can run a domain search over the stored connection. On OK it copies the domain and the
 * checked type into the command. The OK click refuses an empty domain and keeps the dialog open,
 * while New returns Yes and writes nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed partial class ExchangeConnectionDialog : Form
	{
		/// <summary>
		/// Set by ShowConnectionDialog before the dialog is shown; its Id scopes the Browse search.
		/// </summary>
		private IExchangeConnection commandSource;

		private readonly IUserInteraction userInteraction;

		private ExchangeConnectionDialog(IUserInteraction userInteraction)
		{
			Font = SystemFonts.MessageBoxFont;
			InitializeComponents();
			this.userInteraction = userInteraction;
			// Replaces the designer's "New Mailbox" caption.
			Text = Application.ProductName;
		}

		internal static DialogResult ShowConnectionDialog(IWin32Window form, string domain, CmdletCommand command, IExchangeConnection exchangeConnection, bool allowProgramMailbox, IUserInteraction userInteraction)
		{
			using (ExchangeConnectionDialog dialog = new ExchangeConnectionDialog(userInteraction))
			{
				dialog.lblDomain.Tag = domain;
				dialog.lblDomain.Text = domain;
				dialog.commandSource = exchangeConnection;

				// Indeterminate leaves the box enabled; otherwise Checked enables it and Unchecked
				// disables it.
				CheckState programState = SettingsRegistry.GetCheckState(allowProgramMailbox, "NewMailUser", "ProgramMailbox");
				dialog.chkProgram.Enabled = programState != CheckState.Indeterminate ? programState == CheckState.Checked : true;

				CheckState sharedState = SettingsRegistry.GetCheckState(allowProgramMailbox, "NewMailUser", "SharedMailbox");
				dialog.chkShared.Enabled = sharedState == CheckState.Indeterminate ? true : sharedState == CheckState.Checked;

				CheckState internalState = SettingsRegistry.GetCheckState(allowProgramMailbox, "NewMailUser", "InternalMailbox");
				dialog.chkInternal.Enabled = internalState == CheckState.Indeterminate ? true : internalState == CheckState.Checked;

				DialogResult result = dialog.ShowDialog(form);
				if (result == DialogResult.OK)
				{
					// Tag, not Text, supplies the value, because Browse stores the identity in Tag
					// and only the display name in Text.
					command.Parameters["Domain"].CmdletParameterValue = dialog.lblDomain.Tag.ToString();
					// The check boxes exclude each other, so at most one type is set; if none is
					// checked, only Domain is written.
					if (dialog.chkShared.Checked)
					{
						command.Parameters["Shared"].CmdletParameterValue = true;
					}
					else if (dialog.chkProgram.Checked)
					{
						command.Parameters["Program"].CmdletParameterValue = true;
					}
					else if (dialog.chkInternal.Checked)
					{
						command.Parameters["Internal"].CmdletParameterValue = true;
					}
				}
				return result;
			}
		}

		private bool IsDomainSelected()
		{
			bool result = false;
			// Validation looks only at the visible text, and the hidden icon beside Browse is
			// shown when that text is empty.
			if (!string.IsNullOrEmpty(lblDomain.Text))
			{
				pictureBox1.Visible = false;
				result = true;
			}
			else
			{
				pictureBox1.Visible = true;
			}
			return result;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (IsDomainSelected())
			{
				DialogResult = DialogResult.OK;
				return;
			}
			userInteraction.ShowMessage(null, "Please select a domain.", EventSeverity.Warning, false);
			// None cancels the close that the button's OK result would otherwise cause.
			DialogResult = DialogResult.None;
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			// Browse stays disabled until the search dialog returns.
			btnBrowse.Enabled = false;
			CmdletCommand cmdletCommand = new CmdletCommand("-", "-", "-", ExchangeVersions.Exchange2010);
			cmdletCommand.Parameters["Properties"].CmdletParameterValue = "Domain";
			PowerShellSearcher powerShellSearcher = new PowerShellSearcher(cmdletCommand, commandSource.Id, "", 0, null);
			IObjectSearchResult objectSearchResult = ObjectSearchDialog.Show(this, powerShellSearcher, true, null);
			// A null result leaves the previous domain in place.
			if (objectSearchResult != null)
			{
				lblDomain.Tag = objectSearchResult.ExObjectIdentity;
				string name = objectSearchResult.ExObjectName;
				lblDomain.Text = name;
			}
			btnBrowse.Enabled = true;
		}

		private void chkAccessType_CheckedChanged(object sender, EventArgs e)
		{
			CheckBox checkBox = sender as CheckBox;
			if (checkBox == null)
			{
				return;
			}
			// Matches on control names, so renaming a box in the designer silently drops it from
			// the exclusion.
			switch (checkBox.Name)
			{
				case "chkShared":
					if (checkBox.Checked)
					{
						// Unchecking re-enters this handler, but the unchecked path does nothing,
						// so it cannot loop.
						chkProgram.Checked = false;
						chkInternal.Checked = false;
					}
					break;
				case "chkProgram":
					if (checkBox.Checked)
					{
						chkShared.Checked = false;
						chkInternal.Checked = false;
					}
					break;
				case "chkInternal":
					if (checkBox.Checked)
					{
						chkShared.Checked = false;
						chkProgram.Checked = false;
					}
					break;
			}
		}

		private void ExchangeConnectionDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Title-bar and system closes report Cancel, while closes caused by setting
			// DialogResult arrive with CloseReason.None and keep their result.
			if (e.CloseReason != CloseReason.None)
			{
				DialogResult = DialogResult.Cancel;
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			// The caller gets Yes, and no command parameters are written because
			// ShowConnectionDialog writes only on OK.
			DialogResult = DialogResult.Yes;
		}

		private void ExchangeConnectionDialog_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			string keyword = "New-MailUser";
			ExchangeHelpers.ShowHelpTopic(keyword);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// F1 opens the same help topic as the title-bar button; returning true consumes the
			// key.
			if (keyData == Keys.F1)
			{
				ExchangeConnectionDialog_HelpButtonClicked(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}
}
