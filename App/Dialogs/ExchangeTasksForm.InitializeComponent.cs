namespace App.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LordeTro.Forms.UserControls.DataGridViewObjectType;

    /// <summary>
    /// The main window's designer part, which the tree did not carry, in its plainest working form:
    /// it creates the controls the window uses, lays them out simply and wires each handler of the
    /// window to its event.
    /// </summary>
    internal sealed partial class ExchangeTasksForm
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.imageList = new ImageList(this.components);
            this.loadWorker = new BackgroundWorker();
            this.loadWorker.WorkerSupportsCancellation = true;
            this.loadWorker.DoWork += new DoWorkEventHandler(this.RunTaskInBackground);

            // Menus of the tree: the connections root, a connection, a recipient folder.
            this.taskItemContextMenu = new ContextMenuStrip(this.components);
            this.taskItemOpenItem = MenuItem("Task item open", this.OpenTaskDetails);
            this.gridSortMenuItem = MenuItem("Grid sort", this.ShowHostWindow);
            this.taskItemContextMenu.Items.AddRange(new ToolStripItem[] { this.taskItemOpenItem, this.gridSortMenuItem });

            this.folderMenu = new ContextMenuStrip(this.components);
            this.logCopyItem = MenuItem("Log copy", this.ExecuteSelectedTask);
            this.logSaveItem = MenuItem("Log save", this.CloseTaskWindows);
            this.detailsEditItem = MenuItem("Details edit", this.EditTask);
            this.logClearItem = MenuItem("Log clear", this.AddNewItem);
            this.logMenuSeparator = new ToolStripSeparator();
            this.logFilterItem = MenuItem("Log filter", this.CreateSearchFolder);
            this.folderMenu.Items.AddRange(new ToolStripItem[] { this.logCopyItem, this.logSaveItem, this.detailsEditItem, this.logClearItem, this.logMenuSeparator, this.logFilterItem });

            this.gridContextMenu = new ContextMenuStrip(this.components);
            this.gridRunItem = MenuItem("Grid run", this.RunRemoteScriptOnClick);
            this.gridEditItem = MenuItem("Grid edit", this.RunLocalScriptOnClick);
            this.gridDeleteItem = MenuItem("Grid delete", this.SendToPairedRecipientOnClick);
            this.gridViewLogItem = MenuItem("Grid view log", this.SendRecordOnClick);
            this.gridCancelItem = MenuItem("Grid cancel", this.SendMessageTextOnClick);
            this.gridMenuSeparator = new ToolStripSeparator();
            this.gridResetItem = MenuItem("Grid reset", this.ShowRecordDialogSimple);
            this.gridSelectAllItem = MenuItem("Grid select all", this.ShowRecordPrompt);
            this.gridPropertiesItem = MenuItem("Grid properties", this.ShowRecordDialog);
            this.gridMenuSeparatorTwo = new ToolStripSeparator();
            this.footerStopItem = MenuItem("Footer stop", this.ModifySearchFolder);
            this.footerCloseItem = MenuItem("Footer close", this.ConfirmAndApplySelection);
            this.gridMenuSeparatorThree = new ToolStripSeparator();
            this.mainSplitterResetItem = MenuItem("Main splitter reset", this.ReloadTasks);
            this.gridContextMenu.Items.AddRange(new ToolStripItem[] { this.gridRunItem, this.gridEditItem, this.gridDeleteItem, this.gridViewLogItem, this.gridCancelItem, this.gridMenuSeparator, this.gridResetItem, this.gridSelectAllItem, this.gridPropertiesItem, this.gridMenuSeparatorTwo, this.footerStopItem, this.footerCloseItem, this.gridMenuSeparatorThree, this.mainSplitterResetItem });

            // Menu of the recipient rows.
            this.contextMenu = new ContextMenuStrip(this.components);
            this.exportMenuItem = MenuItem("Export", this.RunSelectedItems);
            this.multiSelectMenuItem = MenuItem("Multi select", this.SetAllRowsSelected);
            this.copyMenuItem = MenuItem("Copy", this.RunSelectedTasks);
            this.mainSplitterToggleItem = MenuItem("Main splitter toggle", this.EditSelectedTask);
            this.columnsMenuItem = MenuItem("Columns", this.SaveColumns);
            this.navigationDeleteItem = MenuItem("Navigation delete", this.OnGridSelectionChanged);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { this.exportMenuItem, this.multiSelectMenuItem, this.copyMenuItem, this.mainSplitterToggleItem, this.columnsMenuItem, this.navigationDeleteItem });
            this.contextMenu.Opening += new CancelEventHandler(this.UpdateContextMenu);

            // Main menu.
            this.mainMenu = new MenuStrip();
            this.connectMenuItem = MenuItem("Connect", this.ExecuteSelectedTask);
            this.cancelMenuItem = MenuItem("Cancel", this.CloseTaskWindows);
            this.fileMenuSeparator = new ToolStripSeparator();
            this.exportMenuItem2 = MenuItem("Export", this.RunSelectedScript);
            this.fileMenu = new ToolStripMenuItem("File");
            this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] { this.connectMenuItem, this.cancelMenuItem, this.fileMenuSeparator, this.exportMenuItem2 });
            this.refreshMenuItem = MenuItem("Refresh", this.ReloadTasks);
            this.editMenu = new ToolStripMenuItem("Edit");
            this.editMenu.DropDownItems.Add(this.refreshMenuItem);
            this.settingsMenuItem = MenuItem("Settings", this.ShowSettingsDialog);
            this.optionsMenuItem = MenuItem("Options", this.ApplyOption);
            this.footerRunItem = MenuItem("Footer run", this.OnTaskGridChanged);
            this.toolsMenu = new ToolStripMenuItem("Tools");
            this.toolsMenu.DropDownItems.AddRange(new ToolStripItem[] { this.settingsMenuItem, this.optionsMenuItem, this.footerRunItem });
            this.helpTopicsMenuItem = MenuItem("Help topics", this.ShowHostDialog);
            this.footerMenuSeparator = new ToolStripSeparator();
            this.aboutMenuItem = MenuItem("About", this.ShowAboutDialog);
            this.helpMenu = new ToolStripMenuItem("Help");
            this.helpMenu.DropDownItems.AddRange(new ToolStripItem[] { this.helpTopicsMenuItem, this.footerMenuSeparator, this.aboutMenuItem });
            this.mainMenu.Items.AddRange(new ToolStripItem[] { this.fileMenu, this.editMenu, this.toolsMenu, this.helpMenu });

            // Status bar.
            this.statusBar = new StatusStrip();
            this.statusLabel = new ToolStripStatusLabel("Status");
            this.progressLabel = new ToolStripStatusLabel("Progress");
            this.lastRunLabel = new ToolStripStatusLabel("Last run");
            this.statusBar.Items.AddRange(new ToolStripItem[] { this.statusLabel, this.progressLabel, this.lastRunLabel });

            // The connection tree, with its root node for the connections.
            this.taskTree = new TreeView();
            this.taskTree.Dock = DockStyle.Fill;
            this.taskTree.HideSelection = false;
            this.taskTree.Nodes.Add("node_Filtered", "Filtered").ContextMenuStrip = this.taskItemContextMenu;
            this.taskTree.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TaskTreeNodeClick);
            this.taskTree.MouseDown += new MouseEventHandler(this.HandleTreeMouseDown);
            this.taskTree.AfterSelect += new TreeViewEventHandler(this.OnTaskTreeAfterSelect);

            // The recipient grid, one column per RecipientWrapper property.
            this.taskGrid = new DataGridView();
            this.taskGrid.Dock = DockStyle.Fill;
            this.taskGrid.AutoGenerateColumns = false;
            this.taskGrid.AllowUserToAddRows = false;
            this.taskGrid.AllowUserToDeleteRows = false;
            this.taskGrid.ReadOnly = true;
            this.taskGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.taskGrid.ContextMenuStrip = this.contextMenu;
            this.taskTypeColumn = new DataGridViewObjectTypeColumn();
            this.taskTypeColumn.Name = this.taskTypeColumn.DataPropertyName = this.taskTypeColumn.ToolTipText = "Type";
            this.taskTypeColumn.HeaderText = "Type";
            this.taskGrid.Columns.Add(this.taskTypeColumn);
            this.taskIdColumn = Column("Id");
            this.taskNameColumn = Column("DisplayName");
            this.taskSourceColumn = Column("Alias");
            this.taskTargetColumn = Column("RecipientTypeDetails");
            this.taskStatusColumn = Column("PrimarySmtpAddress");
            this.taskCreatedColumn = Column("OrganizationalUnit");
            this.taskUpdatedColumn = Column("ActiveSyncMailboxPolicy");
            this.taskOwnerColumn = Column("ArchiveName");
            this.taskPriorityColumn = Column("IsArchiveEnabled");
            this.taskDurationColumn = Column("DataBase");
            this.taskRetryColumn = Column("EmailAddresses");
            this.taskErrorColumn = Column("ExternalEmailAddress");
            this.taskNotesColumn = Column("HiddenFromAddressListsEnabled");
            this.taskTagColumn = Column("ManagedFolderMailboxPolicy");
            this.taskQueueColumn = Column("OwaMailboxPolicy");
            this.taskGroupColumn = Column("UmEnabled");
            this.taskServerColumn = Column("ServerName");
            this.taskLimitColumn = Column("FirstName");
            this.taskTimeoutColumn = Column("LastName");
            this.taskScheduleColumn = Column("City");
            this.taskLastRunColumn = Column("StateOrProvince");
            this.taskNextRunColumn = Column("PostalCode");
            this.taskResultColumn = Column("CountryOrRegion");
            this.taskOutputColumn = Column("Phone");
            this.taskLogColumn = Column("Title");
            this.taskVersionColumn = Column("Company");
            this.taskEnabledColumn = Column("Department");
            this.taskArchivedColumn = Column("Office");
            this.taskCommentColumn = Column("Manager");
            this.taskChecksumColumn = Column("customAttribute1");
            this.taskAuthorColumn = Column("customAttribute2");
            this.taskReviewerColumn = Column("customAttribute3");
            this.taskApprovedColumn = Column("customAttribute4");
            this.taskRegionColumn = Column("customAttribute5");
            this.taskCategoryColumn = Column("customAttribute6");
            this.taskLabelColumn = Column("customAttribute7");
            this.taskPathColumn = Column("customAttribute8");
            this.taskFileColumn = Column("customAttribute9");
            this.taskHostColumn = Column("customAttribute10");
            this.taskPortColumn = Column("customAttribute11");
            this.taskUserColumn = Column("customAttribute12");
            this.taskPasswordColumn = Column("customAttribute13");
            this.taskNoteColumn = Column("customAttribute14");
            this.taskGrid.Columns.AddRange(new DataGridViewColumn[] { this.taskIdColumn, this.taskNameColumn, this.taskSourceColumn, this.taskTargetColumn, this.taskStatusColumn, this.taskCreatedColumn, this.taskUpdatedColumn, this.taskOwnerColumn, this.taskPriorityColumn, this.taskDurationColumn, this.taskRetryColumn, this.taskErrorColumn, this.taskNotesColumn, this.taskTagColumn, this.taskQueueColumn, this.taskGroupColumn, this.taskServerColumn, this.taskLimitColumn, this.taskTimeoutColumn, this.taskScheduleColumn, this.taskLastRunColumn, this.taskNextRunColumn, this.taskResultColumn, this.taskOutputColumn, this.taskLogColumn, this.taskVersionColumn, this.taskEnabledColumn, this.taskArchivedColumn, this.taskCommentColumn, this.taskChecksumColumn, this.taskAuthorColumn, this.taskReviewerColumn, this.taskApprovedColumn, this.taskRegionColumn, this.taskCategoryColumn, this.taskLabelColumn, this.taskPathColumn, this.taskFileColumn, this.taskHostColumn, this.taskPortColumn, this.taskUserColumn, this.taskPasswordColumn, this.taskNoteColumn });
            this.taskGrid.Columns.Add(Column("customAttribute15"));
            this.taskGrid.SelectionChanged += new EventHandler(this.OnSelectionChanged);
            this.taskGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.OnCellClick);
            this.taskGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.HandleRowSelectionClick);
            this.taskGrid.CellMouseUp += new DataGridViewCellMouseEventHandler(this.HandleGridCellMouseUp);
            this.taskGrid.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.SelectConnectionForColumn);

            // Above the grid: the header, and the filter bar; the details panel takes the grid's
            // place when a panel is shown.
            this.headerTitleLabel = new Label();
            this.headerTitleLabel.Text = "Header title";
            this.headerTitleLabel.Dock = DockStyle.Fill;
            this.headerLogoBox = new PictureBox();
            this.headerLogoBox.Dock = DockStyle.Right;
            this.headerLogoBox.Click += new EventHandler(this.CheckPermissions);
            this.headerPanel = new Panel();
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Height = 32;
            this.headerPanel.Controls.Add(this.headerTitleLabel);
            this.headerPanel.Controls.Add(this.headerLogoBox);
            this.currentFilter = new SearchFilterControl();
            this.currentFilter.Dock = DockStyle.Fill;
            this.detailsPanel3 = new Panel();
            this.detailsPanel3.Dock = DockStyle.Top;
            this.detailsPanel3.Height = this.currentFilter.Height;
            this.detailsPanel3.Controls.Add(this.currentFilter);
            this.detailsPanel = new Panel();
            this.detailsPanel.Dock = DockStyle.Fill;
            this.detailsPanel.Visible = false;

            this.layoutSplit = new SplitContainer();
            this.layoutSplit.Dock = DockStyle.Fill;
            this.layoutSplit.SplitterDistance = 250;
            this.layoutSplit.Panel1.Controls.Add(this.taskTree);
            this.layoutSplit.Panel2.Controls.Add(this.taskGrid);
            this.layoutSplit.Panel2.Controls.Add(this.detailsPanel);
            this.layoutSplit.Panel2.Controls.Add(this.detailsPanel3);
            this.layoutSplit.Panel2.Controls.Add(this.headerPanel);

            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.layoutSplit);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.mainMenu);
            this.MainMenuStrip = this.mainMenu;
            this.Load += new EventHandler(this.RestoreWindowLayout);
            this.Shown += new EventHandler(this.PopulateConnectionTree);
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
        }

        /// <summary>
        /// Shows what the selected node holds: a connection its details, the two panel folders
        /// their panel, and any other folder its recipients, filtered as the folder last was.
        /// </summary>
        private void OnTaskTreeAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (e.Node is PseTreeNode connectionNode)
            {
                this.ShowTaskDetails(connectionNode.PseInfo);
            }
            else if (e.Node.Name == StringPool.ReadString(71665) || e.Node.Name == StringPool.ReadString(71688))
            {
                this.detailsPanel3.Visible = false;
                this.detailsPanel.Visible = true;
                this.ShowDetails(e.Node.Name == StringPool.ReadString(71688));
            }
            else if (e.Node is SearchFolderNode)
            {
                this.detailsPanel.Visible = false;
                this.detailsPanel3.Visible = true;
                this.ApplyConnectionState();
                this.CaptureSelectedFilter();
                this.UpdateColumnVisibility();
                this.ResetPageGrid();
            }
        }

        private static ToolStripMenuItem MenuItem(string text, EventHandler click)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            item.Click += click;
            return item;
        }

        private static DataGridViewTextBoxColumn Column(string property)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = column.DataPropertyName = column.ToolTipText = column.HeaderText = property;
            return column;
        }
    }
}
