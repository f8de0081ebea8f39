/*
 * Shows a modal PowerShell command dialog and returns the text of its message box, or null.
 * ShowCommandDialog first checks that the license is activated, then builds a PowerShellExecutor
 * from the caller's origin string and fills two combo boxes. It then sets which check boxes and
 * radio buttons are checked and enabled by comparing values from SettingsRegistry with constants
 * from BlobReader, and finally shows the form. ValidateInputs toggles an error icon beside each
 * failing field. DisplayOutput reports either the executor's collected errors or a success message
 * through IUserInteraction.
 */
namespace App.Dialogs
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Collections.Generic;

	using LordeTro.Shared.Domain.PowerShell;
	using LordeTro.Shared.Infrastructure;
	using LordeTro.Shared.Infrastructure.Interfaces;

	using LordeTro.Shared.Infrastructure.Models;
	using System.Management.Automation;


	internal sealed partial class CmdletForm : Form
    {
        CmdletCommand command;
        /// <summary>
        /// Assigned in ShowCommandDialog after the form is constructed; DisplayOutput reads its
        /// Errors, so it must be set before that method runs.
        /// </summary>
        PowerShellExecutor executor;

        readonly IUserInteraction userInteraction;
        /// <summary>
        /// Passed as the first argument of every SettingsRegistry.GetValue call made while
        /// configuring the dialog.
        /// </summary>
        readonly bool isInteractive;

        IContainer components;
        Button closeButton;
        Button runButton;
        Label errorLabel;
        Label descriptionLabel;
        Label nameLabel;
        Label serverLabel;
        Label userLabel;
        TextBox nameTextBox;
        TextBox aliasTextBox;
        TextBox messageTextBox;
        TextBox logBox;
        Label passwordLabel;
        TextBox limitTextBox;
        ComboBox authComboBox;
        Label domainLabel;
        TextBox confirmPasswordTextBox;
        PictureBox statusPicture;
        Label titleLabel;
        Label headerLabel;
        PictureBox nameErrorIcon;
        PictureBox serverErrorIcon;
        CheckBox enableCheckBox;
        PictureBox passwordErrorIcon;
        Label authLabel;
        GroupBox authGroupBox;
        RadioButton distributionRadioButton;
        RadioButton groupRadioButton;
        RadioButton basicRadio;
        RadioButton mailboxRadioButton;
        CheckBox enableLoggingCheck;
        Label portLabel;
        TextBox contentBox;
        PictureBox portErrorIcon;
        Label timeoutLabel;
        TextBox hostBox;
        ComboBox listComboBox;
        PictureBox protocolErrorIcon;
        CheckBox splitCheckBox;
        Label hintLabel;
        Label noteLabel;
        Panel errorPanel;

		CmdletForm(bool v, IUserInteraction userInteraction)
			: base()
		{
			Icon = UiResources.ApplicationIcon;

			// Runs before the fields are assigned and before the label and combo boxes below are
			// reset, because those steps use the control fields.
			InitializeComponent();

			this.userInteraction = userInteraction;
			this.isInteractive = v;

			// initialize form
			this.headerLabel.Text = "";
			ExchangeHelpers.ClearComboBox(this.authComboBox);
			ExchangeHelpers.ClearComboBox(this.listComboBox);
		}

		internal static String ShowCommandDialog(System.Windows.Forms.IWin32Window p, string origin,
			bool v, IUserInteraction userInteraction)
		{
			try
			{
				using (CmdletForm dlg = new CmdletForm(v, userInteraction))
				{
					var licenc = LicenseManager.Instance.GetLicense();

					// Any status other than Activated returns null before the executor is built or
					// the form is shown; the using block still disposes the unused form.
					if (licenc.LicenseStatus != LicenseInfo.Status.Activated)
					{
						return null;
					}

					// initialize connection settings from original dialog
					dlg.executor = new PowerShellExecutor(origin);

					ExchangeHelpers.PopulateComboBoxFromPowerShell(dlg.authComboBox, dlg.executor.IsExchangeOnline, origin);
					ExchangeHelpers.FillComboBox(dlg.listComboBox,
						ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(42312), StringPool.ReadString(42312), null, origin), null);

					// The enable box's checked state and availability are overwritten only when
					// the stored setting equals the constant; otherwise this code leaves them
					// unchanged.
					if ((int)SettingsRegistry.GetValue(v, StringPool.ReadString(1836), StringPool.ReadString(1853)) == BlobReader.ReadInt32(69396))
					{
						dlg.enableCheckBox.Checked = BlobReader.ReadInt32(69400) != 0;
						dlg.enableCheckBox.Enabled = BlobReader.ReadInt32(69404) != 0;
					}

					// Each option stays available only when its setting matches one of two
					// accepted constants; the setting is read once for each comparison.
					dlg.splitCheckBox.Enabled =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(69408) ||
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(69412);
					dlg.mailboxRadioButton.Enabled =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(10796)) == BlobReader.ReadInt32(69420) ||
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(10796)) == BlobReader.ReadInt32(69424);
					dlg.basicRadio.Enabled =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1024)) == BlobReader.ReadInt32(69432) ||
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1024)) == BlobReader.ReadInt32(69436);
					dlg.groupRadioButton.Enabled =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1049)) == BlobReader.ReadInt32(69444) ||
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1049)) == BlobReader.ReadInt32(69448);
					dlg.distributionRadioButton.Enabled =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1084)) == BlobReader.ReadInt32(69456) ||
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(999), StringPool.ReadString(1084)) == BlobReader.ReadInt32(69460);

					// When the mailbox option is unavailable it is unchecked, and the first
					// available option in the order basic, group, distribution is checked instead;
					// if none is available, this code checks nothing.
					if (!dlg.mailboxRadioButton.Enabled)
					{
						dlg.mailboxRadioButton.Checked = false;
						if (dlg.basicRadio.Enabled)
						{
							dlg.basicRadio.Checked = true;
						}
						else if (dlg.groupRadioButton.Enabled)
						{
							dlg.groupRadioButton.Checked = true;
						}
						else if (dlg.distributionRadioButton.Enabled)
						{
							dlg.distributionRadioButton.Checked = true;
						}
					}

					dlg.enableLoggingCheck.Checked =
						(int)SettingsRegistry.GetValue(v, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(69484);
					// The box is enabled when the result of the equality test matches the boolean
					// taken from the blob, so that constant decides whether a match enables or
					// disables the box.
					dlg.enableLoggingCheck.Enabled =
						((int)SettingsRegistry.GetValue(v, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(69488)) == (BlobReader.ReadInt32(69492) != 0);

					dlg.listComboBox.Enabled = BlobReader.ReadInt32(69496) != 0;
					// When the list has fewer items than the blob threshold, the split box's
					// availability is replaced, overriding the value computed from settings above.
					if (dlg.listComboBox.Items.Count < BlobReader.ReadInt32(69500))
					{
						dlg.splitCheckBox.Enabled = BlobReader.ReadInt32(69504) != 0;
					}

					if (dlg.ShowDialog(p) == DialogResult.OK)
					{
						// The text is read inside the using block, before the form is disposed.
						return (dlg.messageTextBox.Text);
					}

					return null;
				}
			}
			catch (Exception ex)
			{
				// A failure at any step, such as the license check, a settings read or the
				// PowerShell search, is reported here and turned into a null result.
				userInteraction.ShowException(
							StringPool.ReadString(113342),
							ex,
							EventSeverity.Error);
				return null;
			}
		}

		/// <summary>
		/// Every rule is checked without stopping at the first failure, so each icon reflects its
		/// own field. The server icon covers both the log box and the auth selection. The password
		/// icon shows whenever the two boxes differ, so two empty boxes pass.
		/// </summary>
		bool ValidateInputs()
		{
			bool pselected = true;

			if (string.IsNullOrEmpty(this.messageTextBox.Text))
			{
				this.nameErrorIcon.Visible = true;
				pselected = false;
			}
			else
			{
				this.nameErrorIcon.Visible = false;
			}
			if (string.IsNullOrEmpty(this.contentBox.Text))
			{
				this.portErrorIcon.Visible = true;
				pselected = false;
			}
			else
			{
				this.portErrorIcon.Visible = false;
			}
			if (string.IsNullOrEmpty(this.logBox.Text) || string.IsNullOrEmpty(this.authComboBox.Text))
			{
				this.serverErrorIcon.Visible = true;
				pselected = false;
			}
			else
			{
				this.serverErrorIcon.Visible = false;
			}
			if (this.limitTextBox.Text != this.confirmPasswordTextBox.Text)
			{
				this.passwordErrorIcon.Visible = true;
				pselected = false;
			}
			else
			{
				this.passwordErrorIcon.Visible = false;
			}
			return pselected;
		}

		private void DisplayOutput(ICollection<PSObject> result)
		{
			// Any non-null Errors collection is treated as failure, even an empty one.
			if (this.executor.Errors != null)
			{
				string value = "";

				foreach (object path in this.executor.Errors)
				{
					// Each error is turned into text and followed by a newline; for example,
					// errors A and B give "A", newline, "B", newline.
					value = string.Concat(value, path, Environment.NewLine);
				}
				// The buttons and the error panel are enabled again so the user can retry or close
				// after seeing the errors.
				this.errorLabel.Visible = true;
				this.errorPanel.Enabled = true;
				this.runButton.Enabled = true;
				this.closeButton.Enabled = true;
				DialogResult = DialogResult.OK;

				bool retVal = this.userInteraction.ShowMessage(null, UiResources.strDebugMode_35 + value, EventSeverity.Information, false);
				return;
			}

			// Success path: the error label from any earlier failed run is hidden before the
			// information message is shown.
			this.errorLabel.Visible = false;
			DialogResult = DialogResult.OK;

			bool v = this.userInteraction.ShowMessage(null, UiResources.strInfoForLog_864, EventSeverity.Information, false);
		}
	}
}
