/*
 * Collects a value through a modal dialog and runs cmdlets through a PowerShell executor bound to
 * an identity. PromptForValue builds the form and returns null without showing it unless the
 * license is activated. Otherwise it sets up control states and returns the name box text only
 * when the dialog ends with OK. ValidateInputs marks each missing or mismatched field with its own
 * icon. RunCommand passes executor output to ShowResults, which reports it to the user and sets
 * DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	internal sealed partial class CmdletRunForm : Form
	{
		internal static string PromptForValue(IWin32Window owner, string identity, bool isOnline, IUserInteraction userInteraction)
		{
			// Created before the license check, so the finally block disposes it on every path,
			// including the early null return.
			CmdletRunForm form = new CmdletRunForm(identity, isOnline, userInteraction);
			try
			{
				if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
				{
					return null;
				}
				form.executor = new PowerShellExecutor(identity);
				// The same lookup is read twice. Checked ticks the box, and Indeterminate leaves
				// it unticked and disabled.
				form.autoStartCheckBox.Checked = (CheckState)InstanceHolder1292.Invoke(isOnline, StringPool.ReadString(1902), StringPool.ReadString(1939)) == CheckState.Checked;
				form.autoStartCheckBox.Enabled = (CheckState)InstanceHolder1292.Invoke(isOnline, StringPool.ReadString(1902), StringPool.ReadString(1939)) != CheckState.Indeterminate;
				form.formatCombo.Enabled = false;
				form.groupComboBox.Enabled = false;
				form.authCombo.Enabled = false;
				// Each combo is disabled above, and a combo with no items also disables its paired
				// check box.
				if (form.groupComboBox.Items.Count < 1)
				{
					form.activeCheck.Enabled = false;
				}
				if (form.formatCombo.Items.Count < 1)
				{
					form.enabledCheck.Enabled = false;
				}
				if (form.authCombo.Items.Count < 1)
				{
					form.compressCheckBox.Enabled = false;
				}
				if (form.ShowDialog(owner) == DialogResult.OK)
				{
					return form.nameBox.Text;
				}
				return null;
			}
			finally
			{
				if (form != null)
				{
					form.Dispose();
				}
			}
		}

		/// <summary>
		/// Runs every check without stopping at the first failure, so all icons are updated in one
		/// pass. Returns true only when no check fails.
		/// </summary>
		private bool ValidateInputs()
		{
			bool isValid = true;
			if (String.IsNullOrWhiteSpace(nameBox.Text))
			{
				infoPicture.Visible = true;
				isValid = false;
			}
			else
			{
				infoPicture.Visible = false;
			}
			if (String.IsNullOrWhiteSpace(descriptionTextBox.Text))
			{
				authPicture.Visible = true;
				isValid = false;
			}
			else
			{
				authPicture.Visible = false;
			}
			if (String.IsNullOrWhiteSpace(dateBox.Text))
			{
				pathErrorIcon.Visible = true;
				isValid = false;
			}
			else
			{
				pathErrorIcon.Visible = false;
			}
			if (String.IsNullOrWhiteSpace(nameTextBox.Text) || String.IsNullOrWhiteSpace(domainComboBox.Text))
			{
				usernameErrorIcon.Visible = true;
				isValid = false;
			}
			else
			{
				usernameErrorIcon.Visible = false;
			}
			// The region is required only while enableCheck is unticked. When it is ticked, its
			// icon is cleared whatever the region holds.
			if (!enableCheck.Checked)
			{
				if (String.IsNullOrWhiteSpace(regionCombo.Text))
				{
					domainErrorIcon.Visible = true;
					isValid = false;
				}
				else
				{
					domainErrorIcon.Visible = false;
				}
			}
			else
			{
				domainErrorIcon.Visible = false;
			}
			// Uses ordinal equality, so two empty boxes pass and a difference only in case fails.
			if (identityTextBox.Text != confirmPasswordTextBox.Text)
			{
				helpPicture.Visible = true;
				isValid = false;
			}
			else
			{
				helpPicture.Visible = false;
			}
			return isValid;
		}

	    #region Methods

	    private void ShowResults(ICollection<PSObject> results)
	    {
	        // A null output means the command returned nothing, so a warning is shown instead.
	        // DialogResult is still set to OK on both paths.
	        if (executor.CommandOutput != null)
	        {
                string output = "";
	            foreach (object line in executor.CommandOutput)
	            {
	                // Each line gets a trailing newline, so lines "a" and "b" give "a", newline,
	                // "b", newline.
	                output = String.Concat(output, line, Environment.NewLine);
	            }

	            statusLabel.Visible = true;
	            contentPanel.Enabled = true;
	            cancelButton.Enabled = true;
	            okButton.Enabled = true;
	            DialogResult = DialogResult.OK;
	            userInteraction.ShowMessage(null, String.Concat(UiResources.CommandOutputHeader, output), EventSeverity.Information, false);

                return;
	        }

	        statusLabel.Visible = true;
	        DialogResult = DialogResult.OK;
	        userInteraction.ShowMessage(null, UiResources.NoValidRemotePowerShellCommand, EventSeverity.Warning, false);
	    }

        private void RunCommand(CmdletCommand command)
	    {
	        try
	        {
                Collection<PSObject> output = executor.Execute(command, true);
	            ShowResults(output);
	        }
	        catch (Exception ex)
	        {
	            // Any failure is shown as a warning, then the controls are re-enabled and
	            // DialogResult is set to OK, the same end state as a successful run.
	            userInteraction.ShowException(StringPool.ReadString(60015), ex, EventSeverity.Warning);
	            statusLabel.Visible = true;
	            contentPanel.Enabled = true;
	            cancelButton.Enabled = true;
	            okButton.Enabled = true;
	            DialogResult = DialogResult.OK;
	        }
	    }

	    #endregion
	}
}
