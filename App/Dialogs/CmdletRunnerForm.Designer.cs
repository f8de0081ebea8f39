#region



using LordeTro.Forms.UserControls;

#endregion

namespace App.Dialogs
{
    #region



    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    ///     Klasa formy do obs³ugi polecenia PowerShell.
    /// </summary>
    partial class CmdletRunnerForm
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        private Button btnClose;
        private GroupBox groupBox1;
        private Label lbStatus;
        private Button btnRefresh;
        private ComboBox cmbFilter;
        private ImageList imageList1;
        private ListViewNoFlicker lvwData;
        private ColumnHeader chName;
        private ColumnHeader chDescription;
        private Label lbInfo;
        private Button btnStop;
        private ColumnHeader chIdentity;
        private Button btnDetails;
        private Button btnApply;
        private Button btnExecute;

        #region IDispose implementation

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CmdletRunnerForm));
            this.lvwData = new LordeTro.Forms.UserControls.ListViewNoFlicker();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chIdentity = new System.Windows.Forms.ColumnHeader();
            this.chDescription = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnDetails = new System.Windows.Forms.Button();
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cmbFilter = new System.Windows.Forms.ComboBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.lvwData.AllowDrop = true;
            this.lvwData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chIdentity,
            this.chDescription});
            this.lvwData.FullRowSelect = true;
            this.lvwData.GridLines = true;
            this.lvwData.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwData.HideSelection = false;
            this.lvwData.LabelWrap = false;
            this.lvwData.Location = new System.Drawing.Point(6, 50);
            this.lvwData.Name = "lvwData";
            this.lvwData.ShowItemToolTips = true;
            this.lvwData.Size = new System.Drawing.Size(908, 510);
            this.lvwData.SmallImageList = this.imageList1;
            this.lvwData.TabIndex = 2;
            this.lvwData.UseCompatibleStateImageBehavior = false;
            this.lvwData.View = System.Windows.Forms.View.Details;
            this.lvwData.SelectedIndexChanged += new System.EventHandler(this.lvwData_SelectedIndexChanged);
            this.lvwData.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvwData_MouseDoubleClick);
            this.chName.Text = "Nazwa";
            this.chName.Width = 171;
            this.chIdentity.Text = "Identity";
            this.chIdentity.Width = 134;
            this.chDescription.Text = "Opis";
            this.chDescription.Width = 235;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.White;
            this.imageList1.Images.SetKeyName(0, "item.png");
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(697, 622);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(225, 35);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Anuluj";
            this.btnClose.UseVisualStyleBackColor = true;
            this.groupBox1.Controls.Add(this.btnExecute);
            this.groupBox1.Controls.Add(this.btnApply);
            this.groupBox1.Controls.Add(this.btnDetails);
            this.groupBox1.Controls.Add(this.lbInfo);
            this.groupBox1.Controls.Add(this.lvwData);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.cmbFilter);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(920, 610);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.btnExecute.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnExecute.Location = new System.Drawing.Point(703, 566);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(211, 35);
            this.btnExecute.TabIndex = 6;
            this.btnExecute.Text = "&Wykonaj";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            this.btnApply.Enabled = false;
            this.btnApply.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnApply.Image = UiResources.ApplyImage;
            this.btnApply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnApply.Location = new System.Drawing.Point(6, 566);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(211, 35);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "&Przetwórz zaznaczone";
            this.btnApply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnDetails.Enabled = false;
            this.btnDetails.Location = new System.Drawing.Point(223, 566);
            this.btnDetails.Name = "btnDetails";
            this.btnDetails.Size = new System.Drawing.Size(211, 35);
            this.btnDetails.TabIndex = 5;
            this.btnDetails.Text = "&Szczegóły";
            this.btnDetails.UseVisualStyleBackColor = true;
            this.btnDetails.Click += new System.EventHandler(this.btnDetails_Click);
            this.lbInfo.AutoSize = true;
            this.lbInfo.Location = new System.Drawing.Point(420, 24);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 23);
            this.lbInfo.TabIndex = 19;
            this.lbInfo.Text = "";
            this.btnRefresh.Location = new System.Drawing.Point(262, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(150, 31);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "&Odśwież";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.RefreshList);
            this.cmbFilter.DisplayMember = "Name";
            this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFilter.FormattingEnabled = true;
            this.cmbFilter.Items.AddRange(new object[] {
            "*",
            "UserMailbox",
            "SharedMailbox",
            "RoomMailbox",
            "EquipmentMailbox",
            "MailUser",
            "MailContact",
            "MailUniversalDistributionGroup",
            "MailUniversalSecurityGroup"});
            this.cmbFilter.Location = new System.Drawing.Point(6, 18);
            this.cmbFilter.Name = "cmbFilter";
            this.cmbFilter.Size = new System.Drawing.Size(250, 31);
            this.cmbFilter.TabIndex = 0;
            this.cmbFilter.Text = "";
            this.cmbFilter.SelectedIndexChanged += new System.EventHandler(this.cmbFilter_SelectedIndexChanged);
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(230, 630);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 23);
            this.lbStatus.TabIndex = 20;
            this.lbStatus.Text = "";
            this.lbStatus.Visible = false;
            this.btnStop.Location = new System.Drawing.Point(4, 622);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(211, 35);
            this.btnStop.TabIndex = 7;
            this.btnStop.Text = "&Przerwij";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.CancelButton = this.btnClose;
            base.AutoScaleDimensions = new System.Drawing.SizeF(10F, 23F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(928, 667);
            base.Controls.Add(this.btnStop);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.btnClose);
            base.Controls.Add(this.lbStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = "CmdletRunnerForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Polecenie PowerShell";
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dialog_FormClosing);
            base.Load += new System.EventHandler(this.dialog_Load);
            base.Shown += new System.EventHandler(this.dialog_Shown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
