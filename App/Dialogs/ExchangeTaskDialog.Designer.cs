#region

using System.Windows.Forms;

#endregion

namespace App.Dialogs
{
    partial class ExchangeTaskDialog
    {
        #region Private Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblObjectName;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.CheckBox cbMatch;
        private System.Windows.Forms.GroupBox grpTask;
        private System.Windows.Forms.CheckBox cbEnableExceptions;
        private System.Windows.Forms.NumericUpDown udPropertyValueIndex;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbExchangeVersion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbTaskName;
        private System.Windows.Forms.RadioButton rbManagementRoles;
        private System.Windows.Forms.RadioButton rbExchangeRoles;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.Label lblRbac;
        private System.Windows.Forms.Label lblRole;
        private System.Windows.Forms.ComboBox cbRole;
        private System.Windows.Forms.CheckBox cbShowAllTasks;
        private System.Windows.Forms.CheckBox cbAppend;
        private System.Windows.Forms.CheckBox logTo;

        #endregion

        #region Protected Methods

        /// <summary>
        ///   Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        #region Windows Form Designer generated code

        /// <summary>
        ///   Required method for Designer support - do not modify
        ///   the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnCancel = new System.Windows.Forms.Button();
            btnClear = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            lblHeader = new System.Windows.Forms.Label();
            lblObjectName = new System.Windows.Forms.Label();
            cbMatch = new System.Windows.Forms.CheckBox();
            grpTask = new System.Windows.Forms.GroupBox();
            logTo = new System.Windows.Forms.CheckBox();
            cbAppend = new System.Windows.Forms.CheckBox();
            cbShowAllTasks = new System.Windows.Forms.CheckBox();
            lblRole = new System.Windows.Forms.Label();
            cbRole = new System.Windows.Forms.ComboBox();
            rbManagementRoles = new System.Windows.Forms.RadioButton();
            rbExchangeRoles = new System.Windows.Forms.RadioButton();
            rbNone = new System.Windows.Forms.RadioButton();
            lblRbac = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cbExchangeVersion = new System.Windows.Forms.ComboBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            cbTaskName = new System.Windows.Forms.ComboBox();
            cbEnableExceptions = new System.Windows.Forms.CheckBox();
            udPropertyValueIndex = new System.Windows.Forms.NumericUpDown();
            grpTask.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(udPropertyValueIndex)).BeginInit();
            SuspendLayout();
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(1366, 128);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(134, 40);
            btnCancel.TabIndex = 5;
            btnCancel.Text = "&Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnClear
            // 
            btnClear.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnClear.DialogResult = System.Windows.Forms.DialogResult.Retry;
            btnClear.Location = new System.Drawing.Point(1366, 69);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(134, 40);
            btnClear.TabIndex = 4;
            btnClear.Text = "C&lear";
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click);
            // 
            // btnOK
            // 
            btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(1366, 10);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(134, 40);
            btnOK.TabIndex = 3;
            btnOK.Text = "&OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblHeader.Location = new System.Drawing.Point(16, 10);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(165, 30);
            lblHeader.TabIndex = 0;
            lblHeader.Text = "Exchange task";
            // 
            // lblObjectName
            // 
            lblObjectName.AutoEllipsis = true;
            lblObjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblObjectName.Location = new System.Drawing.Point(16, 50);
            lblObjectName.Name = "lblObjectName";
            lblObjectName.Size = new System.Drawing.Size(1184, 30);
            lblObjectName.TabIndex = 1;
            lblObjectName.Text = "Object";
            // 
            // cbMatch
            // 
            cbMatch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbMatch.AutoSize = true;
            cbMatch.Location = new System.Drawing.Point(22, 780);
            cbMatch.Name = "cbMatch";
            cbMatch.Size = new System.Drawing.Size(266, 34);
            cbMatch.TabIndex = 6;
            cbMatch.Text = "&Select first count match";
            cbMatch.UseVisualStyleBackColor = true;
            cbMatch.CheckedChanged += new System.EventHandler(cbMatch_CheckedChanged);
            // 
            // grpTask
            // 
            grpTask.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpTask.Controls.Add(logTo);
            grpTask.Controls.Add(cbAppend);
            grpTask.Controls.Add(cbShowAllTasks);
            grpTask.Controls.Add(lblRole);
            grpTask.Controls.Add(cbRole);
            grpTask.Controls.Add(rbManagementRoles);
            grpTask.Controls.Add(rbExchangeRoles);
            grpTask.Controls.Add(rbNone);
            grpTask.Controls.Add(lblRbac);
            grpTask.Controls.Add(label1);
            grpTask.Controls.Add(cbExchangeVersion);
            grpTask.Controls.Add(pictureBox1);
            grpTask.Controls.Add(label2);
            grpTask.Controls.Add(cbTaskName);
            grpTask.Controls.Add(cbEnableExceptions);
            grpTask.Controls.Add(udPropertyValueIndex);
            grpTask.Location = new System.Drawing.Point(16, 100);
            grpTask.Name = "grpTask";
            grpTask.Size = new System.Drawing.Size(1184, 660);
            grpTask.TabIndex = 2;
            grpTask.TabStop = false;
            grpTask.Text = "Exchange task";
            // 
            // logTo
            // 
            logTo.AutoSize = true;
            logTo.Location = new System.Drawing.Point(139, 420);
            logTo.Name = "logTo";
            logTo.Size = new System.Drawing.Size(107, 34);
            logTo.TabIndex = 10;
            logTo.Text = "&Log to:";
            logTo.UseVisualStyleBackColor = true;
            logTo.CheckedChanged += new System.EventHandler(logTo_CheckedChanged);
            // 
            // cbAppend
            // 
            cbAppend.AutoSize = true;
            cbAppend.Enabled = false;
            cbAppend.Location = new System.Drawing.Point(470, 420);
            cbAppend.Name = "cbAppend";
            cbAppend.Size = new System.Drawing.Size(120, 34);
            cbAppend.TabIndex = 12;
            cbAppend.Text = "&Append";
            cbAppend.UseVisualStyleBackColor = true;
            // 
            // cbShowAllTasks
            // 
            cbShowAllTasks.AutoSize = true;
            cbShowAllTasks.Location = new System.Drawing.Point(560, 80);
            cbShowAllTasks.Name = "cbShowAllTasks";
            cbShowAllTasks.Size = new System.Drawing.Size(249, 34);
            cbShowAllTasks.TabIndex = 2;
            cbShowAllTasks.Text = "&Show all Exchange tasks";
            cbShowAllTasks.UseVisualStyleBackColor = true;
            cbShowAllTasks.CheckedChanged += new System.EventHandler(cbShowAllTasks_CheckedChanged);
            // 
            // lblRole
            // 
            lblRole.AutoSize = true;
            lblRole.Location = new System.Drawing.Point(560, 260);
            lblRole.Name = "lblRole";
            lblRole.Size = new System.Drawing.Size(60, 30);
            lblRole.TabIndex = 8;
            lblRole.Tag = "";
            lblRole.Text = "&Role:";
            lblRole.Visible = false;
            // 
            // cbRole
            // 
            cbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbRole.Enabled = false;
            cbRole.FormattingEnabled = true;
            cbRole.Location = new System.Drawing.Point(560, 295);
            cbRole.Name = "cbRole";
            cbRole.Size = new System.Drawing.Size(546, 38);
            cbRole.TabIndex = 9;
            cbRole.Tag = "";
            cbRole.Visible = false;
            // 
            // rbManagementRoles
            // 
            rbManagementRoles.AutoSize = true;
            rbManagementRoles.Location = new System.Drawing.Point(139, 340);
            rbManagementRoles.Name = "rbManagementRoles";
            rbManagementRoles.Size = new System.Drawing.Size(280, 34);
            rbManagementRoles.TabIndex = 7;
            rbManagementRoles.Text = "RBAC: &Management roles";
            rbManagementRoles.UseVisualStyleBackColor = true;
            // 
            // rbExchangeRoles
            // 
            rbExchangeRoles.AutoSize = true;
            rbExchangeRoles.Location = new System.Drawing.Point(139, 300);
            rbExchangeRoles.Name = "rbExchangeRoles";
            rbExchangeRoles.Size = new System.Drawing.Size(256, 34);
            rbExchangeRoles.TabIndex = 6;
            rbExchangeRoles.Text = "RBAC: &Exchange roles";
            rbExchangeRoles.UseVisualStyleBackColor = true;
            // 
            // rbNone
            // 
            rbNone.AutoSize = true;
            rbNone.Checked = true;
            rbNone.Location = new System.Drawing.Point(139, 260);
            rbNone.Name = "rbNone";
            rbNone.Size = new System.Drawing.Size(80, 34);
            rbNone.TabIndex = 5;
            rbNone.TabStop = true;
            rbNone.Text = "&None";
            rbNone.UseVisualStyleBackColor = true;
            rbNone.CheckedChanged += new System.EventHandler(rbNone_CheckedChanged);
            // 
            // lblRbac
            // 
            lblRbac.AutoSize = true;
            lblRbac.Location = new System.Drawing.Point(139, 225);
            lblRbac.Name = "lblRbac";
            lblRbac.Size = new System.Drawing.Size(60, 30);
            lblRbac.TabIndex = 4;
            lblRbac.Text = "RBAC:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(139, 40);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(165, 30);
            label1.TabIndex = 0;
            label1.Tag = "";
            label1.Text = "Exchange &version:";
            // 
            // cbExchangeVersion
            // 
            cbExchangeVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbExchangeVersion.Enabled = false;
            cbExchangeVersion.FormattingEnabled = true;
            cbExchangeVersion.Location = new System.Drawing.Point(139, 75);
            cbExchangeVersion.Name = "cbExchangeVersion";
            cbExchangeVersion.Size = new System.Drawing.Size(387, 38);
            cbExchangeVersion.TabIndex = 1;
            cbExchangeVersion.Tag = "";
            cbExchangeVersion.SelectedIndexChanged += new System.EventHandler(cbExchangeVersion_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            pictureBox1.Image = UiResources.Error;
            pictureBox1.Location = new System.Drawing.Point(24, 49);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(86, 85);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Tag = "";
            pictureBox1.Visible = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(139, 130);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(120, 30);
            label2.TabIndex = 2;
            label2.Tag = "";
            label2.Text = "Exchange &task:";
            // 
            // cbTaskName
            // 
            cbTaskName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTaskName.Enabled = false;
            cbTaskName.FormattingEnabled = true;
            cbTaskName.Location = new System.Drawing.Point(139, 165);
            cbTaskName.Name = "cbTaskName";
            cbTaskName.Size = new System.Drawing.Size(967, 38);
            cbTaskName.TabIndex = 3;
            cbTaskName.Tag = "";
            // 
            // cbEnableExceptions
            // 
            cbEnableExceptions.AutoSize = true;
            cbEnableExceptions.Location = new System.Drawing.Point(139, 480);
            cbEnableExceptions.Name = "cbEnableExceptions";
            cbEnableExceptions.Size = new System.Drawing.Size(220, 34);
            cbEnableExceptions.TabIndex = 13;
            cbEnableExceptions.Text = "&Enable Exceptions";
            cbEnableExceptions.UseVisualStyleBackColor = true;
            // 
            // udPropertyValueIndex
            // 
            udPropertyValueIndex.Enabled = false;
            udPropertyValueIndex.Location = new System.Drawing.Point(275, 418);
            udPropertyValueIndex.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            udPropertyValueIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            udPropertyValueIndex.Name = "udPropertyValueIndex";
            udPropertyValueIndex.Size = new System.Drawing.Size(168, 36);
            udPropertyValueIndex.TabIndex = 11;
            // 
            // ExchangeTaskDialog
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(1520, 829);
            Controls.Add(grpTask);
            Controls.Add(cbMatch);
            Controls.Add(lblObjectName);
            Controls.Add(lblHeader);
            Controls.Add(btnOK);
            Controls.Add(btnClear);
            Controls.Add(btnCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            HelpButton = true;
            HelpButtonClicked += new System.ComponentModel.CancelEventHandler(ExchangeTaskDialog_HelpButtonClicked);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ExchangeTaskDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Validate Selected Properties";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ExchangeTaskDialog_FormClosing);
            grpTask.ResumeLayout(false);
            grpTask.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(udPropertyValueIndex)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        #endregion
    }
}
