using LordeTro.Forms.UserControls;

namespace App.Dialogs
{
    partial class CmdletRunnerForm3
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.ComboBox ComboBoxConnectArchive;
        private System.Windows.Forms.ImageList imageList;
        private LordeTro.Forms.UserControls.ListViewNoFlicker groupBoxMailboxes;
        private System.Windows.Forms.ColumnHeader columnMailbox;
        private System.Windows.Forms.ColumnHeader columnUsageLocation;
        private System.Windows.Forms.Label labelArchive;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.ColumnHeader columnErrors;
        private System.Windows.Forms.Button buttonAction;
        private System.Windows.Forms.Button buttonExchangeOnline;
        private System.Windows.Forms.Button buttonSecondCommand;
        private System.Windows.Forms.Button buttonFirstCommand;
        private bool stopRequested;
        private bool isRunningCmdlet;
        private LordeTro.Shared.Domain.PowerShell.CmdletCommand currentCommand;
        private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdletRunnerForm3));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonFirstCommand = new System.Windows.Forms.Button();
            this.buttonSecondCommand = new System.Windows.Forms.Button();
            this.buttonExchangeOnline = new System.Windows.Forms.Button();
            this.buttonAction = new System.Windows.Forms.Button();
            this.labelArchive = new System.Windows.Forms.Label();
            this.groupBoxMailboxes = new LordeTro.Forms.UserControls.ListViewNoFlicker();
            this.columnMailbox = new System.Windows.Forms.ColumnHeader();
            this.columnUsageLocation = new System.Windows.Forms.ColumnHeader();
            this.columnErrors = new System.Windows.Forms.ColumnHeader();
            this.buttonFind = new System.Windows.Forms.Button();
            this.ComboBoxConnectArchive = new System.Windows.Forms.ComboBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.buttonStop = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "check.png");
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(266, 326);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(88, 24);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonFirstCommand);
            this.groupBox1.Controls.Add(this.buttonSecondCommand);
            this.groupBox1.Controls.Add(this.buttonExchangeOnline);
            this.groupBox1.Controls.Add(this.buttonAction);
            this.groupBox1.Controls.Add(this.labelArchive);
            this.groupBox1.Controls.Add(this.groupBoxMailboxes);
            this.groupBox1.Controls.Add(this.buttonFind);
            this.groupBox1.Controls.Add(this.ComboBoxConnectArchive);
            this.groupBox1.Location = new System.Drawing.Point(0, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(357, 290);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // buttonFirstCommand
            // 
            this.buttonFirstCommand.Enabled = false;
            this.buttonFirstCommand.Location = new System.Drawing.Point(6, 232);
            this.buttonFirstCommand.Name = "buttonFirstCommand";
            this.buttonFirstCommand.Size = new System.Drawing.Size(110, 24);
            this.buttonFirstCommand.TabIndex = 4;
            this.buttonFirstCommand.Text = "Command1";
            this.buttonFirstCommand.UseVisualStyleBackColor = true;
            this.buttonFirstCommand.Click += new System.EventHandler(this.ButtonFirstCommandClick);
            // 
            // buttonSecondCommand
            // 
            this.buttonSecondCommand.Enabled = false;
            this.buttonSecondCommand.Location = new System.Drawing.Point(122, 232);
            this.buttonSecondCommand.Name = "buttonSecondCommand";
            this.buttonSecondCommand.Size = new System.Drawing.Size(110, 24);
            this.buttonSecondCommand.TabIndex = 5;
            this.buttonSecondCommand.Text = "Command2";
            this.buttonSecondCommand.UseVisualStyleBackColor = true;
            this.buttonSecondCommand.Click += new System.EventHandler(this.ButtonSecondCommandClick);
            // 
            // buttonExchangeOnline
            // 
            this.buttonExchangeOnline.Enabled = false;
            this.buttonExchangeOnline.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExchangeOnline.Image = ((System.Drawing.Image)(resources.GetObject("buttonExchangeOnline.Image")));
            this.buttonExchangeOnline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonExchangeOnline.Location = new System.Drawing.Point(238, 232);
            this.buttonExchangeOnline.Name = "buttonExchangeOnline";
            this.buttonExchangeOnline.Size = new System.Drawing.Size(113, 24);
            this.buttonExchangeOnline.TabIndex = 6;
            this.buttonExchangeOnline.Text = "ExchangeOnline";
            this.buttonExchangeOnline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExchangeOnline.UseVisualStyleBackColor = false;
            this.buttonExchangeOnline.Click += new System.EventHandler(this.ButtonExchangeOnlineClick);
            // 
            // buttonAction
            // 
            this.buttonAction.Enabled = false;
            this.buttonAction.Location = new System.Drawing.Point(238, 260);
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Size = new System.Drawing.Size(113, 24);
            this.buttonAction.TabIndex = 7;
            this.buttonAction.Text = "Action";
            this.buttonAction.UseVisualStyleBackColor = true;
            this.buttonAction.Click += new System.EventHandler(this.OnActionClick);
            // 
            // labelArchive
            // 
            this.labelArchive.AutoSize = true;
            this.labelArchive.Location = new System.Drawing.Point(6, 48);
            this.labelArchive.Name = "labelArchive";
            this.labelArchive.Size = new System.Drawing.Size(67, 13);
            this.labelArchive.TabIndex = 2;
            this.labelArchive.Text = "labelArchive";
            // 
            // groupBoxMailboxes
            // 
            this.groupBoxMailboxes.AllowColumnReorder = true;
            this.groupBoxMailboxes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnMailbox,
            this.columnUsageLocation,
            this.columnErrors});
            this.groupBoxMailboxes.FullRowSelect = true;
            this.groupBoxMailboxes.GridLines = true;
            this.groupBoxMailboxes.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.groupBoxMailboxes.HideSelection = false;
            this.groupBoxMailboxes.LabelWrap = false;
            this.groupBoxMailboxes.Location = new System.Drawing.Point(6, 66);
            this.groupBoxMailboxes.Name = "groupBoxMailboxes";
            this.groupBoxMailboxes.ShowItemToolTips = true;
            this.groupBoxMailboxes.Size = new System.Drawing.Size(345, 160);
            this.groupBoxMailboxes.SmallImageList = this.imageList;
            this.groupBoxMailboxes.TabIndex = 3;
            this.groupBoxMailboxes.UseCompatibleStateImageBehavior = false;
            this.groupBoxMailboxes.View = System.Windows.Forms.View.Details;
            this.groupBoxMailboxes.SelectedIndexChanged += new System.EventHandler(this.GroupBoxMailboxesSelectedIndexChanged);
            this.groupBoxMailboxes.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GroupBoxMailboxesMouseDoubleClick);
            // 
            // columnMailbox
            // 
            this.columnMailbox.Text = "DisplayName";
            this.columnMailbox.Width = 120;
            // 
            // columnUsageLocation
            // 
            this.columnUsageLocation.Text = "Status";
            this.columnUsageLocation.Width = 100;
            // 
            // columnErrors
            // 
            this.columnErrors.Text = "Error";
            this.columnErrors.Width = 100;
            // 
            // buttonFind
            // 
            this.buttonFind.Location = new System.Drawing.Point(266, 18);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(88, 24);
            this.buttonFind.TabIndex = 1;
            this.buttonFind.Text = "Find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.OnFindClick);
            // 
            // ComboBoxConnectArchive
            // 
            this.ComboBoxConnectArchive.DisplayMember = "Name";
            this.ComboBoxConnectArchive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxConnectArchive.FormattingEnabled = true;
            this.ComboBoxConnectArchive.Items.AddRange(new object[] {
            "Archive + OnlineArchiveService + AutoExpandingArchive",
            "Archive + OnlineArchiveService",
            "Archive + AutoExpandingArchive",
            "Option4",
            "Option5",
            "Option6",
            "Option7",
            "Option8",
            "Option9"});
            this.ComboBoxConnectArchive.Location = new System.Drawing.Point(9, 19);
            this.ComboBoxConnectArchive.Name = "ComboBoxConnectArchive";
            this.ComboBoxConnectArchive.Size = new System.Drawing.Size(253, 21);
            this.ComboBoxConnectArchive.TabIndex = 0;
            this.ComboBoxConnectArchive.ValueMember = "";
            this.ComboBoxConnectArchive.SelectedIndexChanged += new System.EventHandler(this.ComboBoxConnectArchiveSelectedIndexChanged);
            // 
            // labelInfo
            // 
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(6, 9);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(55, 13);
            this.labelInfo.TabIndex = 3;
            this.labelInfo.Text = "labelInfo";
            this.labelInfo.Visible = false;
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(6, 326);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(88, 24);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.ButtonStopClick);
            // 
            // CmdletRunnerForm3
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 355);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.labelInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmdletRunnerForm3";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ExchangeTasks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CmdletRunnerForm3FormClosing);
            this.Load += new System.EventHandler(this.CmdletRunnerForm3Load);
            this.Shown += new System.EventHandler(this.CmdletRunnerForm3Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
