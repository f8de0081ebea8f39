/*
 * Builds a mailbox-creation cmdlet command from the dialog's fields and runs it through the shared
 * executor, keeping the message text box in step with the name and alias boxes. OnRunClick
 * validates the inputs, locks the buttons, fills each parameter (keyed by StringPool strings) and
 * hands off to ExecuteCommand. ExecuteCommand either shows the output or reports the error and
 * unlocks the form.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Management.Automation;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CmdletForm : Form
    {

        #region Methods
        private void ExecuteCommand(CmdletCommand command)
        {
            try
            {
                // Any exception from the executor or from DisplayOutput is caught below, so a
                // failed run leaves the dialog open rather than crashing it.
                Collection<PSObject> entities = executor.Execute(command, true);
                DisplayOutput(entities);
            }
            catch (Exception error)
            {
                userInteraction.ShowException(UiResources.CommandFailedMessage, error, EventSeverity.Error);
                errorLabel.Visible = true;
                // These are the controls OnRunClick disabled before the run; they are turned back
                // on only on failure here, so the user can correct the fields and retry.
                errorPanel.Enabled = runButton.Enabled = closeButton.Enabled = true;
                // Resetting DialogResult to None keeps a modal dialog from closing after the
                // click.
                DialogResult = DialogResult.None;
            }
        }
        private void OnRunClick(object sender, EventArgs e)
        {
            if (ValidateInputs())
            {
                // The buttons are disabled before the command is built so a second click cannot
                // start a parallel run while this one is in progress.
                errorPanel.Enabled = closeButton.Enabled = runButton.Enabled = false;
                errorLabel.Visible = false;
                // The Exchange version is fixed here and is passed three times: to the
                // constructor, to the property, and as a parameter value.
                ExchangeVersions version = ExchangeVersions.Exchange2010;
                command = new CmdletCommand(string.Empty, CmdletFactory.AddMergedMailbox, CmdletFactory.AddMergedMailbox, version);
                command.ExchangeVersion = version;
                command.Parameters[StringPool.ReadString(1)].CmdletParameterValue = messageTextBox.Text.Trim();
                command.Parameters[StringPool.ReadString(10)].CmdletParameterValue = StringPool.ReadString(27);
                command.Parameters[StringPool.ReadString(106)].CmdletParameterValue = ExchangeHelpers.ToSecureString(limitTextBox.Text);
                command.Parameters[StringPool.ReadString(2106)].CmdletParameterValue = enableCheckBox.Checked;
                command.Parameters[StringPool.ReadString(2196)].CmdletParameterValue = nameTextBox.Text.Trim();
                command.Parameters[StringPool.ReadString(2215)].CmdletParameterValue = aliasTextBox.Text.Trim();
                // The combined log and authentication text goes to one of two parameters, chosen
                // by the radio button. The other parameter gets the StringPool(27) value. For
                // example, with the mailbox option checked, the text goes to key 123.
                if (mailboxRadioButton.Checked)
                {
                    command.Parameters[StringPool.ReadString(123)].CmdletParameterValue = (logBox.Text + authComboBox.Text).Trim();
                    command.Parameters[StringPool.ReadString(12879)].CmdletParameterValue = StringPool.ReadString(27);
                }
                else
                {
                    command.Parameters[StringPool.ReadString(12879)].CmdletParameterValue = (logBox.Text + authComboBox.Text).Trim();
                    command.Parameters[StringPool.ReadString(123)].CmdletParameterValue = StringPool.ReadString(27);
                }
                // Each of these three switches is set to true only when its radio is checked.
                // Otherwise the parameter keeps whatever value the new command gave it.
                if (groupRadioButton.Checked)
                {
                    command.Parameters[StringPool.ReadString(1122)].CmdletParameterValue = true;
                }
                if (basicRadio.Checked)
                {
                    command.Parameters[StringPool.ReadString(1141)].CmdletParameterValue = true;
                }
                if (distributionRadioButton.Checked)
                {
                    command.Parameters[StringPool.ReadString(1150)].CmdletParameterValue = true;
                }
                command.Parameters[StringPool.ReadString(2232)].CmdletParameterValue = contentBox.Text.Trim();
                if (splitCheckBox.Checked)
                {
                    // The Tag holds one entry per combo item, joined by a single separator
                    // character, so the entries must stay in the same order as the items.
                    // Convert.ToChar throws unless the pooled separator string is exactly one
                    // character long.
                    string values = listComboBox.Tag.ToString();
                    string[] parts;
                    char[] separators = new char[1];
                    separators[0] = Convert.ToChar(StringPool.ReadString(11240));
                    parts = values.Split(separators);
                    command.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = parts[listComboBox.SelectedIndex];
                }
                command.Parameters[StringPool.ReadString(174)].CmdletParameterValue = StringPool.ReadString(27);
                command.Parameters[StringPool.ReadString(47863)].CmdletParameterValue = version;
                ExecuteCommand(command);
                return;
            }
            // Reached only when validation fails: the warning is shown and the form stays open
            // with its controls unchanged.
            userInteraction.ShowMessage(null, UiResources.RequiredFieldsMessage, EventSeverity.Warning, false);
            DialogResult = DialogResult.None;
        }
        private void OnAliasChanged(object sender, EventArgs e)
        {
            // If the alias is empty, the message falls back to the name alone. OnNameChanged
            // mirrors this, so editing either box yields the same text once both are filled.
            if (string.IsNullOrEmpty(aliasTextBox.Text))
            {
                messageTextBox.Text = nameTextBox.Text;
                return;
            }
            if (!enableLoggingCheck.Checked)
            {
                // With logging unchecked, the name comes first. The three-slot format is used when
                // a host is given; otherwise the two-slot format is used. For example, name "A"
                // and alias "B" with no host yield format 2243 applied to ("A", "B").
                messageTextBox.Text = !string.IsNullOrEmpty(hostBox.Text) ? string.Format(StringPool.ReadString(2258), nameTextBox.Text, hostBox.Text, aliasTextBox.Text) : string.Format(StringPool.ReadString(2243), nameTextBox.Text, aliasTextBox.Text);
                return;
            }
            // With logging checked, the alias and name swap places in both formats.
            messageTextBox.Text = !string.IsNullOrEmpty(hostBox.Text) ? string.Format(StringPool.ReadString(2258), aliasTextBox.Text, hostBox.Text, nameTextBox.Text) : string.Format(StringPool.ReadString(2243), aliasTextBox.Text, nameTextBox.Text);
        }
        private void OnNameChanged(object sender, EventArgs e)
        {
            // If the name is empty, the message falls back to the alias alone.
            if (string.IsNullOrEmpty(nameTextBox.Text))
            {
                messageTextBox.Text = aliasTextBox.Text;
                return;
            }
            // The logic below matches OnAliasChanged exactly, so either handler produces the same
            // message for the same field values.
            if (!enableLoggingCheck.Checked)
            {
                messageTextBox.Text = !string.IsNullOrEmpty(hostBox.Text) ? string.Format(StringPool.ReadString(2258), nameTextBox.Text, hostBox.Text, aliasTextBox.Text) : string.Format(StringPool.ReadString(2243), nameTextBox.Text, aliasTextBox.Text);
                return;
            }
            messageTextBox.Text = !string.IsNullOrEmpty(hostBox.Text) ? string.Format(StringPool.ReadString(2258), aliasTextBox.Text, hostBox.Text, nameTextBox.Text) : string.Format(StringPool.ReadString(2243), aliasTextBox.Text, nameTextBox.Text);
        }
        #endregion Methods
    }
}
