namespace App.Dialogs
{
    partial class ExchangeTaskForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeTaskForm));
            this.chkIsRunning = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblObject = new System.Windows.Forms.Label();
            this.panelOptions = new System.Windows.Forms.Panel();
            this.picSwitchesWarning = new System.Windows.Forms.PictureBox();
            this.chkParameter = new System.Windows.Forms.CheckBox();
            this.lblSeparator1 = new System.Windows.Forms.Label();
            this.chkSwitch1 = new System.Windows.Forms.CheckBox();
            this.chkSwitch2 = new System.Windows.Forms.CheckBox();
            this.chkSwitch3 = new System.Windows.Forms.CheckBox();
            this.chkSwitch4 = new System.Windows.Forms.CheckBox();
            this.chkSwitch5 = new System.Windows.Forms.CheckBox();
            this.lblSeparator2 = new System.Windows.Forms.Label();
            this.lblOptionsHeader = new System.Windows.Forms.Label();
            this.lblTargetHeader = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.picTargetWarning = new System.Windows.Forms.PictureBox();
            this.lblTarget = new System.Windows.Forms.Label();
            this.radCustom = new System.Windows.Forms.RadioButton();
            this.groupBoxOptions = new System.Windows.Forms.GroupBox();
            this.lblGroupSeparator = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchesWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetWarning)).BeginInit();
            this.groupBoxOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkIsRunning
            // 
            this.chkIsRunning.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(35032)));
            this.chkIsRunning.AutoSize = BlobReader.ReadInt32(35036) != 0;
            this.chkIsRunning.Location = new System.Drawing.Point(BlobReader.ReadInt32(35040), BlobReader.ReadInt32(35044));
            this.chkIsRunning.Name = StringPool.ReadString(20503);
            this.chkIsRunning.Size = new System.Drawing.Size(BlobReader.ReadInt32(35048), BlobReader.ReadInt32(35052));
            this.chkIsRunning.TabIndex = BlobReader.ReadInt32(35056);
            this.chkIsRunning.Text = StringPool.ReadString(20540);
            this.chkIsRunning.UseVisualStyleBackColor = BlobReader.ReadInt32(35060) != 0;
            this.chkIsRunning.CheckedChanged += new System.EventHandler(this.chkIsRunning_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(35064)));
            this.btnOk.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(35068)));
            this.btnOk.Location = new System.Drawing.Point(BlobReader.ReadInt32(35072), BlobReader.ReadInt32(35076));
            this.btnOk.Name = StringPool.ReadString(241);
            this.btnOk.Size = new System.Drawing.Size(BlobReader.ReadInt32(35080), BlobReader.ReadInt32(35084));
            this.btnOk.TabIndex = BlobReader.ReadInt32(35088);
            this.btnOk.Text = StringPool.ReadString(258);
            this.btnOk.UseVisualStyleBackColor = BlobReader.ReadInt32(35092) != 0;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(35096)));
            this.btnClose.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(35100)));
            this.btnClose.Location = new System.Drawing.Point(BlobReader.ReadInt32(35104), BlobReader.ReadInt32(35108));
            this.btnClose.Name = StringPool.ReadString(855);
            this.btnClose.Size = new System.Drawing.Size(BlobReader.ReadInt32(35112), BlobReader.ReadInt32(35116));
            this.btnClose.TabIndex = BlobReader.ReadInt32(35120);
            this.btnClose.Text = StringPool.ReadString(20569);
            this.btnClose.UseVisualStyleBackColor = BlobReader.ReadInt32(35124) != 0;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(35128)));
            this.btnCancel.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(35132)));
            this.btnCancel.Location = new System.Drawing.Point(BlobReader.ReadInt32(35136), BlobReader.ReadInt32(35140));
            this.btnCancel.Name = StringPool.ReadString(809);
            this.btnCancel.Size = new System.Drawing.Size(BlobReader.ReadInt32(35144), BlobReader.ReadInt32(35148));
            this.btnCancel.TabIndex = BlobReader.ReadInt32(35152);
            this.btnCancel.Text = StringPool.ReadString(830);
            this.btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(35156) != 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = BlobReader.ReadInt32(35160) != 0;
            this.lblTitle.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35164), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35168))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35172))), ((byte)(BlobReader.ReadInt32(35176))));
            this.lblTitle.Location = new System.Drawing.Point(BlobReader.ReadInt32(35180), BlobReader.ReadInt32(35184));
            this.lblTitle.Name = StringPool.ReadString(21130);
            this.lblTitle.Size = new System.Drawing.Size(BlobReader.ReadInt32(35188), BlobReader.ReadInt32(35192));
            this.lblTitle.TabIndex = BlobReader.ReadInt32(35196);
            this.lblTitle.Text = StringPool.ReadString(58487);
            // 
            // lblObject
            // 
            this.lblObject.AutoEllipsis = BlobReader.ReadInt32(35200) != 0;
            this.lblObject.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35204), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35208))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35212))), ((byte)(BlobReader.ReadInt32(35216))));
            this.lblObject.Location = new System.Drawing.Point(BlobReader.ReadInt32(35220), BlobReader.ReadInt32(35224));
            this.lblObject.Name = StringPool.ReadString(21204);
            this.lblObject.Size = new System.Drawing.Size(BlobReader.ReadInt32(35228), BlobReader.ReadInt32(35232));
            this.lblObject.TabIndex = BlobReader.ReadInt32(35236);
            this.lblObject.Text = StringPool.ReadString(21227);
            // 
            // panelOptions
            // 
            this.panelOptions.Controls.Add(this.picSwitchesWarning);
            this.panelOptions.Controls.Add(this.chkParameter);
            this.panelOptions.Controls.Add(this.lblSeparator1);
            this.panelOptions.Controls.Add(this.chkSwitch1);
            this.panelOptions.Controls.Add(this.chkSwitch2);
            this.panelOptions.Controls.Add(this.chkSwitch3);
            this.panelOptions.Controls.Add(this.chkSwitch4);
            this.panelOptions.Controls.Add(this.chkSwitch5);
            this.panelOptions.Controls.Add(this.lblSeparator2);
            this.panelOptions.Controls.Add(this.lblOptionsHeader);
            this.panelOptions.Controls.Add(this.lblTargetHeader);
            this.panelOptions.Controls.Add(this.btnBrowse);
            this.panelOptions.Controls.Add(this.picTargetWarning);
            this.panelOptions.Controls.Add(this.lblTarget);
            this.panelOptions.Location = new System.Drawing.Point(BlobReader.ReadInt32(35240), BlobReader.ReadInt32(35244));
            this.panelOptions.Name = StringPool.ReadString(20596);
            this.panelOptions.Size = new System.Drawing.Size(BlobReader.ReadInt32(35248), BlobReader.ReadInt32(35252));
            this.panelOptions.TabIndex = BlobReader.ReadInt32(35256);
            // 
            // picSwitchesWarning
            // 
            this.picSwitchesWarning.Image = DefaultAnchorProvider.Call();
            this.picSwitchesWarning.Location = new System.Drawing.Point(BlobReader.ReadInt32(35260), BlobReader.ReadInt32(35264));
            this.picSwitchesWarning.Name = StringPool.ReadString(20615);
            this.picSwitchesWarning.Size = new System.Drawing.Size(BlobReader.ReadInt32(35268), BlobReader.ReadInt32(35272));
            this.picSwitchesWarning.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(35276)));
            this.picSwitchesWarning.TabIndex = BlobReader.ReadInt32(35280);
            this.picSwitchesWarning.TabStop = BlobReader.ReadInt32(35284) != 0;
            this.picSwitchesWarning.Tag = StringPool.ReadString(327);
            this.picSwitchesWarning.Visible = BlobReader.ReadInt32(35288) != 0;
            // 
            // chkParameter
            // 
            this.chkParameter.AutoSize = BlobReader.ReadInt32(35292) != 0;
            this.chkParameter.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35296), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35300))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35304))), ((byte)(BlobReader.ReadInt32(35308))));
            this.chkParameter.Location = new System.Drawing.Point(BlobReader.ReadInt32(35312), BlobReader.ReadInt32(35316));
            this.chkParameter.Name = StringPool.ReadString(20658);
            this.chkParameter.Size = new System.Drawing.Size(BlobReader.ReadInt32(35320), BlobReader.ReadInt32(35324));
            this.chkParameter.TabIndex = BlobReader.ReadInt32(35328);
            this.chkParameter.Text = StringPool.ReadString(19891);
            this.chkParameter.UseVisualStyleBackColor = BlobReader.ReadInt32(35332) != 0;
            // 
            // lblSeparator1
            // 
            this.lblSeparator1.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(35336)));
            this.lblSeparator1.Location = new System.Drawing.Point(BlobReader.ReadInt32(35340), BlobReader.ReadInt32(35344));
            this.lblSeparator1.Name = StringPool.ReadString(20683);
            this.lblSeparator1.Size = new System.Drawing.Size(BlobReader.ReadInt32(35348), BlobReader.ReadInt32(35352));
            this.lblSeparator1.TabIndex = BlobReader.ReadInt32(35356);
            // 
            // chkSwitch1
            // 
            this.chkSwitch1.AutoSize = BlobReader.ReadInt32(35360) != 0;
            this.chkSwitch1.Location = new System.Drawing.Point(BlobReader.ReadInt32(35364), BlobReader.ReadInt32(35368));
            this.chkSwitch1.Name = StringPool.ReadString(20128);
            this.chkSwitch1.Size = new System.Drawing.Size(BlobReader.ReadInt32(35372), BlobReader.ReadInt32(35376));
            this.chkSwitch1.TabIndex = BlobReader.ReadInt32(35380);
            this.chkSwitch1.Text = StringPool.ReadString(20271);
            this.chkSwitch1.UseVisualStyleBackColor = BlobReader.ReadInt32(35384) != 0;
            this.chkSwitch1.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // chkSwitch2
            // 
            this.chkSwitch2.AutoSize = BlobReader.ReadInt32(35388) != 0;
            this.chkSwitch2.Location = new System.Drawing.Point(BlobReader.ReadInt32(35392), BlobReader.ReadInt32(35396));
            this.chkSwitch2.Name = StringPool.ReadString(20034);
            this.chkSwitch2.Size = new System.Drawing.Size(BlobReader.ReadInt32(35400), BlobReader.ReadInt32(35404));
            this.chkSwitch2.TabIndex = BlobReader.ReadInt32(35408);
            this.chkSwitch2.Text = StringPool.ReadString(20209);
            this.chkSwitch2.UseVisualStyleBackColor = BlobReader.ReadInt32(35412) != 0;
            this.chkSwitch2.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // chkSwitch3
            // 
            this.chkSwitch3.AutoSize = BlobReader.ReadInt32(35416) != 0;
            this.chkSwitch3.Location = new System.Drawing.Point(BlobReader.ReadInt32(35420), BlobReader.ReadInt32(35424));
            this.chkSwitch3.Name = StringPool.ReadString(20083);
            this.chkSwitch3.Size = new System.Drawing.Size(BlobReader.ReadInt32(35428), BlobReader.ReadInt32(35432));
            this.chkSwitch3.TabIndex = BlobReader.ReadInt32(35436);
            this.chkSwitch3.Text = StringPool.ReadString(20242);
            this.chkSwitch3.UseVisualStyleBackColor = BlobReader.ReadInt32(35440) != 0;
            this.chkSwitch3.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // chkSwitch4
            // 
            this.chkSwitch4.AutoSize = BlobReader.ReadInt32(35444) != 0;
            this.chkSwitch4.Location = new System.Drawing.Point(BlobReader.ReadInt32(35448), BlobReader.ReadInt32(35452));
            this.chkSwitch4.Name = StringPool.ReadString(19997);
            this.chkSwitch4.Size = new System.Drawing.Size(BlobReader.ReadInt32(35456), BlobReader.ReadInt32(35460));
            this.chkSwitch4.TabIndex = BlobReader.ReadInt32(35464);
            this.chkSwitch4.Text = StringPool.ReadString(20188);
            this.chkSwitch4.UseVisualStyleBackColor = BlobReader.ReadInt32(35468) != 0;
            this.chkSwitch4.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // chkSwitch5
            // 
            this.chkSwitch5.AutoSize = BlobReader.ReadInt32(35472) != 0;
            this.chkSwitch5.Location = new System.Drawing.Point(BlobReader.ReadInt32(35476), BlobReader.ReadInt32(35480));
            this.chkSwitch5.Name = StringPool.ReadString(19960);
            this.chkSwitch5.Size = new System.Drawing.Size(BlobReader.ReadInt32(35484), BlobReader.ReadInt32(35488));
            this.chkSwitch5.TabIndex = BlobReader.ReadInt32(35492);
            this.chkSwitch5.Text = StringPool.ReadString(20167);
            this.chkSwitch5.UseVisualStyleBackColor = BlobReader.ReadInt32(35496) != 0;
            this.chkSwitch5.CheckedChanged += new System.EventHandler(this.chkSwitch_CheckedChanged);
            // 
            // lblSeparator2
            // 
            this.lblSeparator2.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(35500)));
            this.lblSeparator2.Location = new System.Drawing.Point(BlobReader.ReadInt32(35504), BlobReader.ReadInt32(35508));
            this.lblSeparator2.Name = StringPool.ReadString(20773);
            this.lblSeparator2.Size = new System.Drawing.Size(BlobReader.ReadInt32(35512), BlobReader.ReadInt32(35516));
            this.lblSeparator2.TabIndex = BlobReader.ReadInt32(35520);
            // 
            // lblOptionsHeader
            // 
            this.lblOptionsHeader.AutoSize = BlobReader.ReadInt32(35524) != 0;
            this.lblOptionsHeader.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35528), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35532))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35536))), ((byte)(BlobReader.ReadInt32(35540))));
            this.lblOptionsHeader.Location = new System.Drawing.Point(BlobReader.ReadInt32(35544), BlobReader.ReadInt32(35548));
            this.lblOptionsHeader.Name = StringPool.ReadString(20786);
            this.lblOptionsHeader.Size = new System.Drawing.Size(BlobReader.ReadInt32(35552), BlobReader.ReadInt32(35556));
            this.lblOptionsHeader.TabIndex = BlobReader.ReadInt32(35560);
            this.lblOptionsHeader.Tag = "";
            this.lblOptionsHeader.Text = StringPool.ReadString(20819);
            // 
            // lblTargetHeader
            // 
            this.lblTargetHeader.AutoSize = BlobReader.ReadInt32(35564) != 0;
            this.lblTargetHeader.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35568), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35572))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35576))), ((byte)(BlobReader.ReadInt32(35580))));
            this.lblTargetHeader.Location = new System.Drawing.Point(BlobReader.ReadInt32(35584), BlobReader.ReadInt32(35588));
            this.lblTargetHeader.Name = StringPool.ReadString(20842);
            this.lblTargetHeader.Size = new System.Drawing.Size(BlobReader.ReadInt32(35592), BlobReader.ReadInt32(35596));
            this.lblTargetHeader.TabIndex = BlobReader.ReadInt32(35600);
            this.lblTargetHeader.Text = StringPool.ReadString(20867);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(BlobReader.ReadInt32(35604), BlobReader.ReadInt32(35608));
            this.btnBrowse.Name = StringPool.ReadString(1538);
            this.btnBrowse.Size = new System.Drawing.Size(BlobReader.ReadInt32(35612), BlobReader.ReadInt32(35616));
            this.btnBrowse.TabIndex = BlobReader.ReadInt32(35620);
            this.btnBrowse.Text = StringPool.ReadString(1589);
            this.btnBrowse.UseVisualStyleBackColor = BlobReader.ReadInt32(35624) != 0;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // picTargetWarning
            // 
            this.picTargetWarning.Image = DefaultAnchorProvider.Call();
            this.picTargetWarning.Location = new System.Drawing.Point(BlobReader.ReadInt32(35628), BlobReader.ReadInt32(35632));
            this.picTargetWarning.Name = StringPool.ReadString(1596);
            this.picTargetWarning.Size = new System.Drawing.Size(BlobReader.ReadInt32(35636), BlobReader.ReadInt32(35640));
            this.picTargetWarning.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(35644)));
            this.picTargetWarning.TabIndex = BlobReader.ReadInt32(35648);
            this.picTargetWarning.TabStop = BlobReader.ReadInt32(35652) != 0;
            this.picTargetWarning.Tag = StringPool.ReadString(327);
            this.picTargetWarning.Visible = BlobReader.ReadInt32(35656) != 0;
            // 
            // lblTarget
            // 
            this.lblTarget.AutoEllipsis = BlobReader.ReadInt32(35660) != 0;
            this.lblTarget.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(35664)));
            this.lblTarget.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(35668), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(35672))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(35676))), ((byte)(BlobReader.ReadInt32(35680))));
            this.lblTarget.Location = new System.Drawing.Point(BlobReader.ReadInt32(35684), BlobReader.ReadInt32(35688));
            this.lblTarget.Name = StringPool.ReadString(772);
            this.lblTarget.Size = new System.Drawing.Size(BlobReader.ReadInt32(35692), BlobReader.ReadInt32(35696));
            this.lblTarget.TabIndex = BlobReader.ReadInt32(35700);
            // 
            // radCustom
            // 
            this.radCustom.AutoSize = BlobReader.ReadInt32(35704) != 0;
            this.radCustom.Checked = BlobReader.ReadInt32(35708) != 0;
            this.radCustom.Location = new System.Drawing.Point(BlobReader.ReadInt32(35712), BlobReader.ReadInt32(35716));
            this.radCustom.Name = StringPool.ReadString(20911);
            this.radCustom.Size = new System.Drawing.Size(BlobReader.ReadInt32(35720), BlobReader.ReadInt32(35724));
            this.radCustom.TabIndex = BlobReader.ReadInt32(35728);
            this.radCustom.TabStop = BlobReader.ReadInt32(35732) != 0;
            this.radCustom.Text = StringPool.ReadString(58546);
            this.radCustom.UseVisualStyleBackColor = BlobReader.ReadInt32(35736) != 0;
            // 
            // groupBoxOptions
            // 
            this.groupBoxOptions.Controls.Add(this.lblGroupSeparator);
            this.groupBoxOptions.Controls.Add(this.radCustom);
            this.groupBoxOptions.Controls.Add(this.panelOptions);
            this.groupBoxOptions.Location = new System.Drawing.Point(BlobReader.ReadInt32(35740), BlobReader.ReadInt32(35744));
            this.groupBoxOptions.Name = StringPool.ReadString(265);
            this.groupBoxOptions.Size = new System.Drawing.Size(BlobReader.ReadInt32(35748), BlobReader.ReadInt32(35752));
            this.groupBoxOptions.TabIndex = BlobReader.ReadInt32(35756);
            this.groupBoxOptions.TabStop = BlobReader.ReadInt32(35760) != 0;
            // 
            // lblGroupSeparator
            // 
            this.lblGroupSeparator.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(35764)));
            this.lblGroupSeparator.Location = new System.Drawing.Point(BlobReader.ReadInt32(35768), BlobReader.ReadInt32(35772));
            this.lblGroupSeparator.Name = StringPool.ReadString(1643);
            this.lblGroupSeparator.Size = new System.Drawing.Size(BlobReader.ReadInt32(35776), BlobReader.ReadInt32(35780));
            this.lblGroupSeparator.TabIndex = BlobReader.ReadInt32(35784);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(BlobReader.ReadInt32(35788), BlobReader.ReadInt32(35792));
            this.lblDescription.Name = StringPool.ReadString(21258);
            this.lblDescription.Size = new System.Drawing.Size(BlobReader.ReadInt32(35796), BlobReader.ReadInt32(35800));
            this.lblDescription.TabIndex = BlobReader.ReadInt32(35804);
            this.lblDescription.Text = resources.GetString(StringPool.ReadString(21293));
            // 
            // ExchangeTaskForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(35808), BlobReader.ReadSingle(35812));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(35816)));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(35820), BlobReader.ReadInt32(35824));
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblObject);
            this.Controls.Add(this.groupBoxOptions);
            this.Controls.Add(this.chkIsRunning);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(BlobReader.ReadInt32(35828)));
            this.HelpButton = BlobReader.ReadInt32(35832) != 0;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ExchangeTaskForm_HelpButtonClicked);
            this.MaximizeBox = BlobReader.ReadInt32(35836) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(35840) != 0;
            this.Name = StringPool.ReadString(58585);
            this.ShowIcon = BlobReader.ReadInt32(35844) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(35848) != 0;
            this.SizeGripStyle = ((System.Windows.Forms.SizeGripStyle)(BlobReader.ReadInt32(35852)));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(BlobReader.ReadInt32(35856)));
            this.Text = StringPool.ReadString(58654);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ExchangeTaskForm_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExchangeTaskForm_FormClosing);
            this.panelOptions.ResumeLayout(BlobReader.ReadInt32(35860) != 0);
            this.panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSwitchesWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTargetWarning)).EndInit();
            this.groupBoxOptions.ResumeLayout(BlobReader.ReadInt32(35864) != 0);
            this.groupBoxOptions.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(35868) != 0);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkIsRunning;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblObject;
        private System.Windows.Forms.Panel panelOptions;
        private System.Windows.Forms.Label lblTargetHeader;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.PictureBox picTargetWarning;
        private System.Windows.Forms.Label lblTarget;
        private System.Windows.Forms.RadioButton radCustom;
        private System.Windows.Forms.GroupBox groupBoxOptions;
        private System.Windows.Forms.Label lblGroupSeparator;
        private System.Windows.Forms.PictureBox picSwitchesWarning;
        private System.Windows.Forms.CheckBox chkParameter;
        private System.Windows.Forms.Label lblSeparator1;
        private System.Windows.Forms.CheckBox chkSwitch1;
        private System.Windows.Forms.CheckBox chkSwitch2;
        private System.Windows.Forms.CheckBox chkSwitch3;
        private System.Windows.Forms.CheckBox chkSwitch4;
        private System.Windows.Forms.CheckBox chkSwitch5;
        private System.Windows.Forms.Label lblSeparator2;
        private System.Windows.Forms.Label lblOptionsHeader;
        private System.Windows.Forms.Label lblDescription;
    }
}
