namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Management.Automation;
    using System.Windows.Forms;

    using LordeTro.Forms.Extensions;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;
    using LordeTro.Shared.Infrastructure.Models;

    using LordeTro.Forms.Extensions.Strings;

    internal sealed class CmdletDialog : Form
    {
        #region Fields

        private bool stopRequested;
        private bool isRunningCmdlet;
        private CmdletCommand currentCommand;
        private PowerShellExecutor executor;
        private readonly IUserInteraction userInteraction;
        private IContainer components;
        private Button _buttonClose;
        private GroupBox groupBoxMigrationBatches;
        private Label _labelBusy;
        private Button _buttonRefresh;
        private ComboBox _comboBox;
        private ImageList imageListControl;
        private LordeTro.Forms.UserControls.ListViewNoFlicker _currentBatchesListView;
        private ColumnHeader _columnName;
        private ColumnHeader _columnGuid;
        private Label _labelLegend;
        private Button _buttonAbort;
        private ColumnHeader _columnStatus;
        private Button _buttonGetDetails;
        private Button _buttonStartBatches;
        private Button _buttonCompleteBatches;
        private Button _buttonStopBatches;

        #endregion

        #region Constructors

        private CmdletDialog(IUserInteraction userInteraction)
        {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            this.userInteraction = userInteraction;

            _comboBox.SelectedIndex = 0;
        }

        #endregion

        #region Methods

        internal static DialogResult ShowDialog(IWin32Window owner, string shellId, IUserInteraction userInteraction)
        {
            using (var dialog = new CmdletDialog(userInteraction))
            {
                if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
                {
                    return DialogResult.None;
                }

                dialog.executor = new PowerShellExecutor(shellId);

                return dialog.ShowDialog(owner);
            }
        }

        #endregion

        #region Methods

        private void AddBatchesToUI(ICollection<PSObject> migrationBatches)
        {
            if (executor.Errors != null)
            {
                var rr = string.Empty;

                foreach (var outputResult in executor.Errors)
                {
                    rr += outputResult + Environment.NewLine;
                }

                userInteraction.ShowMessage(null,
                    string.Format(UiResources.MigrationForm_AddBatchesToUI_RECEIVED_ERRORS_FROM_SERVER, rr),
                    EventSeverity.Warning, true);

                isRunningCmdlet = false;
                return;
            }

            foreach (var m in migrationBatches)
            {
                var name = m.Properties["Name"].Value;
                var guid = m.Properties["Guid"].Value;
                var status = m.Properties["Status"].Value;
                var identity = m.Properties["Identity"].Value;

                var l = new ListViewItem
                {
                    Text = name == null ? "-" : name.ToString()
                };

                l.SubItems.Add(guid == null ? "-" : guid.ToString());
                l.SubItems.Add(status == null ? "-" : status.ToString());

                l.Tag = identity == null ? string.Empty : identity.ToString();
                l.ImageIndex = 0;

                _currentBatchesListView.Items.Add(l);

                _labelLegend.Text = string.Format(UiResources.MigrationForm_AddBatchesToUI_ITEMS_COUNT,
                    _currentBatchesListView.Items.Count);
            }
        }

        private void AddReceivedBatchesToUserInterface(ICollection<PSObject> migrationBatches)
        {
            _labelLegend.Text = string.Format(UiResources.MigrationForm_AddBatchesToUI_ITEMS_COUNT,
                _currentBatchesListView.Items.Count);
        }

        private void ExecuteCommand(CmdletCommand command)
        {
            try
            {
                isRunningCmdlet = true;
                var m = executor.Execute(command, true);

                AddBatchesToUI(m);
                AddReceivedBatchesToUserInterface(m);
            }
            catch (Exception exc)
            {
                isRunningCmdlet = false;

                userInteraction.ShowException(UiResources.MigrationForm_GetAllMigrationBatches_ERROR_OCCURRED_UPON_SERVER_COMMUNICATION,
                    exc, EventSeverity.Error);
            }
            finally
            {
                isRunningCmdlet = false;
            }
        }

        private void RefreshBatches(object sender, EventArgs e)
        {
            _buttonAbort.Enabled = true;
            _buttonStartBatches.Enabled = false;
            groupBoxMigrationBatches.Enabled = false;

            _labelBusy.Text = UiResources.MigrationForm_OnClickAllLicensed_LOADING_DATA;
            _labelBusy.Visible = true;
            _labelBusy.Refresh();

            _currentBatchesListView.Items.Clear();
            currentCommand = new CmdletCommand(string.Empty, Strings.Constants.GET_MIGRATION_BATCH,
                Strings.Constants.GET_MIGRATION_BATCH, ExchangeVersions.Office365);

            if (Equals(_comboBox.Text, UiResources.MigrationForm_dataGridView_CurrentCellChanged_COMBO_ANY_STATE) == false)
            {
                currentCommand.Parameters["Status"].CmdletParameterValue = _comboBox.Text;
            }

            ExecuteCommand(currentCommand);

            while (isRunningCmdlet)
            {
                Application.DoEvents();
            }

            if (_currentBatchesListView.Items.Count > 0)
            {
                _currentBatchesListView.AutoResizeColumn(0, ColumnHeaderAutoResizeStyle.HeaderSize);
                _currentBatchesListView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.HeaderSize);
                _currentBatchesListView.AutoResizeColumn(2, ColumnHeaderAutoResizeStyle.HeaderSize);
            }

            groupBoxMigrationBatches.Enabled = true;
            _buttonGetDetails.Enabled = false;
            _buttonStopBatches.Enabled = false;
            _buttonCompleteBatches.Enabled = false;
            _labelBusy.Visible = false;
            _buttonAbort.Enabled = false;
        }

        private void OnButtonAbortClick(object sender, EventArgs e)
        {
            stopRequested = true;
        }

        private void OnButtonGetDetailsClick(object sender, EventArgs e)
        {
            if (_currentBatchesListView.SelectedItems.Count == 1)
            {
                PowerShellRunnerForm.ShowExecutionDialog(this,
                    _currentBatchesListView.SelectedItems[0].Tag as string,
                    _currentBatchesListView.SelectedItems[0].Text,
                    executor,
                    userInteraction);
            }
        }

        private void OnButtonStartBatchesClick(object sender, EventArgs e)
        {
            string progressText = UiResources.MigrationForm_STARTING_BATCHES;
            string cmdletName = Strings.Constants.START_MIGRATION_BATCH;

            RunCommandOnSelected(progressText, cmdletName, e);
        }

        private void OnButtonStopBatchesClick(object sender, EventArgs e)
        {
            string progressText = UiResources.MigrationForm_STOPPING_BATCHES;
            string cmdletName = Strings.Constants.STOP_MIGRATION_BATCH;

            RunCommandOnSelected(progressText, cmdletName, e);
        }

        private void OnButtonCompleteBatchesClick(object sender, EventArgs e)
        {
            string progressText = UiResources.MigrationForm_COMPLETING_BATCHES;
            string cmdletName = Strings.Constants.COMPLETE_MIGRATION_BATCH;

            RunCommandOnSelected(progressText, cmdletName, e);
        }

        private void RunCommandOnSelected(string progressText, string cmdletName, EventArgs e)
        {
            if (_currentBatchesListView.SelectedItems.Count <= 0)
            {
                return;
            }

            stopRequested = false;

            _buttonAbort.Enabled = true;
            groupBoxMigrationBatches.Enabled = false;

            _labelBusy.Text = progressText;
            _labelBusy.Visible = true;
            _labelBusy.Refresh();

            foreach (ListViewItem item in _currentBatchesListView.SelectedItems)
            {
                currentCommand = new CmdletCommand(item.Tag.ToString(), cmdletName, cmdletName,
                    ExchangeVersions.Office365);
                ExecuteCommand(currentCommand);
                Application.DoEvents();

                while (isRunningCmdlet)
                {
                    Application.DoEvents();
                }

                if (stopRequested)
                {
                    break;
                }
            }

            RefreshBatches(this, e);
        }

        private void OnComboboxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                RefreshBatches(this, e);
            }
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            OnButtonAbortClick(this, null);

            if (e.CloseReason != CloseReason.None)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void OnFormLoaded(object sender, EventArgs e)
        {
            Activate();
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            RefreshBatches(this, e);
        }

        private void OnListViewMouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (_currentBatchesListView.SelectedItems.Count <= 0)
            {
                DialogResult = DialogResult.None;
                return;
            }

            OnButtonGetDetailsClick(this, null);
        }

        private void OnListViewClick(object sender, EventArgs e)
        {
            if (_currentBatchesListView.SelectedItems.Count > 0)
            {
                _buttonStartBatches.Enabled = true;
                _buttonStopBatches.Enabled = true;
                _buttonCompleteBatches.Enabled = true;
                _buttonGetDetails.Enabled = _currentBatchesListView.SelectedItems.Count == 1;
                return;
            }

            _buttonStartBatches.Enabled = false;
            _buttonStopBatches.Enabled = false;
            _buttonCompleteBatches.Enabled = false;
            _buttonGetDetails.Enabled = false;
        }

        #endregion

        #region IDisposable Members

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

        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdletDialog));
            this.imageListControl = new System.Windows.Forms.ImageList(this.components);
            this._buttonClose = new System.Windows.Forms.Button();
            this.groupBoxMigrationBatches = new System.Windows.Forms.GroupBox();
            this._buttonCompleteBatches = new System.Windows.Forms.Button();
            this._buttonStopBatches = new System.Windows.Forms.Button();
            this._buttonStartBatches = new System.Windows.Forms.Button();
            this._buttonGetDetails = new System.Windows.Forms.Button();
            this._labelLegend = new System.Windows.Forms.Label();
            this._currentBatchesListView = new LordeTro.Forms.UserControls.ListViewNoFlicker();
            this._columnName = new System.Windows.Forms.ColumnHeader();
            this._columnGuid = new System.Windows.Forms.ColumnHeader();
            this._columnStatus = new System.Windows.Forms.ColumnHeader();
            this._buttonRefresh = new System.Windows.Forms.Button();
            this._comboBox = new System.Windows.Forms.ComboBox();
            this._labelBusy = new System.Windows.Forms.Label();
            this._buttonAbort = new System.Windows.Forms.Button();
            this.groupBoxMigrationBatches.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListControl
            // 
            this.imageListControl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListControl.ImageStream")));
            this.imageListControl.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListControl.Images.SetKeyName(0, "page_white_office.ico");
            // 
            // _buttonClose
            // 
            this._buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._buttonClose.Location = new System.Drawing.Point(444, 340);
            this._buttonClose.Name = "_buttonClose";
            this._buttonClose.Size = new System.Drawing.Size(88, 23);
            this._buttonClose.TabIndex = 1;
            this._buttonClose.Text = "&OK";
            this._buttonClose.UseVisualStyleBackColor = true;
            // 
            // groupBoxMigrationBatches
            // 
            this.groupBoxMigrationBatches.Controls.Add(this._buttonCompleteBatches);
            this.groupBoxMigrationBatches.Controls.Add(this._buttonStopBatches);
            this.groupBoxMigrationBatches.Controls.Add(this._buttonStartBatches);
            this.groupBoxMigrationBatches.Controls.Add(this._buttonGetDetails);
            this.groupBoxMigrationBatches.Controls.Add(this._labelLegend);
            this.groupBoxMigrationBatches.Controls.Add(this._currentBatchesListView);
            this.groupBoxMigrationBatches.Controls.Add(this._buttonRefresh);
            this.groupBoxMigrationBatches.Controls.Add(this._comboBox);
            this.groupBoxMigrationBatches.Location = new System.Drawing.Point(8, 8);
            this.groupBoxMigrationBatches.Name = "groupBoxMigrationBatches";
            this.groupBoxMigrationBatches.Size = new System.Drawing.Size(524, 324);
            this.groupBoxMigrationBatches.TabIndex = 0;
            this.groupBoxMigrationBatches.TabStop = false;
            // 
            // _buttonCompleteBatches
            // 
            this._buttonCompleteBatches.Enabled = false;
            this._buttonCompleteBatches.Location = new System.Drawing.Point(444, 292);
            this._buttonCompleteBatches.Name = "_buttonCompleteBatches";
            this._buttonCompleteBatches.Size = new System.Drawing.Size(72, 23);
            this._buttonCompleteBatches.TabIndex = 7;
            this._buttonCompleteBatches.Text = "&Complete";
            this._buttonCompleteBatches.UseVisualStyleBackColor = true;
            this._buttonCompleteBatches.Click += new System.EventHandler(this.OnButtonCompleteBatchesClick);
            // 
            // _buttonStopBatches
            // 
            this._buttonStopBatches.Enabled = false;
            this._buttonStopBatches.Location = new System.Drawing.Point(366, 292);
            this._buttonStopBatches.Name = "_buttonStopBatches";
            this._buttonStopBatches.Size = new System.Drawing.Size(72, 23);
            this._buttonStopBatches.TabIndex = 6;
            this._buttonStopBatches.Text = "S&top";
            this._buttonStopBatches.UseVisualStyleBackColor = true;
            this._buttonStopBatches.Click += new System.EventHandler(this.OnButtonStopBatchesClick);
            // 
            // _buttonStartBatches
            // 
            this._buttonStartBatches.Enabled = false;
            this._buttonStartBatches.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._buttonStartBatches.Image = UiResources.StartBatchesImage;
            this._buttonStartBatches.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._buttonStartBatches.Location = new System.Drawing.Point(288, 292);
            this._buttonStartBatches.Name = "_buttonStartBatches";
            this._buttonStartBatches.Size = new System.Drawing.Size(72, 23);
            this._buttonStartBatches.TabIndex = 5;
            this._buttonStartBatches.Text = "&Start";
            this._buttonStartBatches.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this._buttonStartBatches.UseVisualStyleBackColor = true;
            this._buttonStartBatches.Click += new System.EventHandler(this.OnButtonStartBatchesClick);
            // 
            // _buttonGetDetails
            // 
            this._buttonGetDetails.Enabled = false;
            this._buttonGetDetails.Location = new System.Drawing.Point(168, 292);
            this._buttonGetDetails.Name = "_buttonGetDetails";
            this._buttonGetDetails.Size = new System.Drawing.Size(114, 23);
            this._buttonGetDetails.TabIndex = 4;
            this._buttonGetDetails.Text = "Computed &Result";
            this._buttonGetDetails.UseVisualStyleBackColor = true;
            this._buttonGetDetails.Click += new System.EventHandler(this.OnButtonGetDetailsClick);
            // 
            // _labelLegend
            // 
            this._labelLegend.AutoSize = true;
            this._labelLegend.Location = new System.Drawing.Point(8, 297);
            this._labelLegend.Name = "_labelLegend";
            this._labelLegend.Size = new System.Drawing.Size(88, 13);
            this._labelLegend.TabIndex = 3;
            this._labelLegend.Text = "[legend label]";
            // 
            // _currentBatchesListView
            // 
            this._currentBatchesListView.AllowColumnReorder = true;
            this._currentBatchesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._columnName,
            this._columnGuid,
            this._columnStatus});
            this._currentBatchesListView.FullRowSelect = true;
            this._currentBatchesListView.GridLines = true;
            this._currentBatchesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this._currentBatchesListView.HideSelection = false;
            this._currentBatchesListView.LabelWrap = false;
            this._currentBatchesListView.Location = new System.Drawing.Point(8, 48);
            this._currentBatchesListView.Name = "_currentBatchesListView";
            this._currentBatchesListView.ShowItemToolTips = true;
            this._currentBatchesListView.Size = new System.Drawing.Size(508, 236);
            this._currentBatchesListView.SmallImageList = this.imageListControl;
            this._currentBatchesListView.TabIndex = 2;
            this._currentBatchesListView.UseCompatibleStateImageBehavior = false;
            this._currentBatchesListView.View = System.Windows.Forms.View.Details;
            this._currentBatchesListView.Click += new System.EventHandler(this.OnListViewClick);
            this._currentBatchesListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListViewMouseDoubleClick);
            // 
            // _columnName
            // 
            this._columnName.Text = "Name";
            this._columnName.Width = 160;
            // 
            // _columnGuid
            // 
            this._columnGuid.Text = "Guid";
            this._columnGuid.Width = 200;
            // 
            // _columnStatus
            // 
            this._columnStatus.Text = "Status";
            this._columnStatus.Width = 120;
            // 
            // _buttonRefresh
            // 
            this._buttonRefresh.Location = new System.Drawing.Point(441, 16);
            this._buttonRefresh.Name = "_buttonRefresh";
            this._buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this._buttonRefresh.TabIndex = 1;
            this._buttonRefresh.Text = "&Refresh";
            this._buttonRefresh.UseVisualStyleBackColor = true;
            this._buttonRefresh.Click += new System.EventHandler(this.RefreshBatches);
            // 
            // _comboBox
            // 
            this._comboBox.AccessibleName = "Status";
            this._comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBox.FormattingEnabled = true;
            this._comboBox.Items.AddRange(new object[] {
            "<Any State>",
            "AutoSuspended",
            "Completed",
            "CompletedWithErrors",
            "Corrupted",
            "Failed",
            "Synced",
            "Syncing",
            "Stopped"});
            this._comboBox.Location = new System.Drawing.Point(8, 17);
            this._comboBox.Name = "_comboBox";
            this._comboBox.Size = new System.Drawing.Size(427, 21);
            this._comboBox.TabIndex = 0;
            this._comboBox.Text = "";
            this._comboBox.SelectedIndexChanged += new System.EventHandler(this.OnComboboxSelectedIndexChanged);
            // 
            // _labelBusy
            // 
            this._labelBusy.AutoSize = true;
            this._labelBusy.Location = new System.Drawing.Point(8, 345);
            this._labelBusy.Name = "_labelBusy";
            this._labelBusy.Size = new System.Drawing.Size(88, 13);
            this._labelBusy.TabIndex = 3;
            this._labelBusy.Text = "Working...";
            this._labelBusy.Visible = false;
            // 
            // _buttonAbort
            // 
            this._buttonAbort.Location = new System.Drawing.Point(358, 340);
            this._buttonAbort.Name = "_buttonAbort";
            this._buttonAbort.Size = new System.Drawing.Size(80, 23);
            this._buttonAbort.TabIndex = 2;
            this._buttonAbort.Text = "&Abort";
            this._buttonAbort.UseVisualStyleBackColor = true;
            this._buttonAbort.Click += new System.EventHandler(this.OnButtonAbortClick);
            // 
            // CmdletDialog
            // 
            this.AcceptButton = this._buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 372);
            this.Controls.Add(this._buttonAbort);
            this.Controls.Add(this.groupBoxMigrationBatches);
            this.Controls.Add(this._buttonClose);
            this.Controls.Add(this._labelBusy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmdletDialog";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exchange Task - Migrastions";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnFormLoaded);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.groupBoxMigrationBatches.ResumeLayout(false);
            this.groupBoxMigrationBatches.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
