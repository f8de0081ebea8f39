/*
 * A Windows Forms panel that lists archive mailboxes from an Exchange connection as checked rows
 * and runs an enable or disable MAPI calendar cmdlet against each checked mailbox. Connect must be
 * called first. It checks the license, creates the PowerShellExecutor, loads the EMS snap-in and
 * fills the list; until it succeeds the command buttons stay disabled. The Enable and Disable
 * handlers build one CmdletCommand per checked row, using the row's Tag as the mailbox identity,
 * and pass each to RunCmdlet, which shows progress, runs it and reports errors. After the loop the
 * whole list is reloaded from the data source, and the isRunningCmdlet flag is shared between
 * RunCmdlet and the handlers' wait loops.
 */
using System;
using System.Linq;
using System.Diagnostics;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Domain.PowerShell;
using System.Collections.Generic;
using System.Management.Automation;
using LordeTro.Shared.Domain;
using System.Windows.Forms;
namespace App.Dialogs
{
    public sealed class CmdletRunnerPanel : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label mailboxCountLabel;
        private global::LordeTro.Forms.UserControls.ListViewNoFlicker mailboxListView;
        private System.Windows.Forms.ColumnHeader displayNameColumn;
        private System.Windows.Forms.ColumnHeader smtpAddressColumn;
        private System.Windows.Forms.ColumnHeader membershipsColumn;
        private global::LordeTro.Forms.UserControls.CommandButton enableCalendarButton;
        private global::LordeTro.Forms.UserControls.CommandButton disableCalendarButton;

        private global::LordeTro.Forms.UserControls.CommandButton saveAsButton;
        /// <summary>
        /// Chooses Connect's path: false until the first RefreshMailboxes call, after which
        /// reconnects load mailboxes without clearing the data source's archive mailbox cache.
        /// </summary>
        private bool isInitialized;
        private bool stopRequested;
        private global::LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        /// <summary>
        /// Set by RunCmdlet, ShowErrors and ShowResult while a command runs and cleared in
        /// RunCmdlet's finally block; the click handlers spin on it.
        /// </summary>
        private bool isRunningCmdlet;
        private ExchangeConnection connection;
        private global::LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;
        /// <summary>
        /// Interaction passed to Connect and used only for the EMS snap-in load; userInteraction
        /// from the constructor handles all messages and progress.
        /// </summary>
        private global::LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction connectUserInteraction;
        private MailboxDataSource mailboxDataSource;
        /// <summary>
        /// Profiles last read from mailboxDataSource; LoadMailboxList rebuilds the rows from this
        /// list.
        /// </summary>
        private List<UserProfile> mailboxes;


        public CmdletRunnerPanel(global::LordeTro.Shared.Infrastructure.Models.ProductInfo productInfo, global::LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction)
        {
            InitializeComponent();
            // Must run after InitializeComponent because it attaches tips to the buttons created
            // there.
            SetToolTips();

            userInteraction = interaction;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three command buttons start disabled. Only the list's ItemCheck and KeyDown events
        /// and the Enable and Disable buttons' Click events are wired here. SuspendLayout and
        /// ResumeLayout(false) batch layout while the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            saveAsButton = new global::LordeTro.Forms.UserControls.CommandButton();
            mailboxCountLabel = new System.Windows.Forms.Label();
            mailboxListView = new global::LordeTro.Forms.UserControls.ListViewNoFlicker();
            displayNameColumn = new System.Windows.Forms.ColumnHeader();
            smtpAddressColumn = new System.Windows.Forms.ColumnHeader();
            membershipsColumn = new System.Windows.Forms.ColumnHeader();
            enableCalendarButton = new global::LordeTro.Forms.UserControls.CommandButton();
            disableCalendarButton = new global::LordeTro.Forms.UserControls.CommandButton();
            SuspendLayout();
            //
            // commandButton1
            //
            saveAsButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            saveAsButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            saveAsButton.Cursor = System.Windows.Forms.Cursors.No;
            saveAsButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            saveAsButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(127)))), ((int)(((byte)(188)))));
            saveAsButton.Enabled = false;
            saveAsButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            saveAsButton.Location = new System.Drawing.Point(33, 510);
            saveAsButton.Name = "commandButton1";
            saveAsButton.Size = new System.Drawing.Size(180, 30);
            saveAsButton.TabIndex = 0;
            saveAsButton.Text = "&Save As";
            //
            // label15
            //
            mailboxCountLabel.BackColor = System.Drawing.Color.Transparent;
            mailboxCountLabel.Location = new System.Drawing.Point(33, 485);
            mailboxCountLabel.Name = "label15";
            mailboxCountLabel.Size = new System.Drawing.Size(663, 13);
            mailboxCountLabel.TabIndex = 10;
            mailboxCountLabel.Text = "mailboxesfound";
            // 
            // listView3
            // 
            mailboxListView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            mailboxListView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            mailboxListView.CheckBoxes = true;
            mailboxListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            displayNameColumn,
            smtpAddressColumn,
            membershipsColumn});
            mailboxListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            mailboxListView.FullRowSelect = true;
            mailboxListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            mailboxListView.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(127)))), ((int)(((byte)(188)))));
            mailboxListView.Location = new System.Drawing.Point(33, 110);
            mailboxListView.Name = "listView3";
            mailboxListView.Size = new System.Drawing.Size(663, 372);
            mailboxListView.TabIndex = 9;
            mailboxListView.UseCompatibleStateImageBehavior = false;
            mailboxListView.View = System.Windows.Forms.View.Details;
            mailboxListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(MailboxListView_ItemCheck);
            mailboxListView.KeyDown += new System.Windows.Forms.KeyEventHandler(MailboxListView_KeyDown);
            // 
            // columnHeader1
            // 
            displayNameColumn.Text = "DisplayName";
            displayNameColumn.Width = 156;
            // 
            // columnHeader2
            // 
            smtpAddressColumn.Text = "PrimarySmtpAddress";
            smtpAddressColumn.Width = 180;
            // 
            // columnHeader3
            // 
            membershipsColumn.Text = "ModernMemberships";
            membershipsColumn.Width = 151;
            // 
            // button1
            // 
            enableCalendarButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            enableCalendarButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            enableCalendarButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            enableCalendarButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(127)))), ((int)(((byte)(188)))));
            enableCalendarButton.Enabled = false;
            enableCalendarButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            enableCalendarButton.Location = new System.Drawing.Point(217, 510);
            enableCalendarButton.Name = "button1";
            enableCalendarButton.Size = new System.Drawing.Size(180, 30);
            enableCalendarButton.TabIndex = 11;
            enableCalendarButton.Text = "&Enable Calendar";
            enableCalendarButton.Click += new System.EventHandler(EnableCalendarButton_Click);
            // 
            // button2
            // 
            disableCalendarButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            disableCalendarButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            disableCalendarButton.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(250)))));
            disableCalendarButton.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(127)))), ((int)(((byte)(188)))));
            disableCalendarButton.Enabled = false;
            disableCalendarButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(41)))), ((int)(((byte)(77)))));
            disableCalendarButton.Location = new System.Drawing.Point(401, 510);
            disableCalendarButton.Name = "button2";
            disableCalendarButton.Size = new System.Drawing.Size(180, 30);
            disableCalendarButton.TabIndex = 12;
            disableCalendarButton.Text = "&Disable Calendar";
            disableCalendarButton.Click += new System.EventHandler(DisableCalendarButton_Click);
            // 
            // FormSalesApps
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(mailboxListView);
            Controls.Add(mailboxCountLabel);
            Controls.Add(saveAsButton);
            Controls.Add(enableCalendarButton);
            Controls.Add(disableCalendarButton);
            Name = "FormSalesApps";
            Size = new System.Drawing.Size(710, 562);
            ResumeLayout(false);
        }

        /// <summary>
        /// Returns false without touching any state when the license is not activated. It also
        /// returns false after the snap-in load if the executor reports errors, and in that case
        /// Enable Calendar stays disabled.
        /// </summary>
        internal bool Connect(ExchangeConnection exchangeConnection, global::LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction)
        {
            if (LicenseManager.Instance.GetLicense().LicenseStatus != LordeTro.Shared.Infrastructure.Models.LicenseInfo.Status.Activated)
            {
                return false;
            }
            connection = exchangeConnection;
            executor = new PowerShellExecutor(exchangeConnection.Id);
            mailboxDataSource = exchangeConnection.ErrorBuffer;
            mailboxListView.Items.Clear();
            connectUserInteraction = interaction;
            // Needs executor and connectUserInteraction set above, since LoadEmsSnapIn runs
            // through both.
            LoadEmsSnapIn(exchangeConnection.EMSSnapIn, exchangeConnection.EMSModulePath);
            enableCalendarButton.Enabled = false;
            if (executor.HasErrors)
            {
                return false;
            }
            enableCalendarButton.Enabled = true;
            // Later connects enable Save As and Disable Calendar directly because LoadMailboxList
            // checks every row. The first connect goes through RefreshMailboxes instead, which
            // also clears the archive mailbox cache before reading.
            if (isInitialized)
            {
                mailboxes = mailboxDataSource.GetArchiveMailboxes(connection, interaction, false);
                LoadMailboxList();
                saveAsButton.Enabled = true;
                disableCalendarButton.Enabled = true;
            }
            else
            {
                RefreshMailboxes(this, null);
                isInitialized = true;
            }
            return true;
        }

        /// <summary>
        /// Imports the EMS snap-in for PowerShell.
        /// </summary>
        /// <param name="emsSnapInName">The name of the EMS Snap-in to load</param>
        /// <param name="emsModulePath">The path to load the EMS Snap-in from</param>
        private void LoadEmsSnapIn(string emsSnapInName, string emsModulePath)
        {
            // An ApplicationException is logged and answered with help text naming the tasks
            // module, and other SystemException types are shown as warnings. Any other exception
            // type propagates to Connect; the finally block re-enables the panel in every case.
            try
            {
                executor.Execute(emsSnapInName, emsModulePath, CmdletCommand.COMMANDS, connectUserInteraction);
            }
            catch (ApplicationException apexc)
            {
                Logger.Instance.Error(apexc, "Unable to load the EMS Module");
                bool TaskResult = userInteraction.ShowMessage(null,
                    string.Format(UiResources.LOAD_EMS_HELP_TEXT,
                        UiResources.exchangeTasksModuleName),
                    LordeTro.Shared.Infrastructure.EventSeverity.Warning,
                    true);
            }
            catch (SystemException sysexc)
            {
                userInteraction.ShowException("Unable to load the EMS Module", sysexc, LordeTro.Shared.Infrastructure.EventSeverity.Warning);
            }
            finally
            {
                Enabled = true;
            }
        }

        private void ShowErrors(ICollection<PSObject> results)
        {
            if (executor.Errors != null)
            {
                string errorText = "";
                // Joins every error with a newline, so two errors give "e1", newline, "e2",
                // newline. A non-null but empty Errors collection still shows the message with
                // empty error text.
                foreach (object error in executor.Errors)
                {
                    errorText += error + Environment.NewLine;
                }

                bool TaskResult = userInteraction.ShowMessage(null,
                    string.Format(UiResources.MAPI_ENABLE_EXCHANGE_ERROR,
                        errorText),
                    LordeTro.Shared.Infrastructure.EventSeverity.Information,
                    true);
                isRunningCmdlet = true;
            }
        }

        private void ShowResult(ICollection<PSObject> results)
        {
            // Counts rows in the list view, not command results, so the label repeats the mailbox
            // count set by LoadMailboxList.
            mailboxCountLabel.Text = UiResources.MailboxCountText + mailboxListView.Items.Count;
            isRunningCmdlet = true;
        }

        /// <summary>
        /// The progress value is a percentage passed to ShowProgress. The finally block resets the
        /// progress display and clears isRunningCmdlet, so the flag is false when this returns,
        /// whether the command succeeded, reported errors or threw.
        /// </summary>
        private void RunCmdlet(CmdletCommand command, int progress)
        {
            try
            {
                // A new executor per command means ShowErrors reads errors from this run only, not
                // from the snap-in load or an earlier mailbox.
                executor = new PowerShellExecutor(connection.Id);
                isRunningCmdlet = true;
                userInteraction.ShowProgress(command.Name, command.CommandText,
                    command.CommandText, true, progress, -1, true);
                var TrueTypeResults = executor.Execute(command);
                ShowErrors(TrueTypeResults);
                ShowResult(TrueTypeResults);
            }
            catch (Exception exc)
            {
                // Exceptions are shown as warnings and not rethrown, so one failing mailbox does
                // not stop the handler's loop over the rest.
                userInteraction.ShowException(UiResources.MAPI_ENABLE_PERMISSIONS_ERROR, exc, LordeTro.Shared.Infrastructure.EventSeverity.Warning);
            }
            finally
            {
                userInteraction.ShowProgress(string.Empty, string.Empty, string.Empty, true, 0, -1, true);
                isRunningCmdlet = false;
            }
        }

        /// <summary>
        /// Called directly with (this, null). Disables the panel while it clears the rows and the
        /// archive mailbox cache and reloads. Every exception is caught and shown, so the panel is
        /// always re-enabled at the end.
        /// </summary>
        private void RefreshMailboxes(object sender, EventArgs e)
        {
            Enabled = false;
            try
            {
                mailboxListView.Items.Clear();
                mailboxDataSource.ClearArchiveMailboxCache();
                mailboxes = mailboxDataSource.GetArchiveMailboxes(connection, userInteraction, false);
                LoadMailboxList();
                if (mailboxListView.Items.Count > 0)
                {
                    // Resizing is skipped on an empty list.
                    mailboxListView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
            catch (Exception exc)
            {
                bool TaskResult = userInteraction.ShowMessage(null, "Unable to load the mailbox list: " + exc.Message,
                    LordeTro.Shared.Infrastructure.EventSeverity.Warning,
                    true);
            }
            Enabled = true;
        }

        /// <summary>
        /// Loads the contents of the updated list into the list view
        /// </summary>
        private void LoadMailboxList()
        {
            // Clearing first keeps repeated calls from duplicating rows. A null list leaves the
            // view empty and the count label unchanged.
            mailboxListView.Items.Clear();
            if (mailboxes == null)
            {
                return;
            }
            foreach (UserProfile profile in mailboxes)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = profile.DisplayName;
                ListViewItem.ListViewSubItem lvis = lvi.SubItems.Add(profile.Mail);
                ListViewItem.ListViewSubItem lvis2 = lvi.SubItems.Add(profile.ModernMemberships);
                // This identity is what the click handlers pass as the cmdlet's mailbox identity
                // parameter.
                lvi.Tag = profile.Identity;
                // Rows start checked, so a fresh load selects every mailbox.
                lvi.Checked = true;
                mailboxListView.Items.Add(lvi);
            }

            mailboxCountLabel.Text = UiResources.MailboxCountText + mailboxListView.Items.Count;
        }

        /// <summary>
        /// Enables Disable Calendar and Save As while CheckedItems holds at least one row, and
        /// disables both otherwise.
        /// </summary>
        private void MailboxListView_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (mailboxListView.CheckedItems.Count > 0)
            {
                disableCalendarButton.Enabled = true;
                saveAsButton.Enabled = true;
            }
            else
            {
                disableCalendarButton.Enabled = false;
                saveAsButton.Enabled = false;
            }
        }

        private void DisableCalendarButton_Click(object sender, EventArgs e)
        {
            if (mailboxListView.CheckedItems.Count <= 0)
            {
                return;
            }
            Enabled = false;

            int ll = 0;
            int li = mailboxListView.CheckedItems.Count;
            foreach (ListViewItem lvi in mailboxListView.CheckedItems)
            {
                CmdletCommand command = new CmdletCommand(string.Empty, "DisableMAPICalendar", "DisableMAPICalendar", ExchangeVersions.Exchange2007);
                command.Parameters[CmdletCommand.IDENTITY_MAILBOX].CmdletParameterValue = lvi.Tag.ToString();
                // With li = 3 checked rows, integer division gives progress values 0, 33 and 66
                // for the three commands.
                RunCmdlet(command, ll * 100 / li);
                ll += 1;
                // Pumps window messages until isRunningCmdlet clears; RunCmdlet clears it in its
                // finally block.
                while (isRunningCmdlet)
                {
                    Application.DoEvents();
                }
            }
            // Reloading the list also re-enables the panel that was disabled above.
            RefreshMailboxes(this, null);
        }

        private void SetToolTips()
        {
            ToolTip tt = new ToolTip();
            tt.SetToolTip(saveAsButton, UiResources.SaveListTooltip);
            tt.SetToolTip(enableCalendarButton, UiResources.EnableCalendarTooltip);
            tt.SetToolTip(disableCalendarButton, UiResources.DisableCalendarTooltip);
            tt.SetToolTip(this, UiResources.PleaseSelectUsers);
        }

        private void MailboxListView_KeyDown(object sender, KeyEventArgs e)
        {
            // Reacts only to Ctrl+A with no other modifier; each Checked change below raises
            // ItemCheck.
            if (e.KeyCode != Keys.A || e.Modifiers != Keys.Control)
            {
                return;
            }

            foreach (ListViewItem lvi in mailboxListView.Items)
            {
                lvi.Checked = true;
            }
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            stopRequested = true;
        }

        /// <summary>
        /// Same flow as DisableCalendarButton_Click, but it builds EnableMAPICalendar commands for
        /// the checked rows.
        /// </summary>
        private void EnableCalendarButton_Click(object sender, EventArgs e)
        {
            if (mailboxListView.CheckedItems.Count <= 0)
            {
                return;
            }
            Enabled = false;
            int ll = 0;
            int li = mailboxListView.CheckedItems.Count;
            foreach (ListViewItem lvi in mailboxListView.CheckedItems)
            {
                CmdletCommand command = new CmdletCommand(string.Empty, "EnableMAPICalendar", "EnableMAPICalendar", ExchangeVersions.Exchange2007);
                command.Parameters[CmdletCommand.IDENTITY_MAILBOX].CmdletParameterValue = lvi.Tag.ToString();
                // Progress follows the same integer trace, e.g. 0, 25, 50 and 75 for four checked
                // rows.
                RunCmdlet(command, ll * 100 / li);
                ll += 1;
                while (isRunningCmdlet)
                {
                    Application.DoEvents();
                }
            }
            // Reloading the list also re-enables the panel that was disabled above.
            RefreshMailboxes(this, null);
        }
    }
}
