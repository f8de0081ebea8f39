namespace App.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The task runner's designer part, which the tree did not carry, in its plainest working
    /// form, and the members the other parts call that stand nowhere.
    /// </summary>
    internal sealed partial class ExchangeTasksForm2
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.statusImages = new ImageList(this.components);
            this.defaultImages = new ImageList(this.components);
            this.iconList = new ImageList(this.components);
            this.refreshTimer = new Timer(this.components);
            this.refreshTimer.Interval = MediumInterval;
            this.refreshTimer.Tick += new EventHandler(this.OnProgressTick);
            this.worker = new BackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.OnDoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.OnProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.OnWorkCompleted);

            // The objects of the run: status, name, type, and two columns the run shows later.
            this.taskStatusColumn = new DataGridViewImageColumn();
            this.taskNameColumn = new DataGridViewTextBoxColumn();
            this.taskNameColumn.HeaderText = "Task name";
            this.taskDescriptionColumn = new DataGridViewTextBoxColumn();
            this.taskDescriptionColumn.HeaderText = "Task description";
            this.resultStatusColumn = new DataGridViewImageColumn();
            this.resultMessageColumn = new DataGridViewTextBoxColumn();
            this.resultMessageColumn.HeaderText = "Result message";
            this.mainGrid = NewGrid(this.taskStatusColumn, this.taskNameColumn, this.taskDescriptionColumn, this.resultStatusColumn, this.resultMessageColumn);
            this.groupBoxPages = NewGroup("Pages", 12, 12, 560, 420, this.mainGrid);

            // The tasks and settings to choose from.
            this.bindingSource = new SettingsTreeControl();
            this.bindingSource.Dock = DockStyle.Fill;
            this.filterGroup = NewGroup("Filter", 580, 12, 230, 420, this.bindingSource);

            // The counts of the run and its log.
            this.detailStatusColumn = new DataGridViewImageColumn();
            this.detailNameColumn = new DataGridViewTextBoxColumn();
            this.detailNameColumn.HeaderText = "Detail name";
            this.detailValueColumn = new DataGridViewTextBoxColumn();
            this.detailValueColumn.HeaderText = "Detail value";
            this.detailGrid = NewGrid(this.detailStatusColumn, this.detailNameColumn, this.detailValueColumn, new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn());
            this.detailGrid.Dock = DockStyle.Top;
            this.detailGrid.Height = 90;
            this.detailGrid.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.OnLogGridDataBound);
            this.errorStatusColumn = new DataGridViewImageColumn();
            this.errorObjectColumn = new DataGridViewTextBoxColumn();
            this.errorObjectColumn.HeaderText = "Error object";
            this.errorMessageColumn = new DataGridViewTextBoxColumn();
            this.errorMessageColumn.HeaderText = "Error message";
            this.historyGrid = NewGrid(this.errorStatusColumn, this.errorObjectColumn, this.errorMessageColumn);
            this.groupBoxLog = NewGroup("Log", 820, 12, 400, 420, this.historyGrid);
            this.groupBoxLog.Controls.Add(this.detailGrid);

            this.captionLabel = NewLabel("Caption", 12, 440, 560);
            this.labelPageCount = NewLabel("Page count", 12, 464, 270);
            this.countLabel = NewLabel("Count", 290, 464, 280);
            this.progressBar = new ProgressBar();
            this.progressBar.SetBounds(12, 490, 560, 20);
            this.progressBar2 = new ProgressBar();
            this.progressBar2.SetBounds(12, 516, 560, 20);
            this.buttonStart = NewButton("Start", 580, 490);
            this.stopButton = NewButton("Stop", 660, 490);
            this.stopButton.Click += new EventHandler(this.OnStopButtonClick);
            this.stopButton.Click += new EventHandler(this.ConfirmButtonClick);
            this.buttonClose = NewButton("Close", 740, 490);
            this.buttonClose.Click += new EventHandler(this.OnCloseButtonClick);

            this.ClientSize = new Size(830, 550);
            this.Controls.AddRange(new Control[] { this.groupBoxPages, this.filterGroup, this.groupBoxLog, this.captionLabel, this.labelPageCount, this.countLabel, this.progressBar, this.progressBar2, this.buttonStart, this.stopButton, this.buttonClose });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.HelpButton = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new EventHandler(this.OnFormMove);
            this.Shown += new EventHandler(this.OnFormShown);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.HelpButtonClicked += new CancelEventHandler(this.OnShowAboutForm);
            this.HelpRequested += new HelpEventHandler(this.OnCopyButtonClick);
        }

        /// <summary>
        /// Selecting a task in the tree runs it on every object of the run.
        /// </summary>
        private void OnNodeSelected(object sender, string nodeName, StatusCodes.CodeSet06 nodeType)
        {
            if (nodeType == StatusCodes.CodeSet06.Task)
            {
                this.RunCommands();
            }
        }

        /// <summary>
        /// Shows the task tree again beside the objects, for choosing the next task.
        /// </summary>
        private void ArrangeForm()
        {
            this.filterGroup.Visible = true;
        }

        /// <summary>
        /// Stops the run after the current object.
        /// </summary>
        private void StopCommand()
        {
            this.ResetState();
        }

        private static DataGridView NewGrid(params DataGridViewColumn[] columns)
        {
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.Columns.AddRange(columns);
            return grid;
        }

        private static GroupBox NewGroup(string text, int left, int top, int width, int height, Control content)
        {
            GroupBox group = new GroupBox();
            group.Text = text;
            group.SetBounds(left, top, width, height);
            group.Controls.Add(content);
            return group;
        }

        private static Label NewLabel(string text, int left, int top, int width)
        {
            Label label = new Label();
            label.Text = text;
            label.SetBounds(left, top, width, 20);
            return label;
        }

        private static Button NewButton(string text, int left, int top)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(left, top, 75, 23);
            return button;
        }
    }
}
