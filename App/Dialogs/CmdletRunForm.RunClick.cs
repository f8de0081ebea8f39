/*
 * Turns the dialog's inputs into a cmdlet command and runs it, and keeps the name box in step with
 * the fields it is built from. The run handler first validates the inputs. On success it hides the
 * input panel and buttons and shows the status label, then works out a server and an Exchange
 * version from two combos. It builds a new command, stores it in the cmdletCommand field, fills
 * its parameters and passes that field to RunCommand. The two change handlers rebuild nameBox from
 * extensionBox, domainBox and filterBox, and autoStartCheckBox decides which of extensionBox and
 * domainBox comes first.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management.Automation;

using LordeTro.ExchangeTasks;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CmdletRunForm : Form
    {
        private void HandleRunClick(object sender, EventArgs e)
        {
            // If validation fails, none of the controls change visibility and no command is built;
            // the else path below runs instead.
            if (this.ValidateInputs())
            {
                // With the OK and Cancel buttons hidden, they can't be clicked again while the
                // command runs.
                this.contentPanel.Visible = false;
                this.okButton.Visible = false;
                this.cancelButton.Visible = false;
                this.statusLabel.Visible = true;
                ExchangeVersions exchangeVersion = ExchangeVersions.Exchange2010;
                string server = string.Empty;
                // The selected item is split on a separator character, and its first piece is
                // used as the server.
                string text = this.regionCombo.SelectedItem.ToString();
                // Convert.ToChar on a string needs exactly one character, so the pooled separator
                // must be one character long or this throws.
                string[] array = text.Split(new char[]
                {
                    Convert.ToChar(StringPool.ReadString(11240))
                });
                // The first piece is the text before the first separator, or the whole item when
                // there is no separator. For example, "A" then the separator then "B" gives "A".
                server = array[0];
                // An index at or past exchangeVersions.Count passes an empty name to
                // ParseExchangeVersion.
                string versionName = (this.keyCombo.SelectedIndex < this.exchangeVersions.Count) ? this.exchangeVersions[this.keyCombo.SelectedIndex] : string.Empty;
                exchangeVersion = ExchangeHelpers.ParseExchangeVersion(versionName);
                // For Exchange 2016 or later, a checked enableCheck replaces the server taken from
                // regionCombo with a pooled value. Older versions always keep the combo's server.
                if (exchangeVersion >= ExchangeVersions.Exchange2016)
                {
                    if (this.enableCheck.Checked)
                    {
                        server = StringPool.ReadString(27);
                    }
                }
                // The version is passed to the constructor, applied through ExchangeVersion and later
                // stored as a parameter. The parameter lookups below expect the command to already
                // contain these names for that version.
                this.cmdletCommand = new CmdletCommand(string.Empty, StringPool.ReadString(15451), StringPool.ReadString(15451), exchangeVersion);
                this.cmdletCommand.ExchangeVersion = exchangeVersion;
                // Each parameter is looked up by a pooled name. Text values are trimmed, so
                // surrounding spaces never reach the cmdlet.
                this.cmdletCommand.Parameters[StringPool.ReadString(1)].CmdletParameterValue = this.nameBox.Text.Trim();
                this.cmdletCommand.Parameters[StringPool.ReadString(10)].CmdletParameterValue = server;
                // The identity text goes in as a SecureString and, unlike the other text fields,
                // is not trimmed.
                this.cmdletCommand.Parameters[StringPool.ReadString(106)].CmdletParameterValue = ExchangeHelpers.ToSecureString(this.identityTextBox.Text);
                this.cmdletCommand.Parameters[StringPool.ReadString(2106)].CmdletParameterValue = this.enableProxyCheckBox.Checked;
                this.cmdletCommand.Parameters[StringPool.ReadString(2196)].CmdletParameterValue = this.extensionBox.Text.Trim();
                this.cmdletCommand.Parameters[StringPool.ReadString(2215)].CmdletParameterValue = this.domainBox.Text.Trim();
                // The two texts are joined first and trimmed afterwards, so spaces between them
                // are kept and only the outer ones are removed.
                this.cmdletCommand.Parameters[StringPool.ReadString(2042)].CmdletParameterValue = string.Concat(this.nameTextBox.Text, this.domainComboBox.Text).Trim();
                this.cmdletCommand.Parameters[StringPool.ReadString(2077)].CmdletParameterValue = this.descriptionTextBox.Text.Trim();
                // Each checked radio button sets its own parameter. The value is true only when
                // its stored integer is nonzero, so a checked button can still store false.
                if (this.includeRadioButton.Checked)
                {
                    this.cmdletCommand.Parameters[StringPool.ReadString(1122)].CmdletParameterValue = BlobReader.ReadInt32(39532) != 0;
                }
                if (this.excludeRadioButton.Checked)
                {
                    this.cmdletCommand.Parameters[StringPool.ReadString(1141)].CmdletParameterValue = BlobReader.ReadInt32(39536) != 0;
                }
                if (this.allRadioButton.Checked)
                {
                    this.cmdletCommand.Parameters[StringPool.ReadString(1150)].CmdletParameterValue = BlobReader.ReadInt32(39540) != 0;
                }
                this.cmdletCommand.Parameters[StringPool.ReadString(2232)].CmdletParameterValue = this.dateBox.Text.Trim();
                if (this.enabledCheck.Checked)
                {
                    // Uses the same separator rule as the server: only the text before the first
                    // separator is stored.
                    string formatText = this.formatCombo.SelectedItem.ToString();
                    array = formatText.Split(new char[]
                    {
                        Convert.ToChar(StringPool.ReadString(11240))
                    });
                    this.cmdletCommand.Parameters[StringPool.ReadString(14036)].CmdletParameterValue = array[0];
                }
                if (this.activeCheck.Checked)
                {
                    string groupText = this.groupComboBox.SelectedItem.ToString();
                    array = groupText.Split(new char[]
                    {
                        Convert.ToChar(StringPool.ReadString(11240))
                    });
                    this.cmdletCommand.Parameters[StringPool.ReadString(14005)].CmdletParameterValue = array[0];
                }
                if (this.compressCheckBox.Checked)
                {
                    string authText = this.authCombo.SelectedItem.ToString();
                    array = authText.Split(new char[]
                    {
                        Convert.ToChar(StringPool.ReadString(11240))
                    });
                    this.cmdletCommand.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = array[0];
                }
                // The version is stored a second time, this time as a parameter value, after the
                // constructor and ExchangeVersion have received it.
                this.cmdletCommand.Parameters[StringPool.ReadString(47863)].CmdletParameterValue = exchangeVersion;
                this.RunCommand(this.cmdletCommand);
                return;
            }
            // The required-fields message is shown and the dialog result is set to Cancel.
            this.userInteraction.ShowMessage(null, UiResources.RequiredFieldsMessage, EventSeverity.Information, false);
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// When domainBox is empty, nameBox copies extensionBox. Otherwise a pooled format builds
        /// the name: the three-argument format when filterBox has text, the two-argument one when
        /// it doesn't.
        /// </summary>
        private void OnRecipientChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.domainBox.Text))
            {
                this.nameBox.Text = this.extensionBox.Text;
                return;
            }
            if (!this.autoStartCheckBox.Checked)
            {
                this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                    ? string.Format(StringPool.ReadString(2258), this.extensionBox.Text, this.filterBox.Text, this.domainBox.Text)
                    : string.Format(StringPool.ReadString(2243), this.extensionBox.Text, this.domainBox.Text);
                return;
            }
            // With autoStartCheckBox checked, domainBox comes first and extensionBox last, the
            // reverse of the unchecked order.
            this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                ? string.Format(StringPool.ReadString(2258), this.domainBox.Text, this.filterBox.Text, this.extensionBox.Text)
                : string.Format(StringPool.ReadString(2243), this.domainBox.Text, this.extensionBox.Text);
        }

        /// <summary>
        /// Differs from OnRecipientChanged only in its first test: when extensionBox is empty,
        /// nameBox copies domainBox. The formatted branches below match it exactly.
        /// </summary>
        private void OnServerChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.extensionBox.Text))
            {
                this.nameBox.Text = this.domainBox.Text;
                return;
            }
            if (!this.autoStartCheckBox.Checked)
            {
                this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                    ? string.Format(StringPool.ReadString(2258), this.extensionBox.Text, this.filterBox.Text, this.domainBox.Text)
                    : string.Format(StringPool.ReadString(2243), this.extensionBox.Text, this.domainBox.Text);
                return;
            }
            this.nameBox.Text = !string.IsNullOrEmpty(this.filterBox.Text)
                ? string.Format(StringPool.ReadString(2258), this.domainBox.Text, this.filterBox.Text, this.extensionBox.Text)
                : string.Format(StringPool.ReadString(2243), this.domainBox.Text, this.extensionBox.Text);
        }
    }
}
