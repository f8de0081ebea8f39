/*
 * Builds the dialog's controls, reading positions, sizes and flags from BlobReader and names and
 * texts from StringPool.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
	internal sealed partial class CmdletForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout stays suspended until every control is configured and nested, then resumes once
		/// at the end.
		/// </summary>
		private void InitializeComponent() {
            this.closeButton = new System.Windows.Forms.Button();
            this.runButton = new System.Windows.Forms.Button();
            this.errorLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.serverLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.aliasTextBox = new System.Windows.Forms.TextBox();
            this.messageTextBox = new System.Windows.Forms.TextBox();
            this.logBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.limitTextBox = new System.Windows.Forms.TextBox();
            this.authComboBox = new System.Windows.Forms.ComboBox();
            this.domainLabel = new System.Windows.Forms.Label();
            this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
            this.statusPicture = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.nameErrorIcon = new System.Windows.Forms.PictureBox();
            this.serverErrorIcon = new System.Windows.Forms.PictureBox();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.passwordErrorIcon = new System.Windows.Forms.PictureBox();
            this.authLabel = new System.Windows.Forms.Label();
            this.authGroupBox = new System.Windows.Forms.GroupBox();
            this.distributionRadioButton = new System.Windows.Forms.RadioButton();
            this.groupRadioButton = new System.Windows.Forms.RadioButton();
            this.basicRadio = new System.Windows.Forms.RadioButton();
            this.mailboxRadioButton = new System.Windows.Forms.RadioButton();
            this.enableLoggingCheck = new System.Windows.Forms.CheckBox();
            this.portLabel = new System.Windows.Forms.Label();
            this.contentBox = new System.Windows.Forms.TextBox();
            this.portErrorIcon = new System.Windows.Forms.PictureBox();
            this.timeoutLabel = new System.Windows.Forms.Label();
            this.hostBox = new System.Windows.Forms.TextBox();
            this.listComboBox = new System.Windows.Forms.ComboBox();
            this.protocolErrorIcon = new System.Windows.Forms.PictureBox();
            this.splitCheckBox = new System.Windows.Forms.CheckBox();
            this.hintLabel = new System.Windows.Forms.Label();
            this.noteLabel = new System.Windows.Forms.Label();
            this.errorPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordErrorIcon)).BeginInit();
            this.authGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolErrorIcon)).BeginInit();
            this.errorPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // closeButton
            // 
            this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(69708)));
            this.closeButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(69712), BlobReader.ReadInt32(69716));
            this.closeButton.Name = StringPool.ReadString(241);
            this.closeButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(69720), BlobReader.ReadInt32(69724));
            this.closeButton.TabIndex = BlobReader.ReadInt32(69728);
            this.closeButton.Text = StringPool.ReadString(2380);
            this.closeButton.UseVisualStyleBackColor = BlobReader.ReadInt32(69732) != 0;
            this.closeButton.Click += new System.EventHandler(this.OnRunClick);
            // 
            // runButton
            // 
            this.runButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(69736)));
            this.runButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(69740)));
            this.runButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(69744), BlobReader.ReadInt32(69748));
            this.runButton.Name = StringPool.ReadString(2395);
            this.runButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(69752), BlobReader.ReadInt32(69756));
            this.runButton.TabIndex = BlobReader.ReadInt32(69760);
            this.runButton.Text = StringPool.ReadString(2420);
            this.runButton.UseVisualStyleBackColor = BlobReader.ReadInt32(69764) != 0;
            // 
            // errorLabel
            // 
            this.errorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(69768)));
            this.errorLabel.AutoSize = BlobReader.ReadInt32(69772) != 0;
            this.errorLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69776), BlobReader.ReadInt32(69780));
            this.errorLabel.Name = StringPool.ReadString(3455);
            this.errorLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69784), BlobReader.ReadInt32(69788));
            this.errorLabel.TabIndex = BlobReader.ReadInt32(69792);
            this.errorLabel.Text = StringPool.ReadString(3486);
            this.errorLabel.Visible = BlobReader.ReadInt32(69796) != 0;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = BlobReader.ReadInt32(69800) != 0;
            this.descriptionLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69804), BlobReader.ReadInt32(69808));
            this.descriptionLabel.Name = StringPool.ReadString(3403);
            this.descriptionLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69812), BlobReader.ReadInt32(69816));
            this.descriptionLabel.TabIndex = BlobReader.ReadInt32(69820);
            this.descriptionLabel.Text = StringPool.ReadString(3432);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = BlobReader.ReadInt32(69824) != 0;
            this.nameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69828), BlobReader.ReadInt32(69832));
            this.nameLabel.Name = StringPool.ReadString(3355);
            this.nameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69836), BlobReader.ReadInt32(69840));
            this.nameLabel.TabIndex = BlobReader.ReadInt32(69844);
            this.nameLabel.Text = StringPool.ReadString(3382);
            // 
            // serverLabel
            // 
            this.serverLabel.AutoSize = BlobReader.ReadInt32(69848) != 0;
            this.serverLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69852), BlobReader.ReadInt32(69856));
            this.serverLabel.Name = StringPool.ReadString(3325);
            this.serverLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69860), BlobReader.ReadInt32(69864));
            this.serverLabel.TabIndex = BlobReader.ReadInt32(69868);
            this.serverLabel.Text = StringPool.ReadString(3344);
            // 
            // userLabel
            // 
            this.userLabel.AutoSize = BlobReader.ReadInt32(69872) != 0;
            this.userLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69876), BlobReader.ReadInt32(69880));
            this.userLabel.Name = StringPool.ReadString(613);
            this.userLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69884), BlobReader.ReadInt32(69888));
            this.userLabel.TabIndex = BlobReader.ReadInt32(69892);
            this.userLabel.Text = StringPool.ReadString(630);
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(69896), BlobReader.ReadInt32(69900));
            this.nameTextBox.Name = StringPool.ReadString(3247);
            this.nameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(69904), BlobReader.ReadInt32(69908));
            this.nameTextBox.TabIndex = BlobReader.ReadInt32(69912);
            this.nameTextBox.Leave += new System.EventHandler(this.OnAliasChanged);
            this.nameTextBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // aliasTextBox
            // 
            this.aliasTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(69916), BlobReader.ReadInt32(69920));
            this.aliasTextBox.Name = StringPool.ReadString(3216);
            this.aliasTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(69924), BlobReader.ReadInt32(69928));
            this.aliasTextBox.TabIndex = BlobReader.ReadInt32(69932);
            this.aliasTextBox.Leave += new System.EventHandler(this.OnNameChanged);
            this.aliasTextBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // messageTextBox
            // 
            this.messageTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(69936), BlobReader.ReadInt32(69940));
            this.messageTextBox.Name = StringPool.ReadString(3193);
            this.messageTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(69944), BlobReader.ReadInt32(69948));
            this.messageTextBox.TabIndex = BlobReader.ReadInt32(69952);
            this.messageTextBox.Leave += new System.EventHandler(this.LoadEntries);
            this.messageTextBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // logBox
            // 
            this.logBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(69956), BlobReader.ReadInt32(69960));
            this.logBox.Name = StringPool.ReadString(592);
            this.logBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(69964), BlobReader.ReadInt32(69968));
            this.logBox.TabIndex = BlobReader.ReadInt32(69972);
            this.logBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = BlobReader.ReadInt32(69976) != 0;
            this.passwordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(69980), BlobReader.ReadInt32(69984));
            this.passwordLabel.Name = StringPool.ReadString(496);
            this.passwordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(69988), BlobReader.ReadInt32(69992));
            this.passwordLabel.TabIndex = BlobReader.ReadInt32(69996);
            this.passwordLabel.Text = StringPool.ReadString(523);
            // 
            // limitTextBox
            // 
            this.limitTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70000), BlobReader.ReadInt32(70004));
            this.limitTextBox.Name = StringPool.ReadString(465);
            this.limitTextBox.PasswordChar = (char)BlobReader.ReadInt32(70008);
            this.limitTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70012), BlobReader.ReadInt32(70016));
            this.limitTextBox.TabIndex = BlobReader.ReadInt32(70020);
            this.limitTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(70024) != 0;
            this.limitTextBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // authComboBox
            // 
            this.authComboBox.DropDownStyle = ((System.Windows.Forms.ComboBoxStyle)(BlobReader.ReadInt32(70028)));
            this.authComboBox.FormattingEnabled = BlobReader.ReadInt32(70032) != 0;
            this.authComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70036), BlobReader.ReadInt32(70040));
            this.authComboBox.Name = StringPool.ReadString(569);
            this.authComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70044), BlobReader.ReadInt32(70048));
            this.authComboBox.TabIndex = BlobReader.ReadInt32(70052);
            // 
            // domainLabel
            // 
            this.domainLabel.AutoSize = BlobReader.ReadInt32(70056) != 0;
            this.domainLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70060), BlobReader.ReadInt32(70064));
            this.domainLabel.Name = StringPool.ReadString(389);
            this.domainLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70068), BlobReader.ReadInt32(70072));
            this.domainLabel.TabIndex = BlobReader.ReadInt32(70076);
            this.domainLabel.Text = StringPool.ReadString(430);
            // 
            // confirmPasswordTextBox
            // 
            this.confirmPasswordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70080), BlobReader.ReadInt32(70084));
            this.confirmPasswordTextBox.Name = StringPool.ReadString(344);
            this.confirmPasswordTextBox.PasswordChar = (char)BlobReader.ReadInt32(70088);
            this.confirmPasswordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70092), BlobReader.ReadInt32(70096));
            this.confirmPasswordTextBox.TabIndex = BlobReader.ReadInt32(70100);
            this.confirmPasswordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(70104) != 0;
            this.confirmPasswordTextBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // statusPicture
            // 
            this.statusPicture.Image = UiResources.StatusImage;
            this.statusPicture.Location = new System.Drawing.Point(BlobReader.ReadInt32(70108), BlobReader.ReadInt32(70112));
            this.statusPicture.Name = StringPool.ReadString(2931);
            this.statusPicture.Size = new System.Drawing.Size(BlobReader.ReadInt32(70116), BlobReader.ReadInt32(70120));
            this.statusPicture.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70124)));
            this.statusPicture.TabIndex = BlobReader.ReadInt32(70128);
            this.statusPicture.TabStop = BlobReader.ReadInt32(70132) != 0;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = BlobReader.ReadInt32(70136) != 0;
            this.titleLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(70140), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(70144))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(70148))), ((byte)(BlobReader.ReadInt32(70152))));
            this.titleLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70156), BlobReader.ReadInt32(70160));
            this.titleLabel.Name = StringPool.ReadString(2330);
            this.titleLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70164), BlobReader.ReadInt32(70168));
            this.titleLabel.TabIndex = BlobReader.ReadInt32(70172);
            this.titleLabel.Text = StringPool.ReadString(2357);
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = BlobReader.ReadInt32(70176) != 0;
            this.headerLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(70180), ((System.Drawing.FontStyle)(BlobReader.ReadInt32(70184))), ((System.Drawing.GraphicsUnit)(BlobReader.ReadInt32(70188))), ((byte)(BlobReader.ReadInt32(70192))));
            this.headerLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70196), BlobReader.ReadInt32(70200));
            this.headerLabel.Name = StringPool.ReadString(2290);
            this.headerLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70204), BlobReader.ReadInt32(70208));
            this.headerLabel.TabIndex = BlobReader.ReadInt32(70212);
            this.headerLabel.Text = StringPool.ReadString(2305);
            // 
            // nameErrorIcon
            // 
            this.nameErrorIcon.Image = UiResources.ErrorImage;
            this.nameErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(70216), BlobReader.ReadInt32(70220));
            this.nameErrorIcon.Name = StringPool.ReadString(2902);
            this.nameErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(70224), BlobReader.ReadInt32(70228));
            this.nameErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70232)));
            this.nameErrorIcon.TabIndex = BlobReader.ReadInt32(70236);
            this.nameErrorIcon.TabStop = BlobReader.ReadInt32(70240) != 0;
            this.nameErrorIcon.Tag = StringPool.ReadString(327);
            this.nameErrorIcon.Visible = BlobReader.ReadInt32(70244) != 0;
            // 
            // serverErrorIcon
            // 
            this.serverErrorIcon.Image = UiResources.ErrorImage;
            this.serverErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(70248), BlobReader.ReadInt32(70252));
            this.serverErrorIcon.Name = StringPool.ReadString(542);
            this.serverErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(70256), BlobReader.ReadInt32(70260));
            this.serverErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70264)));
            this.serverErrorIcon.TabIndex = BlobReader.ReadInt32(70268);
            this.serverErrorIcon.TabStop = BlobReader.ReadInt32(70272) != 0;
            this.serverErrorIcon.Tag = StringPool.ReadString(327);
            this.serverErrorIcon.Visible = BlobReader.ReadInt32(70276) != 0;
            // 
            // enableCheckBox
            // 
            this.enableCheckBox.AutoSize = BlobReader.ReadInt32(70280) != 0;
            this.enableCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70284), BlobReader.ReadInt32(70288));
            this.enableCheckBox.Name = StringPool.ReadString(2964);
            this.enableCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70292), BlobReader.ReadInt32(70296));
            this.enableCheckBox.TabIndex = BlobReader.ReadInt32(70300);
            this.enableCheckBox.Text = StringPool.ReadString(3007);
            this.enableCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(70304) != 0;
            // 
            // passwordErrorIcon
            // 
            this.passwordErrorIcon.Image = UiResources.ErrorImage;
            this.passwordErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(70308), BlobReader.ReadInt32(70312));
            this.passwordErrorIcon.Name = StringPool.ReadString(290);
            this.passwordErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(70316), BlobReader.ReadInt32(70320));
            this.passwordErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70324)));
            this.passwordErrorIcon.TabIndex = BlobReader.ReadInt32(70328);
            this.passwordErrorIcon.TabStop = BlobReader.ReadInt32(70332) != 0;
            this.passwordErrorIcon.Tag = StringPool.ReadString(327);
            this.passwordErrorIcon.Visible = BlobReader.ReadInt32(70336) != 0;
            // 
            // authLabel
            // 
            this.authLabel.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(70340)));
            this.authLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70344), BlobReader.ReadInt32(70348));
            this.authLabel.Name = StringPool.ReadString(2883);
            this.authLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70352), BlobReader.ReadInt32(70356));
            this.authLabel.TabIndex = BlobReader.ReadInt32(70360);
            // 
            // authGroupBox
            // 
            this.authGroupBox.Controls.Add(this.distributionRadioButton);
            this.authGroupBox.Controls.Add(this.groupRadioButton);
            this.authGroupBox.Controls.Add(this.basicRadio);
            this.authGroupBox.Controls.Add(this.mailboxRadioButton);
            this.authGroupBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70364), BlobReader.ReadInt32(70368));
            this.authGroupBox.Name = StringPool.ReadString(40683);
            this.authGroupBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70372), BlobReader.ReadInt32(70376));
            this.authGroupBox.TabIndex = BlobReader.ReadInt32(70380);
            this.authGroupBox.TabStop = BlobReader.ReadInt32(70384) != 0;
            // 
            // distributionRadioButton
            // 
            this.distributionRadioButton.AutoSize = BlobReader.ReadInt32(70388) != 0;
            this.distributionRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(70392), BlobReader.ReadInt32(70396));
            this.distributionRadioButton.Name = StringPool.ReadString(48536);
            this.distributionRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(70400), BlobReader.ReadInt32(70404));
            this.distributionRadioButton.TabIndex = BlobReader.ReadInt32(70408);
            this.distributionRadioButton.Text = StringPool.ReadString(60201);
            this.distributionRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(70412) != 0;
            // 
            // groupRadioButton
            // 
            this.groupRadioButton.AutoSize = BlobReader.ReadInt32(70416) != 0;
            this.groupRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(70420), BlobReader.ReadInt32(70424));
            this.groupRadioButton.Name = StringPool.ReadString(48585);
            this.groupRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(70428), BlobReader.ReadInt32(70432));
            this.groupRadioButton.TabIndex = BlobReader.ReadInt32(70436);
            this.groupRadioButton.Text = StringPool.ReadString(60230);
            this.groupRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(70440) != 0;
            // 
            // basicRadio
            // 
            this.basicRadio.AutoSize = BlobReader.ReadInt32(70444) != 0;
            this.basicRadio.Location = new System.Drawing.Point(BlobReader.ReadInt32(70448), BlobReader.ReadInt32(70452));
            this.basicRadio.Name = StringPool.ReadString(48640);
            this.basicRadio.Size = new System.Drawing.Size(BlobReader.ReadInt32(70456), BlobReader.ReadInt32(70460));
            this.basicRadio.TabIndex = BlobReader.ReadInt32(70464);
            this.basicRadio.Text = StringPool.ReadString(60265);
            this.basicRadio.UseVisualStyleBackColor = BlobReader.ReadInt32(70468) != 0;
            // 
            // mailboxRadioButton
            // 
            this.mailboxRadioButton.AutoSize = BlobReader.ReadInt32(70472) != 0;
            this.mailboxRadioButton.Checked = BlobReader.ReadInt32(70476) != 0;
            this.mailboxRadioButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(70480), BlobReader.ReadInt32(70484));
            this.mailboxRadioButton.Name = StringPool.ReadString(48685);
            this.mailboxRadioButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(70488), BlobReader.ReadInt32(70492));
            this.mailboxRadioButton.TabIndex = BlobReader.ReadInt32(70496);
            this.mailboxRadioButton.TabStop = BlobReader.ReadInt32(70500) != 0;
            this.mailboxRadioButton.Text = StringPool.ReadString(60290);
            this.mailboxRadioButton.UseVisualStyleBackColor = BlobReader.ReadInt32(70504) != 0;
            // 
            // enableLoggingCheck
            // 
            this.enableLoggingCheck.AutoSize = BlobReader.ReadInt32(70508) != 0;
            this.enableLoggingCheck.Location = new System.Drawing.Point(BlobReader.ReadInt32(70512), BlobReader.ReadInt32(70516));
            this.enableLoggingCheck.Name = StringPool.ReadString(2732);
            this.enableLoggingCheck.Size = new System.Drawing.Size(BlobReader.ReadInt32(70520), BlobReader.ReadInt32(70524));
            this.enableLoggingCheck.TabIndex = BlobReader.ReadInt32(70528);
            this.enableLoggingCheck.Text = StringPool.ReadString(2767);
            this.enableLoggingCheck.UseVisualStyleBackColor = BlobReader.ReadInt32(70532) != 0;
            this.enableLoggingCheck.CheckedChanged += new System.EventHandler(this.OnApplyClicked);
            // 
            // portLabel
            // 
            this.portLabel.AutoSize = BlobReader.ReadInt32(70536) != 0;
            this.portLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70540), BlobReader.ReadInt32(70544));
            this.portLabel.Name = StringPool.ReadString(2621);
            this.portLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70548), BlobReader.ReadInt32(70552));
            this.portLabel.TabIndex = BlobReader.ReadInt32(70556);
            this.portLabel.Text = StringPool.ReadString(2642);
            // 
            // contentBox
            // 
            this.contentBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70560), BlobReader.ReadInt32(70564));
            this.contentBox.Name = StringPool.ReadString(2596);
            this.contentBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70568), BlobReader.ReadInt32(70572));
            this.contentBox.TabIndex = BlobReader.ReadInt32(70576);
            this.contentBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            this.contentBox.Validated += new System.EventHandler(this.OnRefreshClicked);
            // 
            // portErrorIcon
            // 
            this.portErrorIcon.Image = UiResources.ErrorImage;
            this.portErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(70580), BlobReader.ReadInt32(70584));
            this.portErrorIcon.Name = StringPool.ReadString(2565);
            this.portErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(70588), BlobReader.ReadInt32(70592));
            this.portErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70596)));
            this.portErrorIcon.TabIndex = BlobReader.ReadInt32(70600);
            this.portErrorIcon.TabStop = BlobReader.ReadInt32(70604) != 0;
            this.portErrorIcon.Tag = StringPool.ReadString(327);
            this.portErrorIcon.Visible = BlobReader.ReadInt32(70608) != 0;
            // 
            // timeoutLabel
            // 
            this.timeoutLabel.AutoSize = BlobReader.ReadInt32(70612) != 0;
            this.timeoutLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70616), BlobReader.ReadInt32(70620));
            this.timeoutLabel.Name = StringPool.ReadString(2686);
            this.timeoutLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70624), BlobReader.ReadInt32(70628));
            this.timeoutLabel.TabIndex = BlobReader.ReadInt32(70632);
            this.timeoutLabel.Text = StringPool.ReadString(2713);
            // 
            // hostBox
            // 
            this.hostBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70636), BlobReader.ReadInt32(70640));
            this.hostBox.Name = StringPool.ReadString(2655);
            this.hostBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70644), BlobReader.ReadInt32(70648));
            this.hostBox.TabIndex = BlobReader.ReadInt32(70652);
            this.hostBox.Leave += new System.EventHandler(this.OnSaveClicked);
            this.hostBox.TextChanged += new System.EventHandler(this.OnTextBoxEnter);
            // 
            // listComboBox
            // 
            this.listComboBox.DropDownStyle = ((System.Windows.Forms.ComboBoxStyle)(BlobReader.ReadInt32(70656)));
            this.listComboBox.Enabled = BlobReader.ReadInt32(70660) != 0;
            this.listComboBox.FormattingEnabled = BlobReader.ReadInt32(70664) != 0;
            this.listComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70668), BlobReader.ReadInt32(70672));
            this.listComboBox.Name = StringPool.ReadString(48433);
            this.listComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70676), BlobReader.ReadInt32(70680));
            this.listComboBox.TabIndex = BlobReader.ReadInt32(70684);
            this.listComboBox.Tag = "";
            // 
            // protocolErrorIcon
            // 
            this.protocolErrorIcon.Image = UiResources.ErrorImage;
            this.protocolErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(70688), BlobReader.ReadInt32(70692));
            this.protocolErrorIcon.Name = StringPool.ReadString(48392);
            this.protocolErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(70696), BlobReader.ReadInt32(70700));
            this.protocolErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(70704)));
            this.protocolErrorIcon.TabIndex = BlobReader.ReadInt32(70708);
            this.protocolErrorIcon.TabStop = BlobReader.ReadInt32(70712) != 0;
            this.protocolErrorIcon.Tag = StringPool.ReadString(327);
            this.protocolErrorIcon.Visible = BlobReader.ReadInt32(70716) != 0;
            // 
            // splitCheckBox
            // 
            this.splitCheckBox.AutoSize = BlobReader.ReadInt32(70720) != 0;
            this.splitCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(70724), BlobReader.ReadInt32(70728));
            this.splitCheckBox.Name = StringPool.ReadString(48210);
            this.splitCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(70732), BlobReader.ReadInt32(70736));
            this.splitCheckBox.TabIndex = BlobReader.ReadInt32(70740);
            this.splitCheckBox.Text = StringPool.ReadString(48247);
            this.splitCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(70744) != 0;
            this.splitCheckBox.CheckedChanged += new System.EventHandler(this.OnUseDefaultsChanged);
            // 
            // hintLabel
            // 
            this.hintLabel.BorderStyle = ((System.Windows.Forms.BorderStyle)(BlobReader.ReadInt32(70748)));
            this.hintLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70752), BlobReader.ReadInt32(70756));
            this.hintLabel.Name = StringPool.ReadString(60064);
            this.hintLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70760), BlobReader.ReadInt32(70764));
            this.hintLabel.TabIndex = BlobReader.ReadInt32(70768);
            // 
            // noteLabel
            // 
            this.noteLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70772), BlobReader.ReadInt32(70776));
            this.noteLabel.Name = StringPool.ReadString(20704);
            this.noteLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70780), BlobReader.ReadInt32(70784));
            this.noteLabel.TabIndex = BlobReader.ReadInt32(70788);
            this.noteLabel.Text = StringPool.ReadString(113480);
            // 
            // errorPanel
            // 
            this.errorPanel.AutoScroll = BlobReader.ReadInt32(70792) != 0;
            this.errorPanel.Controls.Add(this.noteLabel);
            this.errorPanel.Controls.Add(this.statusPicture);
            this.errorPanel.Controls.Add(this.hintLabel);
            this.errorPanel.Controls.Add(this.descriptionLabel);
            this.errorPanel.Controls.Add(this.splitCheckBox);
            this.errorPanel.Controls.Add(this.nameLabel);
            this.errorPanel.Controls.Add(this.protocolErrorIcon);
            this.errorPanel.Controls.Add(this.serverLabel);
            this.errorPanel.Controls.Add(this.listComboBox);
            this.errorPanel.Controls.Add(this.userLabel);
            this.errorPanel.Controls.Add(this.hostBox);
            this.errorPanel.Controls.Add(this.nameTextBox);
            this.errorPanel.Controls.Add(this.timeoutLabel);
            this.errorPanel.Controls.Add(this.aliasTextBox);
            this.errorPanel.Controls.Add(this.portErrorIcon);
            this.errorPanel.Controls.Add(this.messageTextBox);
            this.errorPanel.Controls.Add(this.contentBox);
            this.errorPanel.Controls.Add(this.logBox);
            this.errorPanel.Controls.Add(this.portLabel);
            this.errorPanel.Controls.Add(this.passwordLabel);
            this.errorPanel.Controls.Add(this.enableLoggingCheck);
            this.errorPanel.Controls.Add(this.limitTextBox);
            this.errorPanel.Controls.Add(this.authGroupBox);
            this.errorPanel.Controls.Add(this.authComboBox);
            this.errorPanel.Controls.Add(this.authLabel);
            this.errorPanel.Controls.Add(this.domainLabel);
            this.errorPanel.Controls.Add(this.passwordErrorIcon);
            this.errorPanel.Controls.Add(this.confirmPasswordTextBox);
            this.errorPanel.Controls.Add(this.enableCheckBox);
            this.errorPanel.Controls.Add(this.titleLabel);
            this.errorPanel.Controls.Add(this.serverErrorIcon);
            this.errorPanel.Controls.Add(this.headerLabel);
            this.errorPanel.Controls.Add(this.nameErrorIcon);
            this.errorPanel.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(70796)));
            this.errorPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(70800), BlobReader.ReadInt32(70804));
            this.errorPanel.Name = StringPool.ReadString(20596);
            this.errorPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(70808), BlobReader.ReadInt32(70812));
            this.errorPanel.TabIndex = BlobReader.ReadInt32(70816);
            // 
            // CmdletForm
            // 
            this.AcceptButton = this.closeButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(70820), BlobReader.ReadSingle(70824));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(70828)));
            this.CancelButton = this.runButton;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(70832), BlobReader.ReadInt32(70836));
            this.Controls.Add(this.errorPanel);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.runButton);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(BlobReader.ReadInt32(70840)));
            this.HelpButton = BlobReader.ReadInt32(70844) != 0;
            this.MaximizeBox = BlobReader.ReadInt32(70848) != 0;
            this.Name = StringPool.ReadString(113722);
            this.ShowInTaskbar = BlobReader.ReadInt32(70852) != 0;
            this.SizeGripStyle = ((System.Windows.Forms.SizeGripStyle)(BlobReader.ReadInt32(70856)));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(BlobReader.ReadInt32(70860)));
            this.Text = StringPool.ReadString(60344);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnHelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.statusPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serverErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordErrorIcon)).EndInit();
            this.authGroupBox.ResumeLayout(BlobReader.ReadInt32(70864) != 0);
            this.authGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.portErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolErrorIcon)).EndInit();
            this.errorPanel.ResumeLayout(BlobReader.ReadInt32(70868) != 0);
            this.errorPanel.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(70872) != 0);
            this.PerformLayout();

		}
	}
}
