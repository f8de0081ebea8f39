namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.labelHeader = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelIdentity = new System.Windows.Forms.Label();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.labelFooter = new System.Windows.Forms.Label();
            this.buttonApply = new System.Windows.Forms.Button();
            this.groupOptions = new System.Windows.Forms.GroupBox();
            this.checkNotify = new System.Windows.Forms.CheckBox();
            this.pictureNinth = new System.Windows.Forms.PictureBox();
            this.labelNinth = new System.Windows.Forms.Label();
            this.applyButton = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.choiceComboBox = new System.Windows.Forms.ComboBox();
            this.checkShowDetails = new System.Windows.Forms.CheckBox();
            this.pictureEighth = new System.Windows.Forms.PictureBox();
            this.labelEighth = new System.Windows.Forms.Label();
            this.checkRetain = new System.Windows.Forms.CheckBox();
            this.pictureSixth = new System.Windows.Forms.PictureBox();
            this.labelSixth = new System.Windows.Forms.Label();
            this.appendTimestampCheck = new System.Windows.Forms.CheckBox();
            this.pictureSeventh = new System.Windows.Forms.PictureBox();
            this.labelSeventh = new System.Windows.Forms.Label();
            this.pictureFourth = new System.Windows.Forms.PictureBox();
            this.pictureFifth = new System.Windows.Forms.PictureBox();
            this.labelFourth = new System.Windows.Forms.Label();
            this.checkFifth = new System.Windows.Forms.CheckBox();
            this.labelDetail = new System.Windows.Forms.Label();
            this.checkFourth = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.labelFirst = new System.Windows.Forms.Label();
            this.pictureSecond = new System.Windows.Forms.PictureBox();
            this.checkSecond = new System.Windows.Forms.CheckBox();
            this.labelSecond = new System.Windows.Forms.Label();
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.checkThird = new System.Windows.Forms.CheckBox();
            this.checkFirst = new System.Windows.Forms.CheckBox();
            this.pictureFirst = new System.Windows.Forms.PictureBox();
            this.checkAutoMount = new System.Windows.Forms.CheckBox();
            this.groupOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNinth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEighth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSixth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSeventh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFourth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFifth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSecond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // labelHeader
            // 
            this.labelHeader.AutoSize = BlobReader.ReadInt32(22476) != 0;
            this.labelHeader.Location = new System.Drawing.Point(BlobReader.ReadInt32(22480), BlobReader.ReadInt32(22484));
            this.labelHeader.Name = StringPool.ReadString(42408);
            this.labelHeader.Size = new System.Drawing.Size(BlobReader.ReadInt32(22488), BlobReader.ReadInt32(22492));
            this.labelHeader.TabIndex = BlobReader.ReadInt32(22496);
            this.labelHeader.Tag = "";
            this.labelHeader.Text = StringPool.ReadString(42425);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = BlobReader.ReadInt32(22500) != 0;
            this.labelDescription.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(22504), (System.Drawing.FontStyle)BlobReader.ReadInt32(22508), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22512), (byte)BlobReader.ReadInt32(22516));
            this.labelDescription.Location = new System.Drawing.Point(BlobReader.ReadInt32(22520), BlobReader.ReadInt32(22524));
            this.labelDescription.Name = StringPool.ReadString(21130);
            this.labelDescription.Size = new System.Drawing.Size(BlobReader.ReadInt32(22528), BlobReader.ReadInt32(22532));
            this.labelDescription.TabIndex = BlobReader.ReadInt32(22536);
            this.labelDescription.Text = StringPool.ReadString(42464);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(22540);
            this.buttonCancel.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(22544);
            this.buttonCancel.Location = new System.Drawing.Point(BlobReader.ReadInt32(22548), BlobReader.ReadInt32(22552));
            this.buttonCancel.Name = StringPool.ReadString(241);
            this.buttonCancel.Size = new System.Drawing.Size(BlobReader.ReadInt32(22556), BlobReader.ReadInt32(22560));
            this.buttonCancel.TabIndex = BlobReader.ReadInt32(22564);
            this.buttonCancel.Text = StringPool.ReadString(258);
            this.buttonCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(22568) != 0;
            // 
            // labelIdentity
            // 
            this.labelIdentity.AutoEllipsis = BlobReader.ReadInt32(22572) != 0;
            this.labelIdentity.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(22576), (System.Drawing.FontStyle)BlobReader.ReadInt32(22580), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22584), (byte)BlobReader.ReadInt32(22588));
            this.labelIdentity.Location = new System.Drawing.Point(BlobReader.ReadInt32(22592), BlobReader.ReadInt32(22596));
            this.labelIdentity.Name = StringPool.ReadString(21204);
            this.labelIdentity.Size = new System.Drawing.Size(BlobReader.ReadInt32(22600), BlobReader.ReadInt32(22604));
            this.labelIdentity.TabIndex = BlobReader.ReadInt32(22608);
            this.labelIdentity.Text = StringPool.ReadString(21227);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(22612);
            this.buttonHelp.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(22616);
            this.buttonHelp.Location = new System.Drawing.Point(BlobReader.ReadInt32(22620), BlobReader.ReadInt32(22624));
            this.buttonHelp.Name = StringPool.ReadString(855);
            this.buttonHelp.Size = new System.Drawing.Size(BlobReader.ReadInt32(22628), BlobReader.ReadInt32(22632));
            this.buttonHelp.TabIndex = BlobReader.ReadInt32(22636);
            this.buttonHelp.Text = StringPool.ReadString(20569);
            this.buttonHelp.UseVisualStyleBackColor = BlobReader.ReadInt32(22640) != 0;
            this.buttonHelp.Click += new System.EventHandler(this.HandleHelpRequested);
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = BlobReader.ReadInt32(22644) != 0;
            this.labelFooter.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(22648), (System.Drawing.FontStyle)BlobReader.ReadInt32(22652), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(22656), (byte)BlobReader.ReadInt32(22660));
            this.labelFooter.Location = new System.Drawing.Point(BlobReader.ReadInt32(22664), BlobReader.ReadInt32(22668));
            this.labelFooter.Name = StringPool.ReadString(2330);
            this.labelFooter.Size = new System.Drawing.Size(BlobReader.ReadInt32(22672), BlobReader.ReadInt32(22676));
            this.labelFooter.TabIndex = BlobReader.ReadInt32(22680);
            this.labelFooter.Text = StringPool.ReadString(42503);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(22684);
            this.buttonApply.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(22688);
            this.buttonApply.Location = new System.Drawing.Point(BlobReader.ReadInt32(22692), BlobReader.ReadInt32(22696));
            this.buttonApply.Name = StringPool.ReadString(809);
            this.buttonApply.Size = new System.Drawing.Size(BlobReader.ReadInt32(22700), BlobReader.ReadInt32(22704));
            this.buttonApply.TabIndex = BlobReader.ReadInt32(22708);
            this.buttonApply.Text = StringPool.ReadString(830);
            this.buttonApply.UseVisualStyleBackColor = BlobReader.ReadInt32(22712) != 0;
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.checkNotify);
            this.groupOptions.Controls.Add(this.pictureNinth);
            this.groupOptions.Controls.Add(this.labelNinth);
            this.groupOptions.Controls.Add(this.applyButton);
            this.groupOptions.Controls.Add(this.buttonSubmit);
            this.groupOptions.Controls.Add(this.choiceComboBox);
            this.groupOptions.Controls.Add(this.checkShowDetails);
            this.groupOptions.Controls.Add(this.pictureEighth);
            this.groupOptions.Controls.Add(this.labelEighth);
            this.groupOptions.Controls.Add(this.checkRetain);
            this.groupOptions.Controls.Add(this.pictureSixth);
            this.groupOptions.Controls.Add(this.labelSixth);
            this.groupOptions.Controls.Add(this.appendTimestampCheck);
            this.groupOptions.Controls.Add(this.pictureSeventh);
            this.groupOptions.Controls.Add(this.labelSeventh);
            this.groupOptions.Controls.Add(this.pictureFourth);
            this.groupOptions.Controls.Add(this.pictureFifth);
            this.groupOptions.Controls.Add(this.labelFourth);
            this.groupOptions.Controls.Add(this.checkFifth);
            this.groupOptions.Controls.Add(this.labelDetail);
            this.groupOptions.Controls.Add(this.checkFourth);
            this.groupOptions.Controls.Add(this.labelStatus);
            this.groupOptions.Controls.Add(this.labelFirst);
            this.groupOptions.Controls.Add(this.pictureSecond);
            this.groupOptions.Controls.Add(this.checkSecond);
            this.groupOptions.Controls.Add(this.labelSecond);
            this.groupOptions.Controls.Add(this.logoPictureBox);
            this.groupOptions.Controls.Add(this.checkThird);
            this.groupOptions.Controls.Add(this.checkFirst);
            this.groupOptions.Controls.Add(this.pictureFirst);
            this.groupOptions.Controls.Add(this.labelHeader);
            this.groupOptions.Controls.Add(this.labelFooter);
            this.groupOptions.Location = new System.Drawing.Point(BlobReader.ReadInt32(22716), BlobReader.ReadInt32(22720));
            this.groupOptions.Name = StringPool.ReadString(265);
            this.groupOptions.Size = new System.Drawing.Size(BlobReader.ReadInt32(22724), BlobReader.ReadInt32(22728));
            this.groupOptions.TabIndex = BlobReader.ReadInt32(22732);
            this.groupOptions.TabStop = BlobReader.ReadInt32(22736) != 0;
            // 
            // checkNotify
            // 
            this.checkNotify.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(22740);
            this.checkNotify.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22744);
            this.checkNotify.Checked = BlobReader.ReadInt32(22748) != 0;
            this.checkNotify.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(22752);
            this.checkNotify.Image = InstanceHolder1032.Invoke();
            this.checkNotify.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22756);
            this.checkNotify.Location = new System.Drawing.Point(BlobReader.ReadInt32(22760), BlobReader.ReadInt32(22764));
            this.checkNotify.Name = StringPool.ReadString(42289);
            this.checkNotify.Size = new System.Drawing.Size(BlobReader.ReadInt32(22768), BlobReader.ReadInt32(22772));
            this.checkNotify.TabIndex = BlobReader.ReadInt32(22776);
            this.checkNotify.Tag = "";
            this.checkNotify.Text = StringPool.ReadString(42570);
            this.checkNotify.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22780);
            this.checkNotify.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(22784);
            this.checkNotify.UseVisualStyleBackColor = BlobReader.ReadInt32(22788) != 0;
            this.checkNotify.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // pictureNinth
            // 
            this.pictureNinth.Image = InstanceHolder117.Invoke();
            this.pictureNinth.Location = new System.Drawing.Point(BlobReader.ReadInt32(22792), BlobReader.ReadInt32(22796));
            this.pictureNinth.Name = StringPool.ReadString(42585);
            this.pictureNinth.Size = new System.Drawing.Size(BlobReader.ReadInt32(22800), BlobReader.ReadInt32(22804));
            this.pictureNinth.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(22808);
            this.pictureNinth.TabIndex = BlobReader.ReadInt32(22812);
            this.pictureNinth.TabStop = BlobReader.ReadInt32(22816) != 0;
            this.pictureNinth.Tag = StringPool.ReadString(327);
            // 
            // labelNinth
            // 
            this.labelNinth.AutoSize = BlobReader.ReadInt32(22820) != 0;
            this.labelNinth.Location = new System.Drawing.Point(BlobReader.ReadInt32(22824), BlobReader.ReadInt32(22828));
            this.labelNinth.Name = StringPool.ReadString(42606);
            this.labelNinth.Size = new System.Drawing.Size(BlobReader.ReadInt32(22832), BlobReader.ReadInt32(22836));
            this.labelNinth.TabIndex = BlobReader.ReadInt32(22840);
            this.labelNinth.Tag = "";
            this.labelNinth.Text = StringPool.ReadString(42623);
            // 
            // applyButton
            // 
            this.applyButton.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(22844);
            this.applyButton.Image = SharedBufferHolder.Invoke();
            this.applyButton.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22848);
            this.applyButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(22852), BlobReader.ReadInt32(22856));
            this.applyButton.Name = StringPool.ReadString(42670);
            this.applyButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(22860), BlobReader.ReadInt32(22864));
            this.applyButton.TabIndex = BlobReader.ReadInt32(22868);
            this.applyButton.UseVisualStyleBackColor = BlobReader.ReadInt32(22872) != 0;
            this.applyButton.Click += new System.EventHandler(this.RunSecondaryTask);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(22876);
            this.buttonSubmit.Image = SharedBufferHolder.Invoke();
            this.buttonSubmit.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22880);
            this.buttonSubmit.Location = new System.Drawing.Point(BlobReader.ReadInt32(22884), BlobReader.ReadInt32(22888));
            this.buttonSubmit.Name = StringPool.ReadString(42709);
            this.buttonSubmit.Size = new System.Drawing.Size(BlobReader.ReadInt32(22892), BlobReader.ReadInt32(22896));
            this.buttonSubmit.TabIndex = BlobReader.ReadInt32(22900);
            this.buttonSubmit.UseVisualStyleBackColor = BlobReader.ReadInt32(22904) != 0;
            this.buttonSubmit.Click += new System.EventHandler(this.RunExchangeTask);
            // 
            // choiceComboBox
            // 
            this.choiceComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(22908);
            this.choiceComboBox.FormattingEnabled = BlobReader.ReadInt32(22912) != 0;
            this.choiceComboBox.IntegralHeight = BlobReader.ReadInt32(22916) != 0;
            this.choiceComboBox.Items.AddRange(new object[] {
            StringPool.ReadString(42746),
            StringPool.ReadString(42813),
            StringPool.ReadString(42880),
            StringPool.ReadString(42947),
            StringPool.ReadString(43014),
            StringPool.ReadString(43081),
            StringPool.ReadString(43144)});
            this.choiceComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(22952), BlobReader.ReadInt32(22956));
            this.choiceComboBox.Name = StringPool.ReadString(43207);
            this.choiceComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(22960), BlobReader.ReadInt32(22964));
            this.choiceComboBox.TabIndex = BlobReader.ReadInt32(22968);
            // 
            // checkShowDetails
            // 
            this.checkShowDetails.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(22972);
            this.checkShowDetails.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22976);
            this.checkShowDetails.Image = InstanceHolder0203.Invoke();
            this.checkShowDetails.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(22980);
            this.checkShowDetails.Location = new System.Drawing.Point(BlobReader.ReadInt32(22984), BlobReader.ReadInt32(22988));
            this.checkShowDetails.Name = StringPool.ReadString(42046);
            this.checkShowDetails.Size = new System.Drawing.Size(BlobReader.ReadInt32(22992), BlobReader.ReadInt32(22996));
            this.checkShowDetails.TabIndex = BlobReader.ReadInt32(23000);
            this.checkShowDetails.Tag = "";
            this.checkShowDetails.Text = StringPool.ReadString(43250);
            this.checkShowDetails.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23004);
            this.checkShowDetails.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23008);
            this.checkShowDetails.UseVisualStyleBackColor = BlobReader.ReadInt32(23012) != 0;
            this.checkShowDetails.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // pictureEighth
            // 
            this.pictureEighth.Image = InstanceHolder117.Invoke();
            this.pictureEighth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23016), BlobReader.ReadInt32(23020));
            this.pictureEighth.Name = StringPool.ReadString(43267);
            this.pictureEighth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23024), BlobReader.ReadInt32(23028));
            this.pictureEighth.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23032);
            this.pictureEighth.TabIndex = BlobReader.ReadInt32(23036);
            this.pictureEighth.TabStop = BlobReader.ReadInt32(23040) != 0;
            this.pictureEighth.Tag = StringPool.ReadString(327);
            // 
            // labelEighth
            // 
            this.labelEighth.AutoSize = BlobReader.ReadInt32(23044) != 0;
            this.labelEighth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23048), BlobReader.ReadInt32(23052));
            this.labelEighth.Name = StringPool.ReadString(43310);
            this.labelEighth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23056), BlobReader.ReadInt32(23060));
            this.labelEighth.TabIndex = BlobReader.ReadInt32(23064);
            this.labelEighth.Tag = "";
            this.labelEighth.Text = StringPool.ReadString(43347);
            // 
            // checkRetain
            // 
            this.checkRetain.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23068);
            this.checkRetain.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23072);
            this.checkRetain.Image = InstanceHolder0203.Invoke();
            this.checkRetain.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23076);
            this.checkRetain.Location = new System.Drawing.Point(BlobReader.ReadInt32(23080), BlobReader.ReadInt32(23084));
            this.checkRetain.Name = StringPool.ReadString(42089);
            this.checkRetain.Size = new System.Drawing.Size(BlobReader.ReadInt32(23088), BlobReader.ReadInt32(23092));
            this.checkRetain.TabIndex = BlobReader.ReadInt32(23096);
            this.checkRetain.Tag = "";
            this.checkRetain.Text = StringPool.ReadString(43250);
            this.checkRetain.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23100);
            this.checkRetain.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23104);
            this.checkRetain.UseVisualStyleBackColor = BlobReader.ReadInt32(23108) != 0;
            this.checkRetain.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // pictureSixth
            // 
            this.pictureSixth.Image = InstanceHolder117.Invoke();
            this.pictureSixth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23112), BlobReader.ReadInt32(23116));
            this.pictureSixth.Name = StringPool.ReadString(43394);
            this.pictureSixth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23120), BlobReader.ReadInt32(23124));
            this.pictureSixth.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23128);
            this.pictureSixth.TabIndex = BlobReader.ReadInt32(23132);
            this.pictureSixth.TabStop = BlobReader.ReadInt32(23136) != 0;
            this.pictureSixth.Tag = StringPool.ReadString(327);
            // 
            // labelSixth
            // 
            this.labelSixth.AutoSize = BlobReader.ReadInt32(23140) != 0;
            this.labelSixth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23144), BlobReader.ReadInt32(23148));
            this.labelSixth.Name = StringPool.ReadString(43433);
            this.labelSixth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23152), BlobReader.ReadInt32(23156));
            this.labelSixth.TabIndex = BlobReader.ReadInt32(23160);
            this.labelSixth.Tag = "";
            this.labelSixth.Text = StringPool.ReadString(43462);
            // 
            // appendTimestampCheck
            // 
            this.appendTimestampCheck.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23164);
            this.appendTimestampCheck.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23168);
            this.appendTimestampCheck.Checked = BlobReader.ReadInt32(23172) != 0;
            this.appendTimestampCheck.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23176);
            this.appendTimestampCheck.Image = InstanceHolder1032.Invoke();
            this.appendTimestampCheck.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23180);
            this.appendTimestampCheck.Location = new System.Drawing.Point(BlobReader.ReadInt32(23184), BlobReader.ReadInt32(23188));
            this.appendTimestampCheck.Name = StringPool.ReadString(42174);
            this.appendTimestampCheck.Size = new System.Drawing.Size(BlobReader.ReadInt32(23192), BlobReader.ReadInt32(23196));
            this.appendTimestampCheck.TabIndex = BlobReader.ReadInt32(23200);
            this.appendTimestampCheck.Tag = "";
            this.appendTimestampCheck.Text = StringPool.ReadString(42570);
            this.appendTimestampCheck.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23204);
            this.appendTimestampCheck.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23208);
            this.appendTimestampCheck.UseVisualStyleBackColor = BlobReader.ReadInt32(23212) != 0;
            this.appendTimestampCheck.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // pictureSeventh
            // 
            this.pictureSeventh.Image = InstanceHolder117.Invoke();
            this.pictureSeventh.Location = new System.Drawing.Point(BlobReader.ReadInt32(23216), BlobReader.ReadInt32(23220));
            this.pictureSeventh.Name = StringPool.ReadString(43495);
            this.pictureSeventh.Size = new System.Drawing.Size(BlobReader.ReadInt32(23224), BlobReader.ReadInt32(23228));
            this.pictureSeventh.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23232);
            this.pictureSeventh.TabIndex = BlobReader.ReadInt32(23236);
            this.pictureSeventh.TabStop = BlobReader.ReadInt32(23240) != 0;
            this.pictureSeventh.Tag = StringPool.ReadString(327);
            // 
            // labelSeventh
            // 
            this.labelSeventh.AutoSize = BlobReader.ReadInt32(23244) != 0;
            this.labelSeventh.Location = new System.Drawing.Point(BlobReader.ReadInt32(23248), BlobReader.ReadInt32(23252));
            this.labelSeventh.Name = StringPool.ReadString(43546);
            this.labelSeventh.Size = new System.Drawing.Size(BlobReader.ReadInt32(23256), BlobReader.ReadInt32(23260));
            this.labelSeventh.TabIndex = BlobReader.ReadInt32(23264);
            this.labelSeventh.Tag = "";
            this.labelSeventh.Text = StringPool.ReadString(43587);
            // 
            // pictureFourth
            // 
            this.pictureFourth.Image = Singleton96.Invoke();
            this.pictureFourth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23268), BlobReader.ReadInt32(23272));
            this.pictureFourth.Name = StringPool.ReadString(43622);
            this.pictureFourth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23276), BlobReader.ReadInt32(23280));
            this.pictureFourth.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23284);
            this.pictureFourth.TabIndex = BlobReader.ReadInt32(23288);
            this.pictureFourth.TabStop = BlobReader.ReadInt32(23292) != 0;
            this.pictureFourth.Tag = StringPool.ReadString(327);
            // 
            // pictureFifth
            // 
            this.pictureFifth.Image = Singleton96.Invoke();
            this.pictureFifth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23296), BlobReader.ReadInt32(23300));
            this.pictureFifth.Name = StringPool.ReadString(43659);
            this.pictureFifth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23304), BlobReader.ReadInt32(23308));
            this.pictureFifth.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23312);
            this.pictureFifth.TabIndex = BlobReader.ReadInt32(23316);
            this.pictureFifth.TabStop = BlobReader.ReadInt32(23320) != 0;
            this.pictureFifth.Tag = StringPool.ReadString(327);
            // 
            // labelFourth
            // 
            this.labelFourth.AutoSize = BlobReader.ReadInt32(23324) != 0;
            this.labelFourth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23328), BlobReader.ReadInt32(23332));
            this.labelFourth.Name = StringPool.ReadString(43698);
            this.labelFourth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23336), BlobReader.ReadInt32(23340));
            this.labelFourth.TabIndex = BlobReader.ReadInt32(23344);
            this.labelFourth.Tag = "";
            this.labelFourth.Text = StringPool.ReadString(43717);
            // 
            // checkFifth
            // 
            this.checkFifth.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23348);
            this.checkFifth.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23352);
            this.checkFifth.Checked = BlobReader.ReadInt32(23356) != 0;
            this.checkFifth.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23360);
            this.checkFifth.Image = InstanceHolder1032.Invoke();
            this.checkFifth.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23364);
            this.checkFifth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23368), BlobReader.ReadInt32(23372));
            this.checkFifth.Name = StringPool.ReadString(42124);
            this.checkFifth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23376), BlobReader.ReadInt32(23380));
            this.checkFifth.TabIndex = BlobReader.ReadInt32(23384);
            this.checkFifth.Tag = "";
            this.checkFifth.Text = StringPool.ReadString(42570);
            this.checkFifth.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23388);
            this.checkFifth.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23392);
            this.checkFifth.UseVisualStyleBackColor = BlobReader.ReadInt32(23396) != 0;
            this.checkFifth.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSize = BlobReader.ReadInt32(23400) != 0;
            this.labelDetail.Location = new System.Drawing.Point(BlobReader.ReadInt32(23404), BlobReader.ReadInt32(23408));
            this.labelDetail.Name = StringPool.ReadString(43730);
            this.labelDetail.Size = new System.Drawing.Size(BlobReader.ReadInt32(23412), BlobReader.ReadInt32(23416));
            this.labelDetail.TabIndex = BlobReader.ReadInt32(23420);
            this.labelDetail.Tag = "";
            this.labelDetail.Text = StringPool.ReadString(43747);
            // 
            // checkFourth
            // 
            this.checkFourth.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23424);
            this.checkFourth.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23428);
            this.checkFourth.Checked = BlobReader.ReadInt32(23432) != 0;
            this.checkFourth.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23436);
            this.checkFourth.Image = InstanceHolder1032.Invoke();
            this.checkFourth.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23440);
            this.checkFourth.Location = new System.Drawing.Point(BlobReader.ReadInt32(23444), BlobReader.ReadInt32(23448));
            this.checkFourth.Name = StringPool.ReadString(42221);
            this.checkFourth.Size = new System.Drawing.Size(BlobReader.ReadInt32(23452), BlobReader.ReadInt32(23456));
            this.checkFourth.TabIndex = BlobReader.ReadInt32(23460);
            this.checkFourth.Tag = "";
            this.checkFourth.Text = StringPool.ReadString(42570);
            this.checkFourth.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23464);
            this.checkFourth.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23468);
            this.checkFourth.UseVisualStyleBackColor = BlobReader.ReadInt32(23472) != 0;
            this.checkFourth.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(BlobReader.ReadInt32(23476), BlobReader.ReadInt32(23480));
            this.labelStatus.Name = StringPool.ReadString(43758);
            this.labelStatus.Size = new System.Drawing.Size(BlobReader.ReadInt32(23484), BlobReader.ReadInt32(23488));
            this.labelStatus.TabIndex = BlobReader.ReadInt32(23492);
            this.labelStatus.Text = StringPool.ReadString(43791);
            this.labelStatus.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23496);
            // 
            // labelFirst
            // 
            this.labelFirst.AutoSize = BlobReader.ReadInt32(23500) != 0;
            this.labelFirst.Location = new System.Drawing.Point(BlobReader.ReadInt32(23504), BlobReader.ReadInt32(23508));
            this.labelFirst.Name = StringPool.ReadString(43961);
            this.labelFirst.Size = new System.Drawing.Size(BlobReader.ReadInt32(23512), BlobReader.ReadInt32(23516));
            this.labelFirst.TabIndex = BlobReader.ReadInt32(23520);
            this.labelFirst.Tag = "";
            this.labelFirst.Text = StringPool.ReadString(43980);
            // 
            // pictureSecond
            // 
            this.pictureSecond.Image = InstanceHolder0152.Invoke();
            this.pictureSecond.Location = new System.Drawing.Point(BlobReader.ReadInt32(23524), BlobReader.ReadInt32(23528));
            this.pictureSecond.Name = StringPool.ReadString(43991);
            this.pictureSecond.Size = new System.Drawing.Size(BlobReader.ReadInt32(23532), BlobReader.ReadInt32(23536));
            this.pictureSecond.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23540);
            this.pictureSecond.TabIndex = BlobReader.ReadInt32(23544);
            this.pictureSecond.TabStop = BlobReader.ReadInt32(23548) != 0;
            this.pictureSecond.Tag = StringPool.ReadString(327);
            // 
            // checkSecond
            // 
            this.checkSecond.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23552);
            this.checkSecond.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23556);
            this.checkSecond.Checked = BlobReader.ReadInt32(23560) != 0;
            this.checkSecond.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23564);
            this.checkSecond.Image = InstanceHolder1032.Invoke();
            this.checkSecond.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23568);
            this.checkSecond.Location = new System.Drawing.Point(BlobReader.ReadInt32(23572), BlobReader.ReadInt32(23576));
            this.checkSecond.Name = StringPool.ReadString(42149);
            this.checkSecond.Size = new System.Drawing.Size(BlobReader.ReadInt32(23580), BlobReader.ReadInt32(23584));
            this.checkSecond.TabIndex = BlobReader.ReadInt32(23588);
            this.checkSecond.Tag = "";
            this.checkSecond.Text = StringPool.ReadString(42570);
            this.checkSecond.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23592);
            this.checkSecond.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23596);
            this.checkSecond.UseVisualStyleBackColor = BlobReader.ReadInt32(23600) != 0;
            this.checkSecond.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // labelSecond
            // 
            this.labelSecond.AutoSize = BlobReader.ReadInt32(23604) != 0;
            this.labelSecond.Location = new System.Drawing.Point(BlobReader.ReadInt32(23608), BlobReader.ReadInt32(23612));
            this.labelSecond.Name = StringPool.ReadString(44030);
            this.labelSecond.Size = new System.Drawing.Size(BlobReader.ReadInt32(23616), BlobReader.ReadInt32(23620));
            this.labelSecond.TabIndex = BlobReader.ReadInt32(23624);
            this.labelSecond.Tag = "";
            this.labelSecond.Text = StringPool.ReadString(44045);
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = Singleton134.Invoke();
            this.logoPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(23628), BlobReader.ReadInt32(23632));
            this.logoPictureBox.Name = StringPool.ReadString(44086);
            this.logoPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(23636), BlobReader.ReadInt32(23640));
            this.logoPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23644);
            this.logoPictureBox.TabIndex = BlobReader.ReadInt32(23648);
            this.logoPictureBox.TabStop = BlobReader.ReadInt32(23652) != 0;
            this.logoPictureBox.Tag = StringPool.ReadString(327);
            // 
            // checkThird
            // 
            this.checkThird.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23656);
            this.checkThird.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23660);
            this.checkThird.Checked = BlobReader.ReadInt32(23664) != 0;
            this.checkThird.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23668);
            this.checkThird.Image = InstanceHolder1032.Invoke();
            this.checkThird.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23672);
            this.checkThird.Location = new System.Drawing.Point(BlobReader.ReadInt32(23676), BlobReader.ReadInt32(23680));
            this.checkThird.Name = StringPool.ReadString(42025);
            this.checkThird.Size = new System.Drawing.Size(BlobReader.ReadInt32(23684), BlobReader.ReadInt32(23688));
            this.checkThird.TabIndex = BlobReader.ReadInt32(23692);
            this.checkThird.Tag = "";
            this.checkThird.Text = StringPool.ReadString(42570);
            this.checkThird.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23696);
            this.checkThird.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23700);
            this.checkThird.UseVisualStyleBackColor = BlobReader.ReadInt32(23704) != 0;
            this.checkThird.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // checkFirst
            // 
            this.checkFirst.Appearance = (System.Windows.Forms.Appearance)BlobReader.ReadInt32(23708);
            this.checkFirst.CheckAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23712);
            this.checkFirst.Checked = BlobReader.ReadInt32(23716) != 0;
            this.checkFirst.CheckState = (System.Windows.Forms.CheckState)BlobReader.ReadInt32(23720);
            this.checkFirst.Image = InstanceHolder1032.Invoke();
            this.checkFirst.ImageAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23724);
            this.checkFirst.Location = new System.Drawing.Point(BlobReader.ReadInt32(23728), BlobReader.ReadInt32(23732));
            this.checkFirst.Name = StringPool.ReadString(42002);
            this.checkFirst.Size = new System.Drawing.Size(BlobReader.ReadInt32(23736), BlobReader.ReadInt32(23740));
            this.checkFirst.TabIndex = BlobReader.ReadInt32(23744);
            this.checkFirst.Tag = "";
            this.checkFirst.Text = StringPool.ReadString(42570);
            this.checkFirst.TextAlign = (System.Drawing.ContentAlignment)BlobReader.ReadInt32(23748);
            this.checkFirst.TextImageRelation = (System.Windows.Forms.TextImageRelation)BlobReader.ReadInt32(23752);
            this.checkFirst.UseVisualStyleBackColor = BlobReader.ReadInt32(23756) != 0;
            this.checkFirst.CheckedChanged += new System.EventHandler(this.OnEnableChanged);
            // 
            // pictureFirst
            // 
            this.pictureFirst.Image = InstanceHolder117.Invoke();
            this.pictureFirst.Location = new System.Drawing.Point(BlobReader.ReadInt32(23760), BlobReader.ReadInt32(23764));
            this.pictureFirst.Name = StringPool.ReadString(44121);
            this.pictureFirst.Size = new System.Drawing.Size(BlobReader.ReadInt32(23768), BlobReader.ReadInt32(23772));
            this.pictureFirst.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(23776);
            this.pictureFirst.TabIndex = BlobReader.ReadInt32(23780);
            this.pictureFirst.TabStop = BlobReader.ReadInt32(23784) != 0;
            this.pictureFirst.Tag = StringPool.ReadString(327);
            // 
            // checkAutoMount
            // 
            this.checkAutoMount.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(23788);
            this.checkAutoMount.AutoSize = BlobReader.ReadInt32(23792) != 0;
            this.checkAutoMount.Location = new System.Drawing.Point(BlobReader.ReadInt32(23796), BlobReader.ReadInt32(23800));
            this.checkAutoMount.Name = StringPool.ReadString(20503);
            this.checkAutoMount.Size = new System.Drawing.Size(BlobReader.ReadInt32(23804), BlobReader.ReadInt32(23808));
            this.checkAutoMount.TabIndex = BlobReader.ReadInt32(23812);
            this.checkAutoMount.Text = StringPool.ReadString(20540);
            this.checkAutoMount.UseVisualStyleBackColor = BlobReader.ReadInt32(23816) != 0;
            this.checkAutoMount.CheckedChanged += new System.EventHandler(this.SaveCheckState);
            // 
            // ExchangeOptionsForm
            // 
            this.AcceptButton = this.buttonCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(23820), BlobReader.ReadSingle(23824));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(23828);
            this.CancelButton = this.buttonApply;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(23832), BlobReader.ReadInt32(23836));
            this.Controls.Add(this.checkAutoMount);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelIdentity);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.groupOptions);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(23840);
            this.HelpButton = BlobReader.ReadInt32(23844) != 0;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.HandleHelpRequest);
            this.MaximizeBox = BlobReader.ReadInt32(23848) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(23852) != 0;
            this.Name = StringPool.ReadString(44158);
            this.ShowIcon = BlobReader.ReadInt32(23856) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(23860) != 0;
            this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(23864);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(23868);
            this.Text = StringPool.ReadString(44209);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.groupOptions.ResumeLayout(BlobReader.ReadInt32(23872) != 0);
            this.groupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureNinth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEighth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSixth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSeventh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFourth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFifth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSecond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFirst)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(23876) != 0);
            this.PerformLayout();
        }
    }
}
