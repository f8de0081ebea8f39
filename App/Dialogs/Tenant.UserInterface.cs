/*
 * Lists mailbox profiles for one connection and runs a cmdlet for each selected row. Attach checks
 * the license and a one-time flag, then OnConnected wires up the data source, executor and combo
 * boxes, and ButtonConnectClick fills the list. The two radio buttons pick which combo box drives
 * the query, and a selection change in either combo box reloads the list. Export and Edit loop
 * over the selected rows, build a CmdletCommand for each one, run it through RunCmdlet and then
 * reload the list. OnConnected must run before any handler that touches _mailboxDataSource,
 * _exchangeConnection or executor, because these stay null until then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms.UserControls;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    public sealed partial class PageSelectionControl : UserControl
    {
        /// <summary>
        /// Set after the first successful load. Until then, Attach may still load, and both combo
        /// SelectedIndexChanged handlers ignore changes, so filling the combos cannot start a
        /// reload early.
        /// </summary>
        private bool _isPreEnvironmentChecked;
        /// <summary>
        /// Reset at the start of each Export or Edit run and checked after each item. Only an Abort
        /// result from the edit dialog sets it, which stops the remaining items.
        /// </summary>
        private bool stopRequested;
        /// <summary>
        /// True while RunCmdlet executes. It is cleared in RunCmdlet's finally block and on the
        /// error path of UpdateUserInterfaceWithOutputOfCmdlet. The wait loops in Export and Edit
        /// pump messages while it is true.
        /// </summary>
        private bool isRunningCmdlet;
        /// <summary>
        /// The command built most recently by Export, Edit or an options menu item. GetIdentity
        /// reads its ExchangeVersion, so it must be assigned before GetIdentity is called.
        /// </summary>
        private CmdletCommand currentCommand;
        private ExchangeConnection _exchangeConnection;
        private PowerShellExecutor executor;
        private MailboxDataSource _mailboxDataSource;
        private readonly IUserInteraction userInteraction;
        private readonly IExchangeTasksHost exchangeHost;
        /// <summary>
        /// Result of the last profile query. A null result makes ButtonConnectClick re-enable the
        /// control and return without adding rows.
        /// </summary>
        private List<UserProfile> _userProfiles;

        #region User Interface Elements
        private System.ComponentModel.IContainer _components;
        private System.Windows.Forms.Button _buttonConnect;
        private System.Windows.Forms.RadioButton _radioButtonMigrationMailboxes;
        private System.Windows.Forms.PictureBox _pictureBoxLogo;
        private System.Windows.Forms.ComboBox _comboBoxPredefinedQuery;
        private System.Windows.Forms.RadioButton _radioButtonFilterItems;
        private System.Windows.Forms.Label _labelNumberOfItems;
        private System.Windows.Forms.Button _buttonExport;
        private System.Windows.Forms.ContextMenuStrip _contextMenuTaskOptions;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemOptionsImport;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemOptionsExport;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemOptionsHelp;
        private ListViewNoFlicker _listViewData;
        private ColumnHeader _columnHeaderObject;
        private ColumnHeader _columnHeaderDisplayName;
        private Button _buttonTaskOptions;
        private PictureBox _pictureBoxLoading;
        private ComboBox _comboBoxFilterItems;
        private Button _buttonEdit;
        #endregion
        #region Constructor
        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="exchangeTasksHost">The Exchange tasks host</param>
        public PageSelectionControl(IExchangeTasksHost exchangeTasksHost)
        {
            // Must run first so that the designer fields exist before anything reads them.
            this.InitializeComponent();
            exchangeHost = exchangeTasksHost;
            userInteraction = exchangeTasksHost.UserInteraction;
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Prepares the user interface for the given connection
        /// </summary>
        /// <returns>True if the user interface is ready</returns>
        private bool OnConnected(ExchangeConnection connection)
        {
            // Connection, buffer and executor are all replaced together, so every later call works
            // against the same connection id.
            _exchangeConnection = connection;
            _mailboxDataSource = connection.ObjectBuffer;
            executor = new PowerShellExecutor(connection.Id);
            _listViewData.Items.Clear();
            ExchangeHelpers.ClearComboBox(_comboBoxFilterItems);
            ExchangeHelpers.ClearComboBox(_comboBoxPredefinedQuery);
            // The filter combo is filled before the predefined-query combo because the second
            // search is derived from the filter combo's current text.
            ExchangeHelpers.FillComboBox(_comboBoxFilterItems, ExchangeHelpers.RunPowerShellSearch("", "", null, connection.Id), null);
            string predefinedQueryFilter = "".Replace("", _comboBoxFilterItems.Text);
            ExchangeHelpers.FillComboBox(_comboBoxPredefinedQuery, ExchangeHelpers.RunPowerShellSearch("", predefinedQueryFilter, null, connection.Id), null);
            // Disabled here no matter what the search returned, matching the default where the
            // filter radio button is checked. The radio handlers toggle it later.
            _comboBoxPredefinedQuery.Enabled = false;
            InitializeToolTips();
            return true;
        }

        /// <summary>
        /// Attaches the page to a connection and loads the items once
        /// </summary>
        /// <param name="connection">The Exchange connection</param>
        internal void Attach(ExchangeConnection connection)
        {
            // Without an activated license the method returns without touching the control, so
            // nothing is loaded and the flag stays false.
            if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
            {
                return;
            }
            // Only the first successful attach loads. Any later call, even with a different
            // connection, is ignored.
            if (_isPreEnvironmentChecked)
            {
                return;
            }
            // OnConnected returns true on every path shown, so the load follows whenever it does
            // not throw.
            if (OnConnected(connection))
            {
                // ButtonConnectClick reads neither sender nor e, so the null EventArgs is
                // harmless.
                ButtonConnectClick(this, null);
                // Set only after the load, so combo events raised during the load do not trigger a
                // second reload.
                _isPreEnvironmentChecked = true;
            }
        }

        /// <summary>
        /// Displays items into the user interface
        /// </summary>
        /// <param name="items">The collection of items</param>
        private void UpdateUserInterfaceWithOutputOfCmdlet(IEnumerable<PSObject> items)
        {
            // A non-null Errors collection counts as failure. Its entries are joined one per line,
            // shown in a single message, and no rows are added.
            if (executor.Errors != null)
            {
                string message = "";
                foreach (object status in executor.Errors)
                {
                    message = message + status + Environment.NewLine;
                }
                userInteraction.ShowMessage(null, UiResources.CmdletExecutionFailed + message, EventSeverity.Error, false);
                isRunningCmdlet = false;
                return;
            }

            // Each PSObject becomes one row: TenantName goes in the first column, Url in the
            // second, and TenantId becomes the row's Name key. Null property values become empty
            // strings.
            foreach (var item in items)
            {
                ListViewItem listViewItem = new ListViewItem();
                listViewItem.Text = item.Properties["TenantName"].Value == null ? string.Empty : item.Properties["TenantName"].Value.ToString();
                listViewItem.SubItems.Add(item.Properties["Url"].Value == null ? string.Empty : item.Properties["Url"].Value.ToString());
                listViewItem.Name = item.Properties["TenantId"].Value == null ? string.Empty : item.Properties["TenantId"].Value.ToString();
                listViewItem.ImageIndex = 0;
                _listViewData.Items.Add(listViewItem);
                // Updated on every pass, so after the loop the label shows the total row count.
                // For example, three results give "Output: 3".
                _labelNumberOfItems.Text = "Output: " + _listViewData.Items.Count;
            }
        }
        /// <summary>
        /// Shows the number of items in the list
        /// </summary>
        /// <param name="psObjects">The powershell output i.e. PSObject</param>
        private void PopulateListViewWithTenant(ICollection<PSObject> psObjects)
        {
            // Reads the count of rows already in the list, which includes rows added just before
            // by UpdateUserInterfaceWithOutputOfCmdlet.
            _labelNumberOfItems.Text = "Output: " + _listViewData.Items.Count;
        }

        /// <summary>
        /// Runs a cmdlet and displays its output
        /// </summary>
        /// <param name="command">The cmdlet to run</param>
        private void RunCmdlet(CmdletCommand command)
        {
            try
            {
                isRunningCmdlet = true;
                // Progress is shown before the synchronous execute and hidden in the finally
                // block.
                userInteraction.ShowProgress(command.Name, command.CommandText, command.CommandText, true, 0, 0, false);
                Collection<PSObject> results = executor.Execute(command, false);
                UpdateUserInterfaceWithOutputOfCmdlet(results);
                PopulateListViewWithTenant(results);
            }
            catch (SystemException exception)
            {
                // Exceptions derived from SystemException are reported to the user instead of
                // propagating. The finally block still runs.
                userInteraction.ShowException("", exception, EventSeverity.Error);
            }
            finally
            {
                // Runs after success, a reported error or a caught exception, so the progress
                // display and isRunningCmdlet are always reset.
                userInteraction.ShowProgress(string.Empty, string.Empty, string.Empty, false, 0, 0, false);
                isRunningCmdlet = false;
            }
        }

        /// <summary>
        /// Creates a new ToolTip on each call. OnConnected calls it once for each connection it
        /// prepares.
        /// </summary>
        private void InitializeToolTips()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.ShowAlways = true;
            toolTip.SetToolTip(_buttonEdit, UiResources.ToolTipEdit);
            toolTip.SetToolTip(_buttonExport, UiResources.ToolTipExport);
        }

        private CmdletCommand CreateCommandFromFilterSelection()
        {
            // The Tag lists one entry per item, in item order (FillComboBox).
            string selectedFilter = _comboBoxFilterItems.Tag.ToString();
            char[] separator = new[] { char.Parse("") };
            // The split entry at the combo's SelectedIndex is parsed as the Exchange version. For
            // example, if the Tag splits into three entries and the second item is selected, entry
            // index 1 is used.
            string version = selectedFilter.Split(separator)[_comboBoxFilterItems.SelectedIndex];
            return new CmdletCommand(string.Empty, "", "", ExchangeHelpers.ParseExchangeVersion(version));
        }

        private string GetIdentity(ListViewItem item)
        {
            // For Exchange 2010 and later, the identity is the row's first-column text. For older
            // versions it is built by formatting the filter combo text together with that
            // first-column text.
            return currentCommand.ExchangeVersion >= ExchangeVersions.Exchange2010
                ? item.SubItems[0].Text
                : string.Format("", _comboBoxFilterItems.Text, item.SubItems[0].Text);
        }
        #endregion

        #region Event Handlers
        private void ButtonConnectClick(object sender, EventArgs e)
        {
            // The cache is cleared so the query below fetches fresh data instead of reusing
            // buffered profiles.
            _mailboxDataSource.ClearMailboxCache();
            // The control stays disabled until the profile list has been added. If the query
            // returns null, it re-enables the control and returns early.
            Enabled = false;
            _listViewData.Items.Clear();
            // The filter radio passes the filter combo text as the filter argument, and the
            // migration radio passes the predefined query text as the other argument. If neither
            // is checked, _userProfiles keeps its previous value.
            if (_radioButtonFilterItems.Checked)
            {
                _userProfiles = _mailboxDataSource.GetMailboxesByFilter(_exchangeConnection.Id, _comboBoxFilterItems.Text, null, userInteraction, false);
            }
            else if (_radioButtonMigrationMailboxes.Checked)
            {
                _userProfiles = _mailboxDataSource.GetMailboxesByFilter(_exchangeConnection.Id, null, _comboBoxPredefinedQuery.Text, userInteraction, false);
            }
            if (_userProfiles == null)
            {
                Enabled = true;
                return;
            }

            // Each profile's Identity is both the row text and the Name key, and DisplayName goes
            // in the second column.
            foreach (UserProfile userProfile in _userProfiles)
            {
                ListViewItem listViewItem = new ListViewItem();
                listViewItem.Text = userProfile.Identity;
                listViewItem.SubItems.Add(userProfile.DisplayName);
                listViewItem.Name = userProfile.Identity;
                listViewItem.ImageIndex = 0;
                _listViewData.Items.Add(listViewItem);
            }
            _labelNumberOfItems.Text = "Output: " + _listViewData.Items.Count;
            Enabled = true;
        }

        private void OnTaskSelectionChanged(object sender, EventArgs e)
        {
            // Export and Edit are enabled only while at least one row is selected.
            if (_listViewData.SelectedItems.Count > 0)
            {
                _buttonExport.Enabled = true;
                _buttonEdit.Enabled = true;
                return;
            }
            _buttonEdit.Enabled = false;
            _buttonExport.Enabled = false;
        }

        private void ButtonExportClick(object sender, EventArgs e)
        {
            if (_listViewData.SelectedItems.Count <= 0)
            {
                return;
            }
            // The control is disabled before the confirmation prompt. The closing
            // ButtonConnectClick enables it again.
            Enabled = false;
            stopRequested = false;
            if (userInteraction.GetYesNo(null, UiResources.ConfirmRunForSelectedItems, EventSeverity.Warning))
            {
                foreach (ListViewItem item in _listViewData.SelectedItems)
                {
                    // The command is rebuilt for each row, so parameter values set for one row do
                    // not carry over to the next.
                    currentCommand = CreateCommandFromFilterSelection();
                    string identity = GetIdentity(item);
                    currentCommand.Parameters["Display Name"].CmdletParameterValue = identity;
                    currentCommand.Parameters[""].CmdletParameterValue = item.Name;
                    RunCmdlet(currentCommand);
                    // Pumps window messages while a cmdlet is flagged as running, so the UI stays
                    // responsive.
                    while (isRunningCmdlet)
                    {
                        Application.DoEvents();
                    }
                    if (stopRequested)
                    {
                        break;
                    }
                }
            }
            // The list is reloaded whether or not the user confirmed. The reload clears the list
            // and sets Enabled back to true.
            ButtonConnectClick(sender, e);
        }

        /// <summary>
        /// For each selected row, a command is chosen by the active radio button and the edit
        /// dialog is shown. OK runs the cmdlet, Abort stops the remaining rows, and any other
        /// result skips the row. The list is reloaded at the end.
        /// </summary>
        private void ButtonEditClick(object sender, EventArgs e)
        {
            if (_listViewData.SelectedItems.Count <= 0)
            {
                return;
            }
            Enabled = false;
            stopRequested = false;
            foreach (ListViewItem item in _listViewData.SelectedItems)
            {
                if (_radioButtonFilterItems.Checked)
                {
                    currentCommand = CreateCommandFromFilterSelection();
                }
                if (_radioButtonMigrationMailboxes.Checked)
                {
                    currentCommand = new CmdletCommand(string.Empty, "", "", ExchangeHelpers.GetDefaultExchangeVersion());
                }
                string identity = GetIdentity(item);
                // The dialog receives the command before its parameters are set. The identity and
                // Name values are applied only after OK.
                DialogResult dialogResult = ExchangeDialogs.ShowConnectionDialog(currentCommand, this, item.Text, _exchangeConnection, exchangeHost);
                switch (dialogResult)
                {
                    case DialogResult.OK:
                        currentCommand.Parameters["Display Name"].CmdletParameterValue = identity;
                        currentCommand.Parameters[""].CmdletParameterValue = item.Name;
                        RunCmdlet(currentCommand);
                        while (isRunningCmdlet)
                        {
                            Application.DoEvents();
                        }
                        break;
                    case DialogResult.Abort:
                        stopRequested = true;
                        break;
                }
                if (stopRequested)
                {
                    break;
                }
            }
            // Reloading also re-enables the control, which was disabled at the start of the loop.
            ButtonConnectClick(sender, e);
        }

        private void ComboBoxFilterItemsSelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the control is visible and the first load has finished, so changes
            // made while filling the combos are ignored.
            if (Visible && _isPreEnvironmentChecked)
            {
                ButtonConnectClick(sender, e);
            }
        }

        private void ListViewMainKeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl+A with no other modifier selects all rows. Ctrl+Shift+A and plain A return
            // here.
            if (e.KeyCode != Keys.A || e.Modifiers != Keys.Control)
            {
                return;
            }
            foreach (ListViewItem item in _listViewData.Items)
            {
                item.Selected = true;
            }
        }

        private void ButtonTaskOptions_Click(object sender, EventArgs e)
        {
            // A y offset equal to the button's height opens the menu just below the button.
            _contextMenuTaskOptions.Show(_buttonTaskOptions, 0, _buttonTaskOptions.Size.Height);
        }

        private void ToolStripMenuItemOptionsExportClick(object sender, EventArgs e)
        {
            // The list is cleared before the command runs, so any rows
            // UpdateUserInterfaceWithOutputOfCmdlet adds show only this command's output until the
            // reload below replaces them.
            Enabled = false;
            _listViewData.Items.Clear();
            currentCommand = new CmdletCommand(string.Empty, "", "", ExchangeVersions.Exchange2010);
            // The Filter parameter is set only when a predefined query is selected. Otherwise the
            // command runs with its default parameters.
            if (!string.IsNullOrEmpty(_comboBoxPredefinedQuery.Text))
            {
                currentCommand.Parameters["Filter"].CmdletParameterValue = "".Replace("", _comboBoxPredefinedQuery.Text);
            }
            RunCmdlet(currentCommand);
            Enabled = true;
            // Reloading disables the control again during the query and enables it when the query
            // finishes.
            ButtonConnectClick(sender, e);
        }

        private void ToolStripMenuItemOptionsImportClick(object sender, EventArgs e)
        {
            // Follows the same sequence as the Export menu item: clear, build an Exchange 2010
            // command, optionally set the Filter, run, then reload.
            Enabled = false;
            _listViewData.Items.Clear();
            currentCommand = new CmdletCommand(string.Empty, "", "", ExchangeVersions.Exchange2010);
            if (!string.IsNullOrEmpty(_comboBoxPredefinedQuery.Text))
            {
                currentCommand.Parameters["Filter"].CmdletParameterValue = "".Replace("", _comboBoxPredefinedQuery.Text);
            }
            RunCmdlet(currentCommand);
            Enabled = true;
            ButtonConnectClick(sender, e);
        }

        private void RadioButtonFilterItemsCheckedChanged(object sender, EventArgs e)
        {
            _comboBoxFilterItems.Enabled = _radioButtonFilterItems.Checked;
            _comboBoxPredefinedQuery.Enabled = !_radioButtonFilterItems.Checked;
            // CheckedChanged fires on both the check and the uncheck, so each switch between the
            // radio buttons reaches this handler and reloads once through the same visibility and
            // flag check.
            ComboBoxFilterItemsSelectedIndexChanged(sender, e);
        }

        private void RadioButtonMigratedMailboxesCheckedChanged(object sender, EventArgs e)
        {
            _comboBoxFilterItems.Enabled = !_radioButtonMigrationMailboxes.Checked;
            // No reload here, because the filter radio's own CheckedChanged handler already
            // reloads when it is unchecked.
            _comboBoxPredefinedQuery.Enabled = _radioButtonMigrationMailboxes.Checked;
        }

        private void ComboBoxPredefinedQuerySelectedIndexChanged(object sender, EventArgs e)
        {
            if (Visible && _isPreEnvironmentChecked)
            {
                ButtonConnectClick(sender, e);
            }
        }

        private void ToolStripMenuItemOptionsHelpClick(object sender, EventArgs e)
        {
            Enabled = false;
            _listViewData.Items.Clear();
            // Runs an Exchange 2010 command with no filter, then reloads the profile list.
            currentCommand = new CmdletCommand(string.Empty, "", "", ExchangeVersions.Exchange2010);
            RunCmdlet(currentCommand);
            Enabled = true;
            ButtonConnectClick(sender, e);
        }

        private void ContextMenuTaskOptionsOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Evaluated each time the menu opens, so Import is available only while the migration
            // radio button is checked.
            _toolStripMenuItemOptionsImport.Enabled = _radioButtonMigrationMailboxes.Checked;
        }
        #endregion
    }
}
