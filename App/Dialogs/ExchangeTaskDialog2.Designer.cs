namespace App.Dialogs
{
    using System.Windows.Forms;
    
    internal sealed class ExchangeTaskDialog2 : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.Label objectCaptionLabel;
        
        private System.Windows.Forms.Label objectNameLabel;
        
        private System.Windows.Forms.GroupBox optionsGroupBox;
        
        private System.Windows.Forms.CheckBox startDateCheckBox;
        
        private System.Windows.Forms.CheckBox enabledCheckBox;
        
        private System.Windows.Forms.Button browseFirstButton;
        
        private System.Windows.Forms.Label firstRecipientLabel;
        
        private System.Windows.Forms.CheckBox firstRecipientCheckBox;
        
        private System.Windows.Forms.DateTimePicker endDatePicker;
        
        private System.Windows.Forms.DateTimePicker startDatePicker;
        
        private System.Windows.Forms.CheckBox endDateCheckBox;
        
        private System.Windows.Forms.CheckBox isRunningCheckBox;
        
        private System.Windows.Forms.Button okButton;
        
        private System.Windows.Forms.Button cancelButton;
        
        private System.Windows.Forms.Button closeButton;
        
        private System.Windows.Forms.Button browseSecondButton;
        
        private System.Windows.Forms.Label secondRecipientLabel;
        
        private System.Windows.Forms.CheckBox secondRecipientCheckBox;
        
        private LordeTro.ExchangeTasks.Interfaces.IExchangeObject currentRow;
        
        private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;
        
        private string connectionName;
        
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        
        private ExchangeTaskDialog2(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction)
        {
            this.Icon = DefaultPoolHolder.Call();
            this.InitializeComponent();
            this.userInteraction = userInteraction;
            this.Text = TrailerToken.GetTitle();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeTaskDialog2));
            this.objectCaptionLabel = new System.Windows.Forms.Label();
            this.objectNameLabel = new System.Windows.Forms.Label();
            this.optionsGroupBox = new System.Windows.Forms.GroupBox();
            this.browseSecondButton = new System.Windows.Forms.Button();
            this.secondRecipientLabel = new System.Windows.Forms.Label();
            this.secondRecipientCheckBox = new System.Windows.Forms.CheckBox();
            this.endDatePicker = new System.Windows.Forms.DateTimePicker();
            this.startDatePicker = new System.Windows.Forms.DateTimePicker();
            this.endDateCheckBox = new System.Windows.Forms.CheckBox();
            this.startDateCheckBox = new System.Windows.Forms.CheckBox();
            this.enabledCheckBox = new System.Windows.Forms.CheckBox();
            this.browseFirstButton = new System.Windows.Forms.Button();
            this.firstRecipientLabel = new System.Windows.Forms.Label();
            this.firstRecipientCheckBox = new System.Windows.Forms.CheckBox();
            this.isRunningCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.optionsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // objectCaptionLabel
            // 
            this.objectCaptionLabel.AutoSize = BlobReader.ReadInt32(25356) != 0;
            this.objectCaptionLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(25360), (System.Drawing.FontStyle)BlobReader.ReadInt32(25364), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(25368), (byte)BlobReader.ReadInt32(25372));
            this.objectCaptionLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(25376), BlobReader.ReadInt32(25380));
            this.objectCaptionLabel.Name = StringPool.ReadString(21130);
            this.objectCaptionLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(25384), BlobReader.ReadInt32(25388));
            this.objectCaptionLabel.TabIndex = BlobReader.ReadInt32(25392);
            this.objectCaptionLabel.Text = StringPool.ReadString(46901);
            // 
            // objectNameLabel
            // 
            this.objectNameLabel.AutoEllipsis = BlobReader.ReadInt32(25396) != 0;
            this.objectNameLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(25400), (System.Drawing.FontStyle)BlobReader.ReadInt32(25404), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(25408), (byte)BlobReader.ReadInt32(25412));
            this.objectNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(25416), BlobReader.ReadInt32(25420));
            this.objectNameLabel.Name = StringPool.ReadString(21204);
            this.objectNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(25424), BlobReader.ReadInt32(25428));
            this.objectNameLabel.TabIndex = BlobReader.ReadInt32(25432);
            this.objectNameLabel.Text = StringPool.ReadString(21227);
            // 
            // optionsGroupBox
            // 
            this.optionsGroupBox.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(25436);
            this.optionsGroupBox.Controls.Add(this.browseSecondButton);
            this.optionsGroupBox.Controls.Add(this.secondRecipientLabel);
            this.optionsGroupBox.Controls.Add(this.secondRecipientCheckBox);
            this.optionsGroupBox.Controls.Add(this.endDatePicker);
            this.optionsGroupBox.Controls.Add(this.startDatePicker);
            this.optionsGroupBox.Controls.Add(this.endDateCheckBox);
            this.optionsGroupBox.Controls.Add(this.startDateCheckBox);
            this.optionsGroupBox.Controls.Add(this.enabledCheckBox);
            this.optionsGroupBox.Controls.Add(this.browseFirstButton);
            this.optionsGroupBox.Controls.Add(this.firstRecipientLabel);
            this.optionsGroupBox.Controls.Add(this.firstRecipientCheckBox);
            this.optionsGroupBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25440), BlobReader.ReadInt32(25444));
            this.optionsGroupBox.Name = StringPool.ReadString(265);
            this.optionsGroupBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25448), BlobReader.ReadInt32(25452));
            this.optionsGroupBox.TabIndex = BlobReader.ReadInt32(25456);
            this.optionsGroupBox.TabStop = BlobReader.ReadInt32(25460) != 0;
            // 
            // browseSecondButton
            // 
            this.browseSecondButton.Enabled = BlobReader.ReadInt32(25464) != 0;
            this.browseSecondButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(25468), BlobReader.ReadInt32(25472));
            this.browseSecondButton.Name = StringPool.ReadString(46932);
            this.browseSecondButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(25476), BlobReader.ReadInt32(25480));
            this.browseSecondButton.TabIndex = BlobReader.ReadInt32(25484);
            this.browseSecondButton.Text = StringPool.ReadString(6855);
            this.browseSecondButton.UseVisualStyleBackColor = BlobReader.ReadInt32(25488) != 0;
            this.browseSecondButton.Click += new System.EventHandler(this.BrowseSecondButton_Click);
            // 
            // secondRecipientLabel
            // 
            this.secondRecipientLabel.AutoEllipsis = BlobReader.ReadInt32(25492) != 0;
            this.secondRecipientLabel.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(25496);
            this.secondRecipientLabel.Enabled = BlobReader.ReadInt32(25500) != 0;
            this.secondRecipientLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(25504), (System.Drawing.FontStyle)BlobReader.ReadInt32(25508), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(25512), (byte)BlobReader.ReadInt32(25516));
            this.secondRecipientLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(25520), BlobReader.ReadInt32(25524));
            this.secondRecipientLabel.Name = StringPool.ReadString(46985);
            this.secondRecipientLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(25528), BlobReader.ReadInt32(25532));
            this.secondRecipientLabel.TabIndex = BlobReader.ReadInt32(25536);
            // 
            // secondRecipientCheckBox
            // 
            this.secondRecipientCheckBox.AutoSize = BlobReader.ReadInt32(25540) != 0;
            this.secondRecipientCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25544), BlobReader.ReadInt32(25548));
            this.secondRecipientCheckBox.Name = StringPool.ReadString(47036);
            this.secondRecipientCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25552), BlobReader.ReadInt32(25556));
            this.secondRecipientCheckBox.TabIndex = BlobReader.ReadInt32(25560);
            this.secondRecipientCheckBox.Text = StringPool.ReadString(47081);
            this.secondRecipientCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25564) != 0;
            this.secondRecipientCheckBox.CheckedChanged += new System.EventHandler(this.SecondRecipientCheckBox_CheckedChanged);
            // 
            // endDatePicker
            // 
            this.endDatePicker.CustomFormat = StringPool.ReadString(22662);
            this.endDatePicker.Enabled = BlobReader.ReadInt32(25568) != 0;
            this.endDatePicker.Format = (System.Windows.Forms.DateTimePickerFormat)BlobReader.ReadInt32(25572);
            this.endDatePicker.Location = new System.Drawing.Point(BlobReader.ReadInt32(25576), BlobReader.ReadInt32(25580));
            this.endDatePicker.Name = StringPool.ReadString(22719);
            this.endDatePicker.Size = new System.Drawing.Size(BlobReader.ReadInt32(25584), BlobReader.ReadInt32(25588));
            this.endDatePicker.TabIndex = BlobReader.ReadInt32(25592);
            // 
            // startDatePicker
            // 
            this.startDatePicker.CustomFormat = StringPool.ReadString(22662);
            this.startDatePicker.Enabled = BlobReader.ReadInt32(25596) != 0;
            this.startDatePicker.Format = (System.Windows.Forms.DateTimePickerFormat)BlobReader.ReadInt32(25600);
            this.startDatePicker.Location = new System.Drawing.Point(BlobReader.ReadInt32(25604), BlobReader.ReadInt32(25608));
            this.startDatePicker.Name = StringPool.ReadString(22762);
            this.startDatePicker.Size = new System.Drawing.Size(BlobReader.ReadInt32(25612), BlobReader.ReadInt32(25616));
            this.startDatePicker.TabIndex = BlobReader.ReadInt32(25620);
            // 
            // endDateCheckBox
            // 
            this.endDateCheckBox.AutoSize = BlobReader.ReadInt32(25624) != 0;
            this.endDateCheckBox.Enabled = BlobReader.ReadInt32(25628) != 0;
            this.endDateCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25632), BlobReader.ReadInt32(25636));
            this.endDateCheckBox.Name = StringPool.ReadString(22809);
            this.endDateCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25640), BlobReader.ReadInt32(25644));
            this.endDateCheckBox.TabIndex = BlobReader.ReadInt32(25648);
            this.endDateCheckBox.Text = StringPool.ReadString(47144);
            this.endDateCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25652) != 0;
            this.endDateCheckBox.CheckedChanged += new System.EventHandler(this.EndDateCheckBox_CheckedChanged);
            // 
            // startDateCheckBox
            // 
            this.startDateCheckBox.AutoSize = BlobReader.ReadInt32(25656) != 0;
            this.startDateCheckBox.Enabled = BlobReader.ReadInt32(25660) != 0;
            this.startDateCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25664), BlobReader.ReadInt32(25668));
            this.startDateCheckBox.Name = StringPool.ReadString(22859);
            this.startDateCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25672), BlobReader.ReadInt32(25676));
            this.startDateCheckBox.TabIndex = BlobReader.ReadInt32(25680);
            this.startDateCheckBox.Text = StringPool.ReadString(47165);
            this.startDateCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25684) != 0;
            this.startDateCheckBox.CheckedChanged += new System.EventHandler(this.StartDateCheckBox_CheckedChanged);
            // 
            // enabledCheckBox
            // 
            this.enabledCheckBox.AutoSize = BlobReader.ReadInt32(25688) != 0;
            this.enabledCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25692), BlobReader.ReadInt32(25696));
            this.enabledCheckBox.Name = StringPool.ReadString(47190);
            this.enabledCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25700), BlobReader.ReadInt32(25704));
            this.enabledCheckBox.TabIndex = BlobReader.ReadInt32(25708);
            this.enabledCheckBox.Text = StringPool.ReadString(47247);
            this.enabledCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25712) != 0;
            this.enabledCheckBox.CheckedChanged += new System.EventHandler(this.EnabledCheckBox_CheckedChanged);
            // 
            // browseFirstButton
            // 
            this.browseFirstButton.Enabled = BlobReader.ReadInt32(25716) != 0;
            this.browseFirstButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(25720), BlobReader.ReadInt32(25724));
            this.browseFirstButton.Name = StringPool.ReadString(47346);
            this.browseFirstButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(25728), BlobReader.ReadInt32(25732));
            this.browseFirstButton.TabIndex = BlobReader.ReadInt32(25736);
            this.browseFirstButton.Text = StringPool.ReadString(6855);
            this.browseFirstButton.UseVisualStyleBackColor = BlobReader.ReadInt32(25740) != 0;
            this.browseFirstButton.Click += new System.EventHandler(this.BrowseFirstButton_Click);
            // 
            // firstRecipientLabel
            // 
            this.firstRecipientLabel.AutoEllipsis = BlobReader.ReadInt32(25744) != 0;
            this.firstRecipientLabel.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(25748);
            this.firstRecipientLabel.Enabled = BlobReader.ReadInt32(25752) != 0;
            this.firstRecipientLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(25756), (System.Drawing.FontStyle)BlobReader.ReadInt32(25760), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(25764), (byte)BlobReader.ReadInt32(25768));
            this.firstRecipientLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(25772), BlobReader.ReadInt32(25776));
            this.firstRecipientLabel.Name = StringPool.ReadString(47389);
            this.firstRecipientLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(25780), BlobReader.ReadInt32(25784));
            this.firstRecipientLabel.TabIndex = BlobReader.ReadInt32(25788);
            // 
            // firstRecipientCheckBox
            // 
            this.firstRecipientCheckBox.AutoSize = BlobReader.ReadInt32(25792) != 0;
            this.firstRecipientCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25796), BlobReader.ReadInt32(25800));
            this.firstRecipientCheckBox.Name = StringPool.ReadString(47430);
            this.firstRecipientCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25804), BlobReader.ReadInt32(25808));
            this.firstRecipientCheckBox.TabIndex = BlobReader.ReadInt32(25812);
            this.firstRecipientCheckBox.Text = StringPool.ReadString(47477);
            this.firstRecipientCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25816) != 0;
            this.firstRecipientCheckBox.CheckedChanged += new System.EventHandler(this.FirstRecipientCheckBox_CheckedChanged);
            // 
            // isRunningCheckBox
            // 
            this.isRunningCheckBox.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(25820);
            this.isRunningCheckBox.AutoSize = BlobReader.ReadInt32(25824) != 0;
            this.isRunningCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(25828), BlobReader.ReadInt32(25832));
            this.isRunningCheckBox.Name = StringPool.ReadString(20503);
            this.isRunningCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(25836), BlobReader.ReadInt32(25840));
            this.isRunningCheckBox.TabIndex = BlobReader.ReadInt32(25844);
            this.isRunningCheckBox.Text = StringPool.ReadString(20540);
            this.isRunningCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(25848) != 0;
            this.isRunningCheckBox.CheckedChanged += new System.EventHandler(this.IsRunningCheckBox_CheckedChanged);
            // 
            // okButton
            // 
            this.okButton.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(25852);
            this.okButton.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(25856);
            this.okButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(25860), BlobReader.ReadInt32(25864));
            this.okButton.Name = StringPool.ReadString(241);
            this.okButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(25868), BlobReader.ReadInt32(25872));
            this.okButton.TabIndex = BlobReader.ReadInt32(25876);
            this.okButton.Text = StringPool.ReadString(258);
            this.okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(25880) != 0;
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(25884);
            this.cancelButton.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(25888);
            this.cancelButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(25892), BlobReader.ReadInt32(25896));
            this.cancelButton.Name = StringPool.ReadString(855);
            this.cancelButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(25900), BlobReader.ReadInt32(25904));
            this.cancelButton.TabIndex = BlobReader.ReadInt32(25908);
            this.cancelButton.Text = StringPool.ReadString(20569);
            this.cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(25912) != 0;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // closeButton
            // 
            this.closeButton.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(25916);
            this.closeButton.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(25920);
            this.closeButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(25924), BlobReader.ReadInt32(25928));
            this.closeButton.Name = StringPool.ReadString(809);
            this.closeButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(25932), BlobReader.ReadInt32(25936));
            this.closeButton.TabIndex = BlobReader.ReadInt32(25940);
            this.closeButton.Text = StringPool.ReadString(830);
            this.closeButton.UseVisualStyleBackColor = BlobReader.ReadInt32(25944) != 0;
            // 
            // ExchangeTaskDialog2
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(25948), BlobReader.ReadSingle(25952));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(25956);
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(25960), BlobReader.ReadInt32(25964));
            this.Controls.Add(this.isRunningCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.objectCaptionLabel);
            this.Controls.Add(this.objectNameLabel);
            this.Controls.Add(this.optionsGroupBox);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(25968);
            this.HelpButton = BlobReader.ReadInt32(25972) != 0;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Dialog_HelpButtonClicked);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringPool.ReadString(11099))));
            this.MaximizeBox = BlobReader.ReadInt32(25976) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(25980) != 0;
            this.Name = StringPool.ReadString(47526);
            this.ShowIcon = BlobReader.ReadInt32(25984) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(25988) != 0;
            this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(25992);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(25996);
            this.Text = StringPool.ReadString(47553);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Dialog_FormClosing);
            this.optionsGroupBox.ResumeLayout(BlobReader.ReadInt32(26000) != 0);
            this.optionsGroupBox.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(26004) != 0);
            this.PerformLayout();
        }
        
        internal static System.Windows.Forms.DialogResult ShowTaskDialog(System.Windows.Forms.IWin32Window owner, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction, LordeTro.ExchangeTasks.Interfaces.IExchangeObject exchangeObject, LordeTro.Shared.Domain.PowerShell.CmdletCommand command, string connectionName, bool settingsFlag)
        {
            using (ExchangeTaskDialog2 dialog = new ExchangeTaskDialog2(userInteraction))
            {
                dialog.currentRow = exchangeObject;
                dialog.executor = TimerToken.Get(connectionName);
                dialog.connectionName = connectionName;
                if (KeenHarborSingleton.IsActive(dialog.executor))
                {
                    dialog.secondRecipientCheckBox.Enabled = BlobReader.ReadInt32(26008) != 0;
                }
                dialog.objectNameLabel.Text = SharedHolder126.Invoke(exchangeObject);
                dialog.LoadRecipients();
                dialog.LoadStartDate();
                dialog.LoadEndDate();
                if ((int)CommandUserReader.Read(exchangeObject) < BlobReader.ReadInt32(26012))
                {
                    dialog.firstRecipientCheckBox.Enabled = BlobReader.ReadInt32(26016) != 0;
                    dialog.browseFirstButton.Enabled = BlobReader.ReadInt32(26020) != 0;
                }
                dialog.isRunningCheckBox.Checked = (int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(26024);
                bool firstAllowed = (int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47642)) != BlobReader.ReadInt32(26028)
                    ? (int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(26032)
                    : BlobReader.ReadInt32(26036) != 0;
                dialog.firstRecipientCheckBox.Enabled = firstAllowed;
                dialog.browseFirstButton.Enabled = firstAllowed;
                bool secondAllowed = (int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47695)) != BlobReader.ReadInt32(26040)
                    ? (int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(26044)
                    : BlobReader.ReadInt32(26048) != 0;
                dialog.secondRecipientCheckBox.Enabled = secondAllowed;
                dialog.browseSecondButton.Enabled = secondAllowed;
                ExchangeTasksForm2.IsRunning = dialog.isRunningCheckBox.Checked;
                System.Windows.Forms.DialogResult result;
                result = dialog.ShowDialog(owner);
                if (result == (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(26052))
                {
                    if (!Notifier.Check(exchangeObject))
                    {
                        if (dialog.firstRecipientCheckBox.Enabled)
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14005)), !string.IsNullOrEmpty(dialog.firstRecipientLabel.Text) ? dialog.firstRecipientLabel.Text : null);
                        }
                        else if ((int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(26056))
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14005)), null);
                        }
                        else
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14005)), !string.IsNullOrEmpty(Quince.Invoke(Holder91.Invoke(dialog.firstRecipientLabel))) ? Quince.Invoke(Holder91.Invoke(dialog.firstRecipientLabel)) : null);
                        }
                        if (dialog.secondRecipientCheckBox.Enabled)
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14036)), !string.IsNullOrEmpty(dialog.secondRecipientLabel.Text) ? dialog.secondRecipientLabel.Text : null);
                        }
                        else if ((int)InstanceHolder1292.Invoke(settingsFlag, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(26060))
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14036)), null);
                        }
                        else
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14036)), !string.IsNullOrEmpty(Quince.Invoke(Holder91.Invoke(dialog.secondRecipientLabel))) ? Quince.Invoke(Holder91.Invoke(dialog.secondRecipientLabel)) : null);
                        }
                    }
                    if (KeenHarborSingleton.IsActive(dialog.executor))
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(174)), StringPool.ReadString(27));
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14036)), StringPool.ReadString(27));
                    }
                    SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(47758)), (object)dialog.enabledCheckBox.Checked);
                    if (dialog.enabledCheckBox.Checked)
                    {
                        if (dialog.startDateCheckBox.Checked)
                        {
                            LordeTro.Shared.Domain.PowerShell.CmdletParameter startParameter = SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14089));
                            System.DateTime startDate = dialog.startDatePicker.Value;
                            SharedHolder100.Invoke(startParameter, (object)InstanceHolder097.Convert(ref startDate));
                        }
                        else
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14089)), null);
                        }
                        if (dialog.endDateCheckBox.Checked)
                        {
                            LordeTro.Shared.Domain.PowerShell.CmdletParameter endParameter = SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14140));
                            System.DateTime endDate = dialog.endDatePicker.Value;
                            SharedHolder100.Invoke(endParameter, (object)InstanceHolder097.Convert(ref endDate));
                        }
                        else
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14140)), null);
                        }
                    }
                    else
                    {
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14089)), null);
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14140)), null);
                    }
                }
                return result;
            }
        }
        
        private void BrowseFirstButton_Click(object sender, System.EventArgs e)
        {
            this.browseFirstButton.Enabled = BlobReader.ReadInt32(26064) != 0;
            LordeTro.Shared.Domain.Models.ObjectSearchers.PowerShellSearcher searcher = SingletonHolder94.Create(StringPool.ReadString(46862), this.connectionName, "", BlobReader.ReadInt32(26068), SharedHolder132.Invoke(InstanceHolder1073.InvokeStatic()));
            LordeTro.Shared.Domain.Interfaces.IObjectSearchResult searchResult = HollowGroveSingleton.Call(this, searcher, BlobReader.ReadInt32(26072) != 0, null);
            if ((searchResult != null))
            {
                string name = ObjectNameAccessor.Invoke(searchResult);
                this.firstRecipientLabel.Text = name;
            }
            this.browseFirstButton.Enabled = BlobReader.ReadInt32(26076) != 0;
        }
        
        private void FirstRecipientCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.firstRecipientLabel.Enabled = this.firstRecipientCheckBox.Checked;
            this.browseFirstButton.Enabled = this.firstRecipientCheckBox.Checked;
            if (this.firstRecipientCheckBox.Checked)
            {
                this.secondRecipientCheckBox.Checked = BlobReader.ReadInt32(26080) != 0;
                return;
            }
            this.firstRecipientLabel.Text = string.Empty;
        }
        
        private void IsRunningCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = this.isRunningCheckBox.Checked;
        }
        
        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
        }
        
        private void EnabledCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.startDateCheckBox.Enabled = this.enabledCheckBox.Checked;
            this.endDateCheckBox.Enabled = this.enabledCheckBox.Checked;
            if (this.enabledCheckBox.Checked)
            {
                return;
            }
            this.startDateCheckBox.Checked = this.enabledCheckBox.Checked;
            this.endDateCheckBox.Checked = this.enabledCheckBox.Checked;
        }
        
        private void Dialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (e.CloseReason != System.Windows.Forms.CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
            }
        }
        
        private void StartDateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.startDatePicker.Enabled = this.startDateCheckBox.Checked;
        }
        
        private void EndDateCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.endDatePicker.Enabled = this.endDateCheckBox.Checked;
        }
        
        private void LoadRecipients()
        {
            string firstValue = InstanceHolder86.Invoke(this.currentRow, StringPool.ReadString(14005));
            string secondValue = InstanceHolder86.Invoke(this.currentRow, StringPool.ReadString(14036));
            if (!string.IsNullOrEmpty(firstValue))
            {
                int index = firstValue.IndexOf(StringPool.ReadString(47799));
                if ((index > BlobReader.ReadInt32(26084)))
                {
                    firstValue = firstValue.Substring((index + BlobReader.ReadInt32(26088)), (((firstValue.Length - index) 
                                    - BlobReader.ReadInt32(26092))));
                }
            }
            this.firstRecipientLabel.Text = firstValue;
            this.secondRecipientLabel.Text = secondValue;
            this.firstRecipientCheckBox.Checked = this.firstRecipientLabel.Text != string.Empty;
            this.secondRecipientCheckBox.Checked = this.secondRecipientLabel.Text != string.Empty;
            if (firstValue != ReservedValueHolder.GetValue())
            {
                if (firstValue != SingletonHolder372.GetValue())
                {
                    return;
                }
            }
            this.firstRecipientCheckBox.Checked = BlobReader.ReadInt32(26096) != 0;
            this.firstRecipientLabel.Text = firstValue;
            if (Notifier.Check(this.currentRow))
            {
                this.firstRecipientCheckBox.Enabled = BlobReader.ReadInt32(26100) != 0;
                this.browseFirstButton.Enabled = BlobReader.ReadInt32(26104) != 0;
                this.secondRecipientCheckBox.Enabled = BlobReader.ReadInt32(26108) != 0;
                this.browseSecondButton.Enabled = BlobReader.ReadInt32(26112) != 0;
                return;
            }
            this.firstRecipientCheckBox.Checked = BlobReader.ReadInt32(26116) != 0;
            this.firstRecipientLabel.Text = string.Empty;
            this.secondRecipientLabel.Text = string.Empty;
        }
        
        private void LoadStartDate()
        {
            string value = InstanceHolder86.Invoke(this.currentRow, StringPool.ReadString(14089));
            if (!string.IsNullOrEmpty(value))
            {
                this.enabledCheckBox.Checked = BlobReader.ReadInt32(26120) != 0;
                this.startDateCheckBox.Checked = BlobReader.ReadInt32(26124) != 0;
                try
                {
                    this.startDatePicker.Value = System.DateTime.Parse(value);
                }
                catch (System.FormatException)
                {
                }
            }
            else
            {
                this.startDateCheckBox.Checked = BlobReader.ReadInt32(26128) != 0;
            }
        }
        
        private void LoadEndDate()
        {
            string value = InstanceHolder86.Invoke(this.currentRow, StringPool.ReadString(14140));
            if (!string.IsNullOrEmpty(value))
            {
                this.enabledCheckBox.Checked = BlobReader.ReadInt32(26132) != 0;
                this.endDateCheckBox.Checked = BlobReader.ReadInt32(26136) != 0;
                try
                {
                    this.endDatePicker.Value = System.DateTime.Parse(value);
                }
                catch (System.FormatException)
                {
                }
            }
            else
            {
                this.endDateCheckBox.Checked = BlobReader.ReadInt32(26140) != 0;
            }
        }
        
        private void SecondRecipientCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            this.secondRecipientLabel.Enabled = this.secondRecipientCheckBox.Checked;
            this.browseSecondButton.Enabled = this.secondRecipientCheckBox.Checked;
            if (this.secondRecipientCheckBox.Checked)
            {
                this.firstRecipientCheckBox.Checked = BlobReader.ReadInt32(26144) != 0;
                return;
            }
            this.secondRecipientLabel.Text = string.Empty;
        }
        
        private void BrowseSecondButton_Click(object sender, System.EventArgs e)
        {
            this.browseSecondButton.Enabled = BlobReader.ReadInt32(26148) != 0;
            LordeTro.Shared.Domain.Models.ObjectSearchers.PowerShellSearcher searcher = SingletonHolder94.Create(StringPool.ReadString(47802), this.connectionName, "", BlobReader.ReadInt32(26152), SharedHolder132.Invoke(InstanceHolder1073.InvokeStatic()));
            LordeTro.Shared.Domain.Interfaces.IObjectSearchResult searchResult = HollowGroveSingleton.Call(this, searcher, BlobReader.ReadInt32(26156) != 0, null);
            if ((searchResult != null))
            {
                string name = ObjectNameAccessor.Invoke(searchResult);
                this.secondRecipientLabel.Text = name;
            }
            this.browseSecondButton.Enabled = BlobReader.ReadInt32(26160) != 0;
        }
        
        private void Dialog_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string helpTopic = StringPool.ReadString(18004);
            ExchangeHelpers.ShowHelpTopic(helpTopic);
        }
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == (System.Windows.Forms.Keys)BlobReader.ReadInt32(26164))
            {
                this.Dialog_HelpButtonClicked(null, null);
                return BlobReader.ReadInt32(26168) != 0;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
