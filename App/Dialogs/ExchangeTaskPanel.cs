/*
 * Lists the mailboxes of an Exchange connection as rows and runs a cmdlet against the selected
 * ones. TryConnect binds a connection, creates an executor and fills the list through
 * ReloadButtonClick or UpdateCommandList. ExecuteButtonClick walks the selection and shows a
 * dialog for each row before calling ExecuteCommand. The connection, executor, mailbox source and
 * loaded profiles are fields shared by these methods, so TryConnect must succeed before reload or
 * execute can work.
 */
namespace App.Dialogs
{
    using System;
using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.ComponentModel;

    using LordeTro.Shared.Domain;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Extensions;
    using LordeTro.Shared.Infrastructure.Interfaces;
    using LordeTro.Shared.Infrastructure.Models;

    /// <summary>
    /// User control containing information about a script to execute
    /// </summary>
    public sealed partial class ExchangeTaskPanel : UserControl
    {
        #region Fields
        private bool isInitialized;
        /// <summary>
        /// Set when a dialog returns Abort, so the remaining selected rows are skipped.
        /// </summary>
        private bool stopRequested;
        /// <summary>
        /// Set while a cmdlet runs and cleared in ExecuteCommand's finally block;
        /// ExecuteButtonClick waits on it before moving to the next row.
        /// </summary>
        private bool isRunningCmdlet;
        private CmdletCommand currentCommand;
        private ExchangeConnection connection;
        private PowerShellExecutor executor;
        private MailboxDataSource mailboxDataSource;
        private readonly IUserInteraction userInteraction;
        private readonly IExchangeTasksHost exchangeHost;
        /// <summary>
        /// Profiles from the last load; UpdateCommandList builds one row per entry.
        /// </summary>
        private List<UserProfile> userProfiles;
        #endregion
        #region Constructors
        public ExchangeTaskPanel(IExchangeTasksHost host)
        {
            InitializeComponent();
            InitializeToolTips();

            exchangeHost = host;
            // The host's interaction service is kept because every error, message and progress
            // report goes through it.
            this.userInteraction = host.UserInteraction;
        }
        #endregion

        #region  Methods
        internal bool TryConnect(ExchangeConnection exchangeConnection)
        {
            // Without an activated license the method returns false and leaves every field and the
            // list as they were.
            if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
            {
                return false;
            }
            connection = exchangeConnection;
            executor = new PowerShellExecutor(exchangeConnection.Id);
            mailboxDataSource = exchangeConnection.ObjectBuffer;
            this.listCommands.Items.Clear();
            try
            {
                // Only the first successful connect clears the mailbox cache through
                // ReloadButtonClick; later connects load without clearing it.
                if (this.isInitialized)
                {
                    this.userProfiles = mailboxDataSource.GetMailboxes(connection, this.userInteraction, true);
                    UpdateCommandList();
                }
                else
                {
                    ReloadButtonClick(this, null);
                    // This is set even if loading failed, because ReloadButtonClick catches and
                    // reports its own exceptions.
                    this.isInitialized = true;
                }
            }
            catch (Exception e)
            {
                userInteraction.ShowException(StringPool.ReadString(35282), e, EventSeverity.Error);
            }
            // True means the connection was bound, even when loading the list raised an error.
            return true;
        }

        /// <summary>
        /// Builds one text from all executor errors, one per line, so errors "A" and "B" become
        /// "A", newline, "B", newline, stamped with the current time.
        /// </summary>
        private void CheckExecutionErrors(ICollection<PSObject> results)
        {
            if (executor.Errors != null)
            {
                string errors = "";
                foreach (object error in executor.Errors)
                {
                    errors += error + Environment.NewLine;
                }
                userInteraction.ShowMessage(null, (DateTime.Now + ": Command finished failed -" + Environment.NewLine + errors), EventSeverity.Error, false);
                isRunningCmdlet = true;
            }
        }

        private void UpdateResultLabel(ICollection<PSObject> results)
        {
            // The count shown is the number of list rows, not the number of results.
            this.labelCommands.Text = string.Format(StringPool.ReadString(11694), this.listCommands.Items.Count);
            isRunningCmdlet = true;
        }

        /// <summary>
        /// Executes selected script
        /// </summary>
        /// <param name="command">The command to execute.</param>
        private void ExecuteCommand(CmdletCommand command)
        {
            try
            {
                // A fresh executor is created for each run.
                executor = new PowerShellExecutor(connection.Id);
                isRunningCmdlet = true;
                userInteraction.ShowProgress(command.Name, command.Type, command.CommandText, true, 0, 0, true);
                System.Collections.ObjectModel.Collection<PSObject> results = executor.Execute(command, true);
                CheckExecutionErrors(results);
                UpdateResultLabel(results);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(35341), ex, EventSeverity.Error);
            }
            finally
            {
                // Runs whether or not the cmdlet threw, so the progress display is always closed
                // and the running flag cleared.
                userInteraction.ShowProgress(string.Empty, string.Empty, string.Empty, true, 0, 0, false);
                isRunningCmdlet = false;
            }
        }

        /// <summary>
        /// Reloads script commands in list
        /// </summary>
        private void ReloadButtonClick(object sender, System.EventArgs e)
        {
            // Disabling the whole control during the load blocks further clicks until the finally
            // block enables it again.
            this.Enabled = false;
            this.listCommands.Items.Clear();
            mailboxDataSource.ClearMailboxCache();
            try
            {
                this.userProfiles = mailboxDataSource.GetMailboxes(connection, this.userInteraction, true);
                UpdateCommandList();
                // The first column is only sized to its content when there are rows to measure.
                if (this.listCommands.Items.Count > 0)
                {
                    this.listCommands.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(35402), ex, EventSeverity.Error);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Update lists of available commands
        /// </summary>
        private void UpdateCommandList()
        {
            this.listCommands.Items.Clear();
            // With no profiles loaded the list stays empty and the label keeps its previous text.
            if (this.userProfiles == null)
            {
                return;
            }
            foreach (UserProfile profile in this.userProfiles)
            {
                System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
                item.Text = profile.Identity;
                System.Windows.Forms.ListViewItem.ListViewSubItem moduleItem = item.SubItems.Add(profile.Module);
                System.Windows.Forms.ListViewItem.ListViewSubItem typeItem = item.SubItems.Add(profile.Type);
                // The identity stored in Tag is what ExecuteButtonClick passes as the cmdlet
                // parameter value.
                item.Tag = profile.Identity;
                item.ImageIndex = 3;
                this.listCommands.Items.Add(item);
            }
            this.labelCommands.Text = string.Format(StringPool.ReadString(11694), this.listCommands.Items.Count);
        }

        /// <summary>
        /// Updates button state
        /// </summary>
        private void ListCommandsSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Execute is enabled only while at least one row is selected.
            if (this.listCommands.SelectedItems.Count > 0)
            {
                this.buttonExecute.Enabled = true;
                return;
            }
            this.buttonExecute.Enabled = false;
        }

        /// <summary>
        /// Executes selected script
        /// </summary>
        private void ExecuteButtonClick(object sender, System.EventArgs e)
        {
            if (this.listCommands.SelectedItems.Count <= 0)
            {
                return;
            }
            try
            {
                this.Enabled = false;

                // Reset before each batch so an Abort from an earlier batch does not stop this
                // one.
                stopRequested = false;
                foreach (System.Windows.Forms.ListViewItem item in this.listCommands.SelectedItems)
                {
                    // A new command is built for each row so values the dialog sets for one
                    // mailbox do not carry over to the next.
                    currentCommand = new CmdletCommand(string.Empty, StringPool.ReadString(15451), StringPool.ReadString(15451), ExchangeVersions.Office365);
                    System.Windows.Forms.DialogResult result = ExchangeDialogs.ShowConnectionDialog(currentCommand, this, item.Text, connection, exchangeHost);

                    switch (result)
                    {
                        case DialogResult.OK:
                            // The parameter named by the pooled string receives the row's identity
                            // from Tag.
                            currentCommand.Parameters[StringPool.ReadString(35481)].CmdletParameterValue = item.Tag;
                            ExecuteCommand(currentCommand);

                            // Pumps window messages while the flag is set; the flag is cleared in
                            // ExecuteCommand's finally block.
                            while (isRunningCmdlet)
                            {
                                Application.DoEvents();
                            }
                            break;

                        // Abort ends the whole batch; any other result, such as Cancel, only skips
                        // this row.
                        case DialogResult.Abort:
                            stopRequested = true;
                            break;
                    }

                    if (stopRequested)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(35510), ex, EventSeverity.Error);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Sets up the tool tips of the control.
        /// </summary>
        private void InitializeToolTips()
        {
            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            // Delays are in milliseconds: the tip appears after 1 second and stays for 5 seconds.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            // Shows the tip even when the parent form is not active.
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(this.buttonExecute, (this.buttonExecute.Text + StringPool.ReadString(14294)));
        }

        private void ListCommandsKeyUp(object sender, KeyEventArgs e)
        {
            // Only Ctrl+A with no other modifier matches, so Ctrl+Shift+A is ignored.
            if (e.KeyCode != Keys.A || e.Modifiers != Keys.Control)
            {
                return;
            }

            foreach (System.Windows.Forms.ListViewItem item in this.listCommands.Items)
            {
                // Each change of selection raises SelectedIndexChanged, which enables the Execute
                // button.
                item.Selected = true;
            }
        }
        #endregion
    }
}
