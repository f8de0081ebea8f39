/*
 * Shows a modal dialog that collects cmdlet parameter values for one object and, once it closes,
 * copies them into the given CmdletCommand's parameters. The private constructor fills a
 * credentials combo box from a list saved in application settings, and AddButtonClick and
 * RemoveButtonClick keep the combo box and that saved list in step, saving after each change.
 * OkButtonClick runs ValidateInput, which shows or hides an error picture beside each required
 * field, and its result decides the DialogResult. Code outside the class goes through
 * ShowCmdletDialog, because the constructor is private.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Management.Automation;
using System.Security;
using System.Windows.Forms;

using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.ExchangeTasksNew.Properties;

namespace App.Dialogs
{
    /// <summary>
    /// Dialog that collects the parameters of a cmdlet.
    /// </summary>
    internal sealed partial class CmdletParametersForm : Form
    {
        /// <summary>
        /// Set by ShowCmdletDialog before the dialog is shown, and passed to the searcher when
        /// browsing for a target.
        /// </summary>
        private string _exchangeName;
        private readonly IUserInteraction userInteraction;

        private CmdletParametersForm(IUserInteraction userInteraction)
        {
            // The caption is set after InitializeComponent, so the product name replaces the
            // caption the designer code assigns.
            Icon = UiResources.ApplicationIcon;

            InitializeComponent();

            this.userInteraction = userInteraction;

            Text = Application.ProductName;

            ExchangeHelpers.ClearComboBox(_credentialsComboBox);

            // When the setting is null, an empty collection is stored and saved, so the add and
            // remove handlers can call Add and Remove on it without a null check.
            if (Settings.Default.CredentialList != null)
            {
                foreach (string cur in Settings.Default.CredentialList)
                {
                    _credentialsComboBox.Items.Add(cur);
                }
            }
            else
            {
                Settings.Default.CredentialList = new StringCollection();
                Settings.Default.Save();
            }

            // The remove button's enabled state and the selected index are set here only when the
            // item count exceeds the stored threshold; otherwise the remove button keeps its
            // designer state.
            if (_credentialsComboBox.Items.Count > BlobReader.ReadInt32(85072))
            {
                _credentialsComboBox.SelectedIndex = BlobReader.ReadInt32(85076);

                _removeButton.Enabled = BlobReader.ReadInt32(85080) != 0;
            }
        }


        internal static DialogResult ShowCmdletDialog(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand cmdletCommand, string exchangeName, bool canObserve)
        {
            // The form is disposed when the using block ends, so every value is read from its
            // controls before returning.
            using (var form = new CmdletParametersForm(userInteraction))
            {
                form._objectLabel.Text = exchangeObject.Id;
                form._exchangeName = exchangeName;
                // The checkbox is checked only when the settings check state equals the stored
                // value. IsRunning is then set directly, because assigning Checked raises
                // CheckedChanged only when the value actually changes.
                form._runCheckBox.Checked = (int)SettingsRegistry.GetCheckState(canObserve, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(84956);
                ExchangeTasksForm2.IsRunning = form._runCheckBox.Checked;

                // The option label and radio buttons appear only for new objects. Every later read
                // of the radio buttons is guarded by IsNewObject, so their state is ignored for
                // existing objects.
                form._optionsLabel.Visible = exchangeObject.IsNewObject;
                form._thirdOptionRadioButton.Visible = exchangeObject.IsNewObject;
                form._secondOptionRadioButton.Visible = exchangeObject.IsNewObject;
                form._firstOptionRadioButton.Visible = exchangeObject.IsNewObject;

                DialogResult dialogResult = form.ShowDialog(owner);

                // Any other dialog result leaves cmdletCommand untouched.
                if ((int)dialogResult == BlobReader.ReadInt32(84960))
                {
                    cmdletCommand.Parameters[StringPool.ReadString(140087)].CmdletParameterValue = form._nameTextBox.Text;
                    cmdletCommand.Parameters[StringPool.ReadString(140116)].CmdletParameterValue = form._targetTextBox.Text;

                    // The value text goes to up to two parameters. Tracing the branches: an
                    // existing object fills only this one; a new object with the first option
                    // fills both; with the second option it fills only the one at 646; with the
                    // third it fills only this one.
                    if (!exchangeObject.IsNewObject || !form._secondOptionRadioButton.Checked)
                    {
                        cmdletCommand.Parameters[StringPool.ReadString(140157)].CmdletParameterValue = form._valueTextBox.Text;
                    }

                    if (exchangeObject.IsNewObject)
                    {
                        if (form._firstOptionRadioButton.Checked || form._secondOptionRadioButton.Checked)
                        {
                            cmdletCommand.Parameters[StringPool.ReadString(140198)].CmdletParameterValue = form._valueTextBox.Text;
                        }
                    }

                    // The credential is built only when the box is checked, so text left in the
                    // disabled fields is ignored. In that case ValidateInput has already required
                    // both the user and the password to be non-empty.
                    if (form._useCustomCredentialsCheckBox.Checked)
                    {
                        SecureString credentialPasswordSecureString = ExchangeHelpers.ToSecureString(form._windowsPasswordTextBox.Text);
                        PSCredential psCredential = new PSCredential(form._windowsUserTextBox.Text, credentialPasswordSecureString);

                        cmdletCommand.Parameters[StringPool.ReadString(140253)].CmdletParameterValue = psCredential;
                    }

                    // The limit value, a decimal, and the limit option are written together, and
                    // only when the limit box is checked.
                    if (form._limitCheckBox.Checked)
                    {
                        cmdletCommand.Parameters[StringPool.ReadString(21614)].CmdletParameterValue = form._limitNumericUpDown.Value;
                        cmdletCommand.Parameters[StringPool.ReadString(53072)].CmdletParameterValue = form._limitOptionCheckBox.Checked;
                    }

                    if (form._switchCheckBox.Checked)
                    {
                        // The value written here is always true, since this runs only when the box
                        // is checked; unchecked leaves the parameter as it was.
                        cmdletCommand.Parameters[StringPool.ReadString(91113)].CmdletParameterValue = form._switchCheckBox.Checked;
                    }

                    // The third and second options each set a different parameter to a stored
                    // flag, and only for new objects.
                    if (exchangeObject.IsNewObject)
                    {
                        if (form._thirdOptionRadioButton.Checked)
                        {
                            cmdletCommand.Parameters[StringPool.ReadString(91199)].CmdletParameterValue = BlobReader.ReadInt32(84964) != 0;
                        }
                    }

                    if (exchangeObject.IsNewObject)
                    {
                        if (form._secondOptionRadioButton.Checked)
                        {
                            cmdletCommand.Parameters[StringPool.ReadString(91222)].CmdletParameterValue = BlobReader.ReadInt32(84968) != 0;
                        }
                    }
                }

                return dialogResult;
            }
        }

        /// <summary>
        /// Checks the required fields and shows the error markers.
        /// </summary>
        bool ValidateInput()
        {
            // Every check runs even after an earlier one fails, so all error markers update in one
            // pass. For example, with an empty name and a filled target, the name marker and the
            // result take their failure flags and the target marker takes its success flag.
            bool result = BlobReader.ReadInt32(84972) != 0;

            if (string.IsNullOrEmpty(_nameTextBox.Text))
            {
                _namePictureBox.Visible = BlobReader.ReadInt32(84976) != 0;
                result = BlobReader.ReadInt32(84980) != 0;
            }
            else
            {
                _namePictureBox.Visible = BlobReader.ReadInt32(84984) != 0;
            }

            if (string.IsNullOrEmpty(_targetTextBox.Text))
            {
                _targetPictureBox.Visible = BlobReader.ReadInt32(84988) != 0;
                result = BlobReader.ReadInt32(84992) != 0;
            }
            else
            {
                _targetPictureBox.Visible = BlobReader.ReadInt32(84996) != 0;
            }

            // The credential marker is updated only while custom credentials are checked; when
            // unchecked it keeps whatever visibility it last had.
            if (_useCustomCredentialsCheckBox.Checked)
            {
                if (string.IsNullOrEmpty(_windowsUserTextBox.Text) || string.IsNullOrEmpty(_windowsPasswordTextBox.Text))
                {
                    _windowsCredentialsPictureBox.Visible = BlobReader.ReadInt32(85000) != 0;
                    result = BlobReader.ReadInt32(85004) != 0;
                }
                else
                {
                    _windowsCredentialsPictureBox.Visible = BlobReader.ReadInt32(85008) != 0;
                }
            }

            if (string.IsNullOrEmpty(_valueTextBox.Text))
            {
                _valuePictureBox.Visible = BlobReader.ReadInt32(85012) != 0;
                result = BlobReader.ReadInt32(85016) != 0;
            }
            else
            {
                _valuePictureBox.Visible = BlobReader.ReadInt32(85020) != 0;
            }

            return result;
        }

        void OkButtonClick(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(85024);
                return;
            }

            // On failure the message is shown before DialogResult is assigned. Assigning any value
            // other than None ends ShowDialog.
            userInteraction.ShowMessage(null, UiResources.RequiredValuesMissing, (EventSeverity)BlobReader.ReadInt32(85028), BlobReader.ReadInt32(85032) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(85036);
        }

        void RunCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Keeps the static IsRunning in step with every change to the checkbox.
            ExchangeTasksForm2.IsRunning = _runCheckBox.Checked;
        }

        void CloseButtonClick(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        void CmdletParametersFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes whose reason is None skip the confirmation; every other close reason goes
            // through ConfirmAndClose, the same path as the close button.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        void LimitCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // The designer sets the starting Enabled state of these controls; after that they
            // follow the limit checkbox.
            _limitNumericUpDown.Enabled = _limitCheckBox.Checked;
            _limitOptionCheckBox.Enabled = _limitCheckBox.Checked;
        }

        void UseCustomCredentialsCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            _windowsUserTextBox.Enabled = _useCustomCredentialsCheckBox.Checked;
            _windowsPasswordTextBox.Enabled = _useCustomCredentialsCheckBox.Checked;
            _windowsUserLabel.Enabled = _useCustomCredentialsCheckBox.Checked;
            _windowsPasswordLabel.Enabled = _useCustomCredentialsCheckBox.Checked;
        }

        void BrowseButtonClick(object sender, EventArgs e)
        {
            // The button is disabled while the modal search runs and re-enabled afterwards. A null
            // result leaves the target text unchanged.
            _browseButton.Enabled = BlobReader.ReadInt32(85040) != 0;

            StringCollection properties = new StringCollection();
            // The searcher is asked for only the name property, scoped by the name stored from
            // ShowCmdletDialog.
            properties.Add(PowerShellSearcher.NameProperty);

            PowerShellSearcher searcher = new PowerShellSearcher(StringPool.ReadString(44374), _exchangeName, "", BlobReader.ReadInt32(85044), properties);
            IObjectSearchResult searchResult = ObjectSearchDialog.Show(this, searcher, BlobReader.ReadInt32(85048) != 0, null);

            if (searchResult != null)
            {
                _targetTextBox.Text = searchResult.ExObjectName;
            }

            _browseButton.Enabled = BlobReader.ReadInt32(85052) != 0;
        }

        void AddButtonClick(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_credentialsComboBox.Text))
            {
                // Duplicates are skipped. Items.Contains compares strings with Equals, so the
                // check is case-sensitive. The Add call relies on the constructor having made
                // CredentialList non-null.
                if (!_credentialsComboBox.Items.Contains(_credentialsComboBox.Text))
                {
                    _credentialsComboBox.Items.Add(_credentialsComboBox.Text);
                    Settings.Default.CredentialList.Add(_credentialsComboBox.Text);
                    Settings.Default.Save();

                    _removeButton.Enabled = _credentialsComboBox.Items.Count > BlobReader.ReadInt32(85056);
                }
            }
        }

        void RemoveButtonClick(object sender, EventArgs e)
        {
            // The text is read once into a local, because removing the matching item can change
            // the combo box text before the settings list is updated.
            string entry = _credentialsComboBox.Text;

            if (!string.IsNullOrEmpty(entry))
            {
                if (_credentialsComboBox.Items.Contains(entry))
                {
                    _credentialsComboBox.Items.Remove(entry);
                    Settings.Default.CredentialList.Remove(entry);
                    Settings.Default.Save();

                    _removeButton.Enabled = _credentialsComboBox.Items.Count > BlobReader.ReadInt32(85060);
                }
            }
        }

        void OptionRadioButtonCheckedChanged(object sender, EventArgs e)
        {
        }

        void CmdletParametersFormHelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(15997);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // One stored key opens the same help topic as the help button and returns a stored
            // flag; every other key goes to the base handler.
            if ((int)keyData == BlobReader.ReadInt32(85064))
            {
                CmdletParametersFormHelpButtonClicked(null, null);
                return BlobReader.ReadInt32(85068) != 0;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
