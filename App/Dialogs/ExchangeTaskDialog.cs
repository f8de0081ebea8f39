/*
 * Shows a modal dialog for picking an Exchange task for one object and, on OK, copies the user's
 * choices into the given CmdletCommand's parameters. ShowExchangeTaskDialog builds the form, seeds
 * check boxes from SettingsRegistry, loads the version list through a PowerShell search unless the
 * executor reports Exchange Online, and shows the RBAC controls only when the object supports
 * roles. While the dialog is open, handlers reload the task and role lists when a version is
 * picked and switch dependent controls on or off. Results are read from the still-live controls
 * after ShowDialog returns, and only then does the finally block dispose the form.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;


#endregion

namespace App.Dialogs
{
    internal sealed partial class ExchangeTaskDialog : Form
    {
        #region Private Fields

        /// <summary>
        /// Assigned by ShowExchangeTaskDialog rather than the constructor, and reused by the
        /// handlers that rerun the PowerShell searches.
        /// </summary>
        private string _configurationFile;
        /// <summary>
        /// Only its IsExchangeOnline flag is read in this class.
        /// </summary>
        private PowerShellExecutor _powerShellExecuter;
        private readonly IUserInteraction _userInteraction;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Private, so instances come only from ShowExchangeTaskDialog, which sets the remaining
        /// state before showing the form.
        /// </summary>
        private ExchangeTaskDialog(string configurationFile, IUserInteraction userInteraction)
        {
            Icon = UiResources.ExchangeTasks;
            InitializeComponent();
            _userInteraction = userInteraction;
            Text = Application.ProductName;

            // Must follow InitializeComponent, because the combo boxes are created there.
            ExchangeHelpers.ClearComboBox(cbExchangeVersion);
            ExchangeHelpers.ClearComboBox(cbTaskName);
            ExchangeHelpers.ClearComboBox(cbRole);
        }

        #endregion

        #region Methods

        internal static DialogResult ShowExchangeTaskDialog(
            IWin32Window owner,
            IUserInteraction userInteraction,
            IExchangeObject exchangeObject,
            CmdletCommand cmdletCommand,
            string configurationFile,
            bool hasMultipleTenants
            )
        {
            var view = new ExchangeTaskDialog(configurationFile, userInteraction);
            try
            {
                view.lblObjectName.Text = exchangeObject.DisplayName;
                view._configurationFile = configurationFile;
                view._powerShellExecuter = new PowerShellExecutor(configurationFile);
                // The registry value is cast to int and compared with 1, so any other number
                // leaves the box unchecked. Setting Checked also raises cbMatch_CheckedChanged,
                // which writes the same static flag.
                view.cbMatch.Checked = (int)SettingsRegistry.GetValue(hasMultipleTenants, "Options", "KeepOpen") == 1;
                ExchangeTasksForm2.IsRunning = view.cbMatch.Checked;

                // For Exchange Online no versions are loaded, so the version picker stays empty
                // and disabled.
                if (view._powerShellExecuter.IsExchangeOnline)
                {
                    view.cbExchangeVersion.Enabled = false;
                }
                else
                {
                    ExchangeHelpers.FillComboBox(view.cbExchangeVersion, ExchangeHelpers.RunPowerShellSearch("ExchangeVersions", "ExchangeVersions", null, configurationFile), null);
                    // When ShowAllTasks is 1 the box is locked on and both pickers are disabled.
                    // On OK this sends "*" as the task, but only if the default Exchange version
                    // is 2010 or later.
                    if ((int)SettingsRegistry.GetValue(hasMultipleTenants, "Options", "ShowAllTasks") == 1)
                    {
                        view.cbShowAllTasks.Checked = true;
                        view.cbShowAllTasks.Enabled = false;
                        view.cbExchangeVersion.Enabled = false;
                        view.cbTaskName.Enabled = false;
                    }
                }

                view.lblRbac.Visible = exchangeObject.SupportsRoles;
                view.rbNone.Visible = exchangeObject.SupportsRoles;
                view.rbExchangeRoles.Visible = exchangeObject.SupportsRoles;
                view.rbManagementRoles.Visible = exchangeObject.SupportsRoles;
                view.lblRole.Visible = exchangeObject.SupportsRoles;
                view.cbRole.Visible = exchangeObject.SupportsRoles;
                if (exchangeObject.SupportsRoles)
                {
                    view.rbNone.Checked = true;
                }

                // The form is disposed only in the finally block, so its controls can still be
                // read below.
                var result = view.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    // Only the first space-separated token is sent. For example, an entry
                    // "Get-Mailbox (all)" gives "Get-Mailbox".
                    var taskTokens = view.cbTaskName.SelectedItem.ToString().Split(new[] { ' ' });
                    var value = taskTokens[0];
                    var exchangeVersion = ExchangeHelpers.GetDefaultExchangeVersion();
                    // The version tested is the default from ExchangeHelpers, not the one picked
                    // in cbExchangeVersion.
                    if (exchangeVersion >= ExchangeVersions.Exchange2010 && view.cbShowAllTasks.Checked)
                    {
                        value = "*";
                    }
                    cmdletCommand.Parameters["Task"].CmdletParameterValue = value;

                    if (view.logTo.Checked)
                    {
                        // LogSize and Append are written only when logging is on. The up-down's
                        // designer range is -1 to 100000.
                        cmdletCommand.Parameters["LogSize"].CmdletParameterValue = view.udPropertyValueIndex.Value;
                        cmdletCommand.Parameters["Append"].CmdletParameterValue = view.cbAppend.Checked;
                    }

                    if (view.cbEnableExceptions.Checked)
                    {
                        cmdletCommand.Parameters["EnableExceptions"].CmdletParameterValue = view.cbEnableExceptions.Checked;
                    }

                    // Role is set only when a role is selected and one of the two RBAC options is
                    // checked. cbRole can only be used while rbNone is unchecked.
                    if (view.cbRole.SelectedIndex >= 0)
                    {
                        if (view.rbExchangeRoles.Checked || view.rbManagementRoles.Checked)
                        {
                            var roleTokens = view.cbRole.SelectedItem.ToString().Split(new[] { ' ' });
                            if (exchangeVersion >= ExchangeVersions.Exchange2010 && view.cbShowAllTasks.Checked)
                            {
                                value = "*";
                            }
                            else
                            {
                                value = roleTokens[0];
                            }
                            cmdletCommand.Parameters["Role"].CmdletParameterValue = value;
                        }
                    }

                    // rbManagementRoles sets no flag of its own; it only affects the Role
                    // parameter above.
                    if (view.rbNone.Visible && view.rbNone.Checked)
                    {
                        cmdletCommand.Parameters["NoRole"].CmdletParameterValue = true;
                    }

                    if (view.rbExchangeRoles.Visible && view.rbExchangeRoles.Checked)
                    {
                        cmdletCommand.Parameters["ExchangeRoles"].CmdletParameterValue = true;
                    }
                }

                return result;
            }
            finally
            {
                // Runs even if reading the results throws, and the result to return has already
                // been captured.
                view.Dispose();
            }
        }

        /// <summary>
        /// Validity depends only on the task combo box text. The error picture is shown while it is
        /// empty and hidden again once a task is chosen.
        /// </summary>
        private bool IsValid()
        {
            var isValid = true;
            if (string.IsNullOrEmpty(cbTaskName.Text))
            {
                pictureBox1.Visible = true;
                isValid = false;
            }
            else
            {
                pictureBox1.Visible = false;
            }
            return isValid;
        }

        /// <summary>
        /// Setting DialogResult to None after the warning keeps the modal dialog open, overriding
        /// the OK result the designer gives this button.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsValid())
            {
                DialogResult = DialogResult.OK;
                return;
            }

            _userInteraction.ShowMessage(null, UiResources.SelectExchangeTask, EventSeverity.Warning, false);
            DialogResult = DialogResult.None;
        }

        private void cbMatch_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = cbMatch.Checked;
        }

        /// <summary>
        /// The designer gives this button a Retry DialogResult, but the confirmation step runs
        /// first.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, _userInteraction);
        }

        /// <summary>
        /// Closes caused by setting DialogResult, as the OK, Cancel and Clear buttons do, report
        /// CloseReason.None and skip this. The title-bar close or a system shutdown goes through
        /// ConfirmAndClose.
        /// </summary>
        private void ExchangeTaskDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, _userInteraction);
            }
        }

        private void cbExchangeVersion_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Covers the empty list left by ClearComboBox and a selection with no text.
            if (string.IsNullOrEmpty(cbExchangeVersion.Text))
            {
                return;
            }

            ExchangeHelpers.ClearComboBox(cbTaskName);
            var versionTokens = cbExchangeVersion.SelectedItem.ToString().Split(new[] { ' ' });
            var version = versionTokens[0];
            // Versions are compared by enum name. Exchange2007 and Exchange2003 leave the task
            // picker disabled.
            if (version == ExchangeVersions.Exchange2007.ToString() || string.Equals(version, ExchangeVersions.Exchange2003.ToString()))
            {
                cbTaskName.Enabled = false;
            }

            // The placeholder takes the full selected text, not the first token. For example, the
            // text "Exchange2010" gives "ExchangeTasks-Exchange2010".
            var taskSearch = "ExchangeTasks-%VERSION%".Replace("%VERSION%", cbExchangeVersion.Text);
            ExchangeHelpers.FillComboBox(cbTaskName, ExchangeHelpers.RunPowerShellSearch("ExchangeTasks-%VERSION%", taskSearch, null, _configurationFile), null);
            ExchangeHelpers.ClearComboBox(cbRole);
            // The role list is filled from the same task search as the task list.
            ExchangeHelpers.FillComboBox(cbRole, ExchangeHelpers.RunPowerShellSearch("ExchangeTasks-%VERSION%", taskSearch, null, _configurationFile), null);
        }

        private void cbShowAllTasks_CheckedChanged(object sender, EventArgs e)
        {
            if (cbShowAllTasks.Checked)
            {
                cbExchangeVersion.Enabled = false;
                cbTaskName.Enabled = false;
                return;
            }

            // On uncheck the version list is reloaded from scratch, and the task list stays empty
            // until a version is picked again.
            ExchangeHelpers.ClearComboBox(cbExchangeVersion);
            ExchangeHelpers.ClearComboBox(cbTaskName);
            ExchangeHelpers.FillComboBox(cbExchangeVersion, ExchangeHelpers.RunPowerShellSearch("ExchangeVersions", "ExchangeVersions", null, _configurationFile), null);
        }

        private void logTo_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps these controls editable only while their values will actually be copied into
            // the command.
            udPropertyValueIndex.Enabled = logTo.Checked;
            cbAppend.Enabled = logTo.Checked;
        }

        private void rbNone_CheckedChanged(object sender, EventArgs e)
        {
            // RadioButton raises CheckedChanged when it loses its check too, so this also runs
            // when another RBAC option is picked.
            cbRole.Enabled = !rbNone.Checked;
        }

        private void ExchangeTaskDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            var helpTopic = "ExchangeTaskDialog.htm";
            ExchangeHelpers.ShowHelpTopic(helpTopic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // Reuses the help handler, which ignores its arguments. Returning true stops
                // further handling of F1.
                ExchangeTaskDialog_HelpButtonClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
