namespace App.Dialogs {
    using System;
    using System.Windows.Forms;
    using LordeTro.Shared.Infrastructure;
    using System.Drawing;

    /// <summary>
    /// Запрос аутентификации
    /// </summary>
    public sealed partial class MailSettingsDialog : Form {
        private string[] allowedOfficeDomains;
        private string officeDomainsSetting;
        private string[] allowedUserDomains;
        private string userDomainsSetting;
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        private readonly bool perMachine;

        private MailSettingsDialog(string title, bool perMachine, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction) {
            this.Icon = UiResources.ApplicationIcon;
            InitializeComponent();
            this.userInteraction = userInteraction;
            this.Text = string.Format(UiResources.MailSettingsTitle, title);
            this.perMachine = perMachine;
            office365Radio.Enabled = ( (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(73052), StringPool.ReadString(73097)) == BlobReader.ReadInt32(74932) ? 1 : 0 ) == BlobReader.ReadInt32(74936);
            domainUserRadio.Enabled = ( (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(60730), StringPool.ReadString(72945)) == BlobReader.ReadInt32(74940) ? 1 : 0 ) == BlobReader.ReadInt32(74944);
            if ( (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(60730), StringPool.ReadString(60767)) == BlobReader.ReadInt32(74948) ) {
                userMfaCheckBox.Enabled = BlobReader.ReadInt32(74952) != 0;
                userMfaCheckBox.Checked = BlobReader.ReadInt32(74956) != 0;
            }
            officeGroup.Location = settingsGroup.Location;
            settingsGroup.Visible = domainUserRadio.Checked;
            officeGroup.Visible = office365Radio.Checked;
            settingsGroup.Enabled = domainUserRadio.Enabled;
            officeGroup.Enabled = office365Radio.Enabled;
            if ( ! domainUserRadio.Enabled ) {
                if ( office365Radio.Enabled ) {
                    office365Radio.Focus();
                }
            }
        }
        /// <summary>
        /// Освобождение используемых ресурсов.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if ( disposing ) {
                if ( components != null ) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.mailboxLabel = new System.Windows.Forms.Label();
            this.mailboxTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.rememberCredentialsCheckBox = new System.Windows.Forms.CheckBox();
            this.mainGroup = new System.Windows.Forms.GroupBox();
            this.modeIcon = new System.Windows.Forms.PictureBox();
            this.office365Radio = new System.Windows.Forms.RadioButton();
            this.domainUserRadio = new System.Windows.Forms.RadioButton();
            this.cancelButton = new System.Windows.Forms.Button();
            this.mailboxErrorIcon = new System.Windows.Forms.PictureBox();
            this.credentialsGroup = new System.Windows.Forms.GroupBox();
            this.groupsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.settingsGroup = new System.Windows.Forms.GroupBox();
            this.userNameLabel = new System.Windows.Forms.Label();
            this.userNameErrorIcon = new System.Windows.Forms.PictureBox();
            this.userMfaCheckBox = new System.Windows.Forms.CheckBox();
            this.userNameTextBox = new System.Windows.Forms.TextBox();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.officeGroup = new System.Windows.Forms.GroupBox();
            this.customUpnLabel = new System.Windows.Forms.Label();
            this.customPasswordErrorIcon = new System.Windows.Forms.PictureBox();
            this.customCredentialsCheckBox = new System.Windows.Forms.CheckBox();
            this.officeAdminRadio = new System.Windows.Forms.RadioButton();
            this.officeUserRadio = new System.Windows.Forms.RadioButton();
            this.customUpnErrorIcon = new System.Windows.Forms.PictureBox();
            this.officeMfaCheckBox = new System.Windows.Forms.CheckBox();
            this.domainErrorIcon = new System.Windows.Forms.PictureBox();
            this.customUpnTextBox = new System.Windows.Forms.TextBox();
            this.customPasswordTextBox = new System.Windows.Forms.TextBox();
            this.customPasswordLabel = new System.Windows.Forms.Label();
            this.domainTextBox = new System.Windows.Forms.TextBox();
            this.buttonPanel = new System.Windows.Forms.Panel();
            this.mainGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailboxErrorIcon)).BeginInit();
            this.credentialsGroup.SuspendLayout();
            this.groupsPanel.SuspendLayout();
            this.settingsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userNameErrorIcon)).BeginInit();
            this.officeGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customPasswordErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customUpnErrorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.domainErrorIcon)).BeginInit();
            this.buttonPanel.SuspendLayout();
            this.SuspendLayout();
            //
            //mailboxLabel
            //
            this.mailboxLabel.AutoSize = BlobReader.ReadInt32(73460) != 0;
            this.mailboxLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(73464), BlobReader.ReadInt32(73468));
            this.mailboxLabel.Name = StringPool.ReadString(118156);
            this.mailboxLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(73472), BlobReader.ReadInt32(73476));
            this.mailboxLabel.TabIndex = BlobReader.ReadInt32(73480);
            this.mailboxLabel.Text = StringPool.ReadString(118195);
            //
            //mailboxTextBox
            //
            this.mailboxTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(73484), BlobReader.ReadInt32(73488));
            this.mailboxTextBox.Name = StringPool.ReadString(118228);
            this.mailboxTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(73492), BlobReader.ReadInt32(73496));
            this.mailboxTextBox.TabIndex = BlobReader.ReadInt32(73500);
            //
            //okButton
            //
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(73504)));
            this.okButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(73508)));
            this.okButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(73512), BlobReader.ReadInt32(73516));
            this.okButton.Name = StringPool.ReadString(241);
            this.okButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(73520), BlobReader.ReadInt32(73524));
            this.okButton.TabIndex = BlobReader.ReadInt32(73528);
            this.okButton.Text = StringPool.ReadString(258);
            this.okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(73532) != 0;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            //
            //rememberCredentialsCheckBox
            //
            this.rememberCredentialsCheckBox.AutoSize = BlobReader.ReadInt32(73536) != 0;
            this.rememberCredentialsCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(73540), BlobReader.ReadInt32(73544));
            this.rememberCredentialsCheckBox.Name = StringPool.ReadString(118271);
            this.rememberCredentialsCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(73548), BlobReader.ReadInt32(73552));
            this.rememberCredentialsCheckBox.TabIndex = BlobReader.ReadInt32(73556);
            this.rememberCredentialsCheckBox.Text = StringPool.ReadString(118310);
            this.rememberCredentialsCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(73560) != 0;
            //
            //mainGroup
            //
            this.mainGroup.AutoSize = BlobReader.ReadInt32(73564) != 0;
            this.mainGroup.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(73568)));
            this.mainGroup.Controls.Add(this.modeIcon);
            this.mainGroup.Controls.Add(this.office365Radio);
            this.mainGroup.Controls.Add(this.domainUserRadio);
            this.mainGroup.Location = new System.Drawing.Point(BlobReader.ReadInt32(73572), BlobReader.ReadInt32(73576));
            this.mainGroup.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73580), BlobReader.ReadInt32(73584), BlobReader.ReadInt32(73588), BlobReader.ReadInt32(73592));
            this.mainGroup.Name = StringPool.ReadString(118373);
            this.mainGroup.Padding = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73596), BlobReader.ReadInt32(73600), BlobReader.ReadInt32(73604), BlobReader.ReadInt32(73608));
            this.mainGroup.Size = new System.Drawing.Size(BlobReader.ReadInt32(73612), BlobReader.ReadInt32(73616));
            this.mainGroup.TabIndex = BlobReader.ReadInt32(73620);
            this.mainGroup.TabStop = BlobReader.ReadInt32(73624) != 0;
            this.mainGroup.Text = StringPool.ReadString(118392);
            //
            //modeIcon
            //
            this.modeIcon.Image = UiResources.DomainUserIcon;
            this.modeIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(73628), BlobReader.ReadInt32(73632));
            this.modeIcon.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73636));
            this.modeIcon.Name = StringPool.ReadString(118423);
            this.modeIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(73640), BlobReader.ReadInt32(73644));
            this.modeIcon.TabIndex = BlobReader.ReadInt32(73648);
            this.modeIcon.TabStop = BlobReader.ReadInt32(73652) != 0;
            //
            //office365Radio
            //
            this.office365Radio.AutoSize = BlobReader.ReadInt32(73656) != 0;
            this.office365Radio.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(73660)));
            this.office365Radio.Location = new System.Drawing.Point(BlobReader.ReadInt32(73664), BlobReader.ReadInt32(73668));
            this.office365Radio.Name = StringPool.ReadString(118454);
            this.office365Radio.Size = new System.Drawing.Size(BlobReader.ReadInt32(73672), BlobReader.ReadInt32(73676));
            this.office365Radio.TabIndex = BlobReader.ReadInt32(73680);
            this.office365Radio.Text = StringPool.ReadString(118495);
            this.office365Radio.UseVisualStyleBackColor = BlobReader.ReadInt32(73684) != 0;
            this.office365Radio.CheckedChanged += new System.EventHandler(this.office365Radio_CheckedChanged);
            //
            //domainUserRadio
            //
            this.domainUserRadio.AutoSize = BlobReader.ReadInt32(73688) != 0;
            this.domainUserRadio.Checked = BlobReader.ReadInt32(73692) != 0;
            this.domainUserRadio.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(73696)));
            this.domainUserRadio.Location = new System.Drawing.Point(BlobReader.ReadInt32(73700), BlobReader.ReadInt32(73704));
            this.domainUserRadio.Name = StringPool.ReadString(118534);
            this.domainUserRadio.Size = new System.Drawing.Size(BlobReader.ReadInt32(73708), BlobReader.ReadInt32(73712));
            this.domainUserRadio.TabIndex = BlobReader.ReadInt32(73716);
            this.domainUserRadio.TabStop = BlobReader.ReadInt32(73720) != 0;
            this.domainUserRadio.Text = StringPool.ReadString(118569);
            this.domainUserRadio.UseVisualStyleBackColor = BlobReader.ReadInt32(73724) != 0;
            this.domainUserRadio.CheckedChanged += new System.EventHandler(this.domainUserRadio_CheckedChanged);
            //
            //cancelButton
            //
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(BlobReader.ReadInt32(73728)));
            this.cancelButton.DialogResult = ((System.Windows.Forms.DialogResult)(BlobReader.ReadInt32(73732)));
            this.cancelButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(73736), BlobReader.ReadInt32(73740));
            this.cancelButton.Name = StringPool.ReadString(2395);
            this.cancelButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(73744), BlobReader.ReadInt32(73748));
            this.cancelButton.TabIndex = BlobReader.ReadInt32(73752);
            this.cancelButton.Text = StringPool.ReadString(10549);
            this.cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(73756) != 0;
            //
            //mailboxErrorIcon
            //
            this.mailboxErrorIcon.ErrorImage = UiResources.ErrorIcon;
            this.mailboxErrorIcon.Image = UiResources.WarningIcon;
            this.mailboxErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(73760), BlobReader.ReadInt32(73764));
            this.mailboxErrorIcon.Name = StringPool.ReadString(118590);
            this.mailboxErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(73768), BlobReader.ReadInt32(73772));
            this.mailboxErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(73776)));
            this.mailboxErrorIcon.TabIndex = BlobReader.ReadInt32(73780);
            this.mailboxErrorIcon.TabStop = BlobReader.ReadInt32(73784) != 0;
            this.mailboxErrorIcon.Tag = StringPool.ReadString(327);
            this.mailboxErrorIcon.Visible = BlobReader.ReadInt32(73788) != 0;
            //
            //credentialsGroup
            //
            this.credentialsGroup.AutoSize = BlobReader.ReadInt32(73792) != 0;
            this.credentialsGroup.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(73796)));
            this.credentialsGroup.Controls.Add(this.mailboxErrorIcon);
            this.credentialsGroup.Controls.Add(this.mailboxLabel);
            this.credentialsGroup.Controls.Add(this.mailboxTextBox);
            this.credentialsGroup.Controls.Add(this.rememberCredentialsCheckBox);
            this.credentialsGroup.Location = new System.Drawing.Point(BlobReader.ReadInt32(73800), BlobReader.ReadInt32(73804));
            this.credentialsGroup.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73808), BlobReader.ReadInt32(73812), BlobReader.ReadInt32(73816), BlobReader.ReadInt32(73820));
            this.credentialsGroup.Name = StringPool.ReadString(10581);
            this.credentialsGroup.Padding = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73824), BlobReader.ReadInt32(73828), BlobReader.ReadInt32(73832), BlobReader.ReadInt32(73836));
            this.credentialsGroup.Size = new System.Drawing.Size(BlobReader.ReadInt32(73840), BlobReader.ReadInt32(73844));
            this.credentialsGroup.TabIndex = BlobReader.ReadInt32(73848);
            this.credentialsGroup.TabStop = BlobReader.ReadInt32(73852) != 0;
            //
            //groupsPanel
            //
            this.groupsPanel.AutoScroll = BlobReader.ReadInt32(73856) != 0;
            this.groupsPanel.AutoSize = BlobReader.ReadInt32(73860) != 0;
            this.groupsPanel.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(73864)));
            this.groupsPanel.Controls.Add(this.credentialsGroup);
            this.groupsPanel.Controls.Add(this.mainGroup);
            this.groupsPanel.Controls.Add(this.settingsGroup);
            this.groupsPanel.Controls.Add(this.officeGroup);
            this.groupsPanel.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(73868)));
            this.groupsPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(73872), BlobReader.ReadInt32(73876));
            this.groupsPanel.Name = StringPool.ReadString(118631);
            this.groupsPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(73880), BlobReader.ReadInt32(73884));
            this.groupsPanel.TabIndex = BlobReader.ReadInt32(73888);
            //
            //settingsGroup
            //
            this.settingsGroup.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(73892)));
            this.settingsGroup.Controls.Add(this.userNameLabel);
            this.settingsGroup.Controls.Add(this.userNameErrorIcon);
            this.settingsGroup.Controls.Add(this.userMfaCheckBox);
            this.settingsGroup.Controls.Add(this.userNameTextBox);
            this.settingsGroup.Controls.Add(this.passwordTextBox);
            this.settingsGroup.Controls.Add(this.passwordLabel);
            this.settingsGroup.Location = new System.Drawing.Point(BlobReader.ReadInt32(73896), BlobReader.ReadInt32(73900));
            this.settingsGroup.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73904), BlobReader.ReadInt32(73908), BlobReader.ReadInt32(73912), BlobReader.ReadInt32(73916));
            this.settingsGroup.Name = StringPool.ReadString(10625);
            this.settingsGroup.Padding = new System.Windows.Forms.Padding(BlobReader.ReadInt32(73920), BlobReader.ReadInt32(73924), BlobReader.ReadInt32(73928), BlobReader.ReadInt32(73932));
            this.settingsGroup.Size = new System.Drawing.Size(BlobReader.ReadInt32(73936), BlobReader.ReadInt32(73940));
            this.settingsGroup.TabIndex = BlobReader.ReadInt32(73944);
            this.settingsGroup.TabStop = BlobReader.ReadInt32(73948) != 0;
            this.settingsGroup.Text = StringPool.ReadString(118664);
            //
            //userNameLabel
            //
            this.userNameLabel.AutoSize = BlobReader.ReadInt32(73952) != 0;
            this.userNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(73956), BlobReader.ReadInt32(73960));
            this.userNameLabel.Name = StringPool.ReadString(60542);
            this.userNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(73964), BlobReader.ReadInt32(73968));
            this.userNameLabel.TabIndex = BlobReader.ReadInt32(73972);
            this.userNameLabel.Text = StringPool.ReadString(60569);
            //
            //userNameErrorIcon
            //
            this.userNameErrorIcon.ErrorImage = UiResources.ErrorIcon;
            this.userNameErrorIcon.Image = UiResources.WarningIcon;
            this.userNameErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(73976), BlobReader.ReadInt32(73980));
            this.userNameErrorIcon.Name = StringPool.ReadString(60590);
            this.userNameErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(73984), BlobReader.ReadInt32(73988));
            this.userNameErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(73992)));
            this.userNameErrorIcon.TabIndex = BlobReader.ReadInt32(73996);
            this.userNameErrorIcon.TabStop = BlobReader.ReadInt32(74000) != 0;
            this.userNameErrorIcon.Tag = StringPool.ReadString(327);
            this.userNameErrorIcon.Visible = BlobReader.ReadInt32(74004) != 0;
            //
            //userMfaCheckBox
            //
            this.userMfaCheckBox.AutoSize = BlobReader.ReadInt32(74008) != 0;
            this.userMfaCheckBox.Checked = BlobReader.ReadInt32(74012) != 0;
            this.userMfaCheckBox.CheckState = ((System.Windows.Forms.CheckState)(BlobReader.ReadInt32(74016)));
            this.userMfaCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74020), BlobReader.ReadInt32(74024));
            this.userMfaCheckBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(74028));
            this.userMfaCheckBox.Name = StringPool.ReadString(60430);
            this.userMfaCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74032), BlobReader.ReadInt32(74036));
            this.userMfaCheckBox.TabIndex = BlobReader.ReadInt32(74040);
            this.userMfaCheckBox.Text = StringPool.ReadString(60471);
            this.userMfaCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(74044) != 0;
            //
            //userNameTextBox
            //
            this.userNameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74048), BlobReader.ReadInt32(74052));
            this.userNameTextBox.Name = StringPool.ReadString(60631);
            this.userNameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74056), BlobReader.ReadInt32(74060));
            this.userNameTextBox.TabIndex = BlobReader.ReadInt32(74064);
            //
            //passwordTextBox
            //
            this.passwordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74068), BlobReader.ReadInt32(74072));
            this.passwordTextBox.Name = StringPool.ReadString(465);
            this.passwordTextBox.PasswordChar = ((char)(BlobReader.ReadInt32(74076)));
            this.passwordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74080), BlobReader.ReadInt32(74084));
            this.passwordTextBox.TabIndex = BlobReader.ReadInt32(74088);
            this.passwordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(74092) != 0;
            //
            //passwordLabel
            //
            this.passwordLabel.AutoSize = BlobReader.ReadInt32(74096) != 0;
            this.passwordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(74100), BlobReader.ReadInt32(74104));
            this.passwordLabel.Name = StringPool.ReadString(496);
            this.passwordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(74108), BlobReader.ReadInt32(74112));
            this.passwordLabel.TabIndex = BlobReader.ReadInt32(74116);
            this.passwordLabel.Text = StringPool.ReadString(523);
            //
            //officeGroup
            //
            this.officeGroup.AutoSize = BlobReader.ReadInt32(74120) != 0;
            this.officeGroup.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(74124)));
            this.officeGroup.Controls.Add(this.customUpnLabel);
            this.officeGroup.Controls.Add(this.customPasswordErrorIcon);
            this.officeGroup.Controls.Add(this.customCredentialsCheckBox);
            this.officeGroup.Controls.Add(this.officeAdminRadio);
            this.officeGroup.Controls.Add(this.officeUserRadio);
            this.officeGroup.Controls.Add(this.customUpnErrorIcon);
            this.officeGroup.Controls.Add(this.officeMfaCheckBox);
            this.officeGroup.Controls.Add(this.domainErrorIcon);
            this.officeGroup.Controls.Add(this.customUpnTextBox);
            this.officeGroup.Controls.Add(this.customPasswordTextBox);
            this.officeGroup.Controls.Add(this.customPasswordLabel);
            this.officeGroup.Controls.Add(this.domainTextBox);
            this.officeGroup.Location = new System.Drawing.Point(BlobReader.ReadInt32(74128), BlobReader.ReadInt32(74132));
            this.officeGroup.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(74136), BlobReader.ReadInt32(74140), BlobReader.ReadInt32(74144), BlobReader.ReadInt32(74148));
            this.officeGroup.Name = StringPool.ReadString(118723);
            this.officeGroup.Padding = new System.Windows.Forms.Padding(BlobReader.ReadInt32(74152), BlobReader.ReadInt32(74156), BlobReader.ReadInt32(74160), BlobReader.ReadInt32(74164));
            this.officeGroup.Size = new System.Drawing.Size(BlobReader.ReadInt32(74168), BlobReader.ReadInt32(74172));
            this.officeGroup.TabIndex = BlobReader.ReadInt32(74176);
            this.officeGroup.TabStop = BlobReader.ReadInt32(74180) != 0;
            this.officeGroup.Text = StringPool.ReadString(118742);
            //
            //customUpnLabel
            //
            this.customUpnLabel.AutoSize = BlobReader.ReadInt32(74184) != 0;
            this.customUpnLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(74188), BlobReader.ReadInt32(74192));
            this.customUpnLabel.Name = StringPool.ReadString(118819);
            this.customUpnLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(74196), BlobReader.ReadInt32(74200));
            this.customUpnLabel.TabIndex = BlobReader.ReadInt32(74204);
            this.customUpnLabel.Text = StringPool.ReadString(60569);
            //
            //customPasswordErrorIcon
            //
            this.customPasswordErrorIcon.ErrorImage = UiResources.ErrorIcon;
            this.customPasswordErrorIcon.Image = UiResources.WarningIcon;
            this.customPasswordErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(74208), BlobReader.ReadInt32(74212));
            this.customPasswordErrorIcon.Name = StringPool.ReadString(118848);
            this.customPasswordErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(74216), BlobReader.ReadInt32(74220));
            this.customPasswordErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(74224)));
            this.customPasswordErrorIcon.TabIndex = BlobReader.ReadInt32(74228);
            this.customPasswordErrorIcon.TabStop = BlobReader.ReadInt32(74232) != 0;
            this.customPasswordErrorIcon.Tag = StringPool.ReadString(327);
            this.customPasswordErrorIcon.Visible = BlobReader.ReadInt32(74236) != 0;
            //
            //customCredentialsCheckBox
            //
            this.customCredentialsCheckBox.AutoSize = BlobReader.ReadInt32(74240) != 0;
            this.customCredentialsCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74244), BlobReader.ReadInt32(74248));
            this.customCredentialsCheckBox.Name = StringPool.ReadString(118871);
            this.customCredentialsCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74252), BlobReader.ReadInt32(74256));
            this.customCredentialsCheckBox.TabIndex = BlobReader.ReadInt32(74260);
            this.customCredentialsCheckBox.Text = StringPool.ReadString(118916);
            this.customCredentialsCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(74264) != 0;
            this.customCredentialsCheckBox.CheckedChanged += new System.EventHandler(this.customCredentialsCheckBox_CheckedChanged);
            //
            //officeAdminRadio
            //
            this.officeAdminRadio.AutoSize = BlobReader.ReadInt32(74268) != 0;
            this.officeAdminRadio.Location = new System.Drawing.Point(BlobReader.ReadInt32(74272), BlobReader.ReadInt32(74276));
            this.officeAdminRadio.Name = StringPool.ReadString(118975);
            this.officeAdminRadio.Size = new System.Drawing.Size(BlobReader.ReadInt32(74280), BlobReader.ReadInt32(74284));
            this.officeAdminRadio.TabIndex = BlobReader.ReadInt32(74288);
            this.officeAdminRadio.Text = StringPool.ReadString(119014);
            this.officeAdminRadio.UseVisualStyleBackColor = BlobReader.ReadInt32(74292) != 0;
            //
            //officeUserRadio
            //
            this.officeUserRadio.AutoSize = BlobReader.ReadInt32(74296) != 0;
            this.officeUserRadio.Checked = BlobReader.ReadInt32(74300) != 0;
            this.officeUserRadio.Location = new System.Drawing.Point(BlobReader.ReadInt32(74304), BlobReader.ReadInt32(74308));
            this.officeUserRadio.Name = StringPool.ReadString(119047);
            this.officeUserRadio.Size = new System.Drawing.Size(BlobReader.ReadInt32(74312), BlobReader.ReadInt32(74316));
            this.officeUserRadio.TabIndex = BlobReader.ReadInt32(74320);
            this.officeUserRadio.TabStop = BlobReader.ReadInt32(74324) != 0;
            this.officeUserRadio.Text = StringPool.ReadString(119078);
            this.officeUserRadio.UseVisualStyleBackColor = BlobReader.ReadInt32(74328) != 0;
            this.officeUserRadio.CheckedChanged += new System.EventHandler(this.officeUserRadio_CheckedChanged);
            //
            //customUpnErrorIcon
            //
            this.customUpnErrorIcon.ErrorImage = UiResources.ErrorIcon;
            this.customUpnErrorIcon.Image = UiResources.WarningIcon;
            this.customUpnErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(74332), BlobReader.ReadInt32(74336));
            this.customUpnErrorIcon.Name = StringPool.ReadString(93677);
            this.customUpnErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(74340), BlobReader.ReadInt32(74344));
            this.customUpnErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(74348)));
            this.customUpnErrorIcon.TabIndex = BlobReader.ReadInt32(74352);
            this.customUpnErrorIcon.TabStop = BlobReader.ReadInt32(74356) != 0;
            this.customUpnErrorIcon.Tag = StringPool.ReadString(327);
            this.customUpnErrorIcon.Visible = BlobReader.ReadInt32(74360) != 0;
            //
            //officeMfaCheckBox
            //
            this.officeMfaCheckBox.AutoSize = BlobReader.ReadInt32(74364) != 0;
            this.officeMfaCheckBox.Checked = BlobReader.ReadInt32(74368) != 0;
            this.officeMfaCheckBox.CheckState = ((System.Windows.Forms.CheckState)(BlobReader.ReadInt32(74372)));
            this.officeMfaCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74376), BlobReader.ReadInt32(74380));
            this.officeMfaCheckBox.Margin = new System.Windows.Forms.Padding(BlobReader.ReadInt32(74384));
            this.officeMfaCheckBox.Name = StringPool.ReadString(119107);
            this.officeMfaCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74388), BlobReader.ReadInt32(74392));
            this.officeMfaCheckBox.TabIndex = BlobReader.ReadInt32(74396);
            this.officeMfaCheckBox.Text = StringPool.ReadString(60471);
            this.officeMfaCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(74400) != 0;
            //
            //domainErrorIcon
            //
            this.domainErrorIcon.ErrorImage = UiResources.ErrorIcon;
            this.domainErrorIcon.Image = UiResources.WarningIcon;
            this.domainErrorIcon.Location = new System.Drawing.Point(BlobReader.ReadInt32(74404), BlobReader.ReadInt32(74408));
            this.domainErrorIcon.Name = StringPool.ReadString(119150);
            this.domainErrorIcon.Size = new System.Drawing.Size(BlobReader.ReadInt32(74412), BlobReader.ReadInt32(74416));
            this.domainErrorIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(BlobReader.ReadInt32(74420)));
            this.domainErrorIcon.TabIndex = BlobReader.ReadInt32(74424);
            this.domainErrorIcon.TabStop = BlobReader.ReadInt32(74428) != 0;
            this.domainErrorIcon.Tag = StringPool.ReadString(327);
            this.domainErrorIcon.Visible = BlobReader.ReadInt32(74432) != 0;
            //
            //customUpnTextBox
            //
            this.customUpnTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74436), BlobReader.ReadInt32(74440));
            this.customUpnTextBox.Name = StringPool.ReadString(119191);
            this.customUpnTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74444), BlobReader.ReadInt32(74448));
            this.customUpnTextBox.TabIndex = BlobReader.ReadInt32(74452);
            //
            //customPasswordTextBox
            //
            this.customPasswordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74456), BlobReader.ReadInt32(74460));
            this.customPasswordTextBox.Name = StringPool.ReadString(119224);
            this.customPasswordTextBox.PasswordChar = ((char)(BlobReader.ReadInt32(74464)));
            this.customPasswordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74468), BlobReader.ReadInt32(74472));
            this.customPasswordTextBox.TabIndex = BlobReader.ReadInt32(74476);
            this.customPasswordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(74480) != 0;
            //
            //customPasswordLabel
            //
            this.customPasswordLabel.AutoSize = BlobReader.ReadInt32(74484) != 0;
            this.customPasswordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(74488), BlobReader.ReadInt32(74492));
            this.customPasswordLabel.Name = StringPool.ReadString(20773);
            this.customPasswordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(74496), BlobReader.ReadInt32(74500));
            this.customPasswordLabel.TabIndex = BlobReader.ReadInt32(74504);
            this.customPasswordLabel.Text = StringPool.ReadString(523);
            //
            //domainTextBox
            //
            this.domainTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(74508), BlobReader.ReadInt32(74512));
            this.domainTextBox.Name = StringPool.ReadString(119257);
            this.domainTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(74516), BlobReader.ReadInt32(74520));
            this.domainTextBox.TabIndex = BlobReader.ReadInt32(74524);
            //
            //buttonPanel
            //
            this.buttonPanel.Controls.Add(this.cancelButton);
            this.buttonPanel.Controls.Add(this.okButton);
            this.buttonPanel.Dock = ((System.Windows.Forms.DockStyle)(BlobReader.ReadInt32(74528)));
            this.buttonPanel.Location = new System.Drawing.Point(BlobReader.ReadInt32(74532), BlobReader.ReadInt32(74536));
            this.buttonPanel.Name = StringPool.ReadString(119284);
            this.buttonPanel.Size = new System.Drawing.Size(BlobReader.ReadInt32(74540), BlobReader.ReadInt32(74544));
            this.buttonPanel.TabIndex = BlobReader.ReadInt32(74548);
            //
            //MailSettingsDialog
            //
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(74552), BlobReader.ReadSingle(74556));
            this.AutoScaleMode = ((System.Windows.Forms.AutoScaleMode)(BlobReader.ReadInt32(74560)));
            this.AutoSizeMode = ((System.Windows.Forms.AutoSizeMode)(BlobReader.ReadInt32(74564)));
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(74568), BlobReader.ReadInt32(74572));
            this.ControlBox = BlobReader.ReadInt32(74576) != 0;
            this.Controls.Add(this.buttonPanel);
            this.Controls.Add(this.groupsPanel);
            this.FormBorderStyle = ((System.Windows.Forms.FormBorderStyle)(BlobReader.ReadInt32(74580)));
            this.MaximizeBox = BlobReader.ReadInt32(74584) != 0;
            this.Name = StringPool.ReadString(119309);
            this.Padding = new System.Windows.Forms.Padding(BlobReader.ReadInt32(74588));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(BlobReader.ReadInt32(74592)));
            this.Text = StringPool.ReadString(119336);
            this.mainGroup.ResumeLayout(BlobReader.ReadInt32(74596) != 0);
            this.mainGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailboxErrorIcon)).EndInit();
            this.credentialsGroup.ResumeLayout(BlobReader.ReadInt32(74600) != 0);
            this.credentialsGroup.PerformLayout();
            this.groupsPanel.ResumeLayout(BlobReader.ReadInt32(74604) != 0);
            this.groupsPanel.PerformLayout();
            this.settingsGroup.ResumeLayout(BlobReader.ReadInt32(74608) != 0);
            this.settingsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.userNameErrorIcon)).EndInit();
            this.officeGroup.ResumeLayout(BlobReader.ReadInt32(74612) != 0);
            this.officeGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customPasswordErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customUpnErrorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.domainErrorIcon)).EndInit();
            this.buttonPanel.ResumeLayout(BlobReader.ReadInt32(74616) != 0);
            this.ResumeLayout(BlobReader.ReadInt32(74620) != 0);
            this.PerformLayout();
        }

        internal static ExchangeConnection OpenDialog(bool perMachine, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction) {
            MailSettingsDialog dialog = new MailSettingsDialog(UiResources.MailSettingsCaption, perMachine, userInteraction);
            try {
                dialog.LoadSettings();
                if ( dialog.ShowDialog() == (DialogResult)BlobReader.ReadInt32(74624) ) {
                    ExchangeConnection connection = new ExchangeConnection(userInteraction);
                    dialog.SaveTo(connection);
                    connection.Confirmed = BlobReader.ReadInt32(74628) != 0;
                    connection.Operations = new RecipientSearcher(userInteraction);
                    return connection;
                }
            } finally {
                if ( dialog != null ) {
                    dialog.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// Edits a connection: the dialog opens with its settings, and OK writes them back to it.
        /// </summary>
        internal static DialogResult ShowSettings(ExchangeConnection connection, bool perMachine, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction) {
            using ( MailSettingsDialog dialog = new MailSettingsDialog(UiResources.MailSettingsCaption, perMachine, userInteraction) ) {
                dialog.mailboxTextBox.Text = connection.Mailbox;
                dialog.office365Radio.Checked = connection.IsExchangeOnline;
                dialog.domainUserRadio.Checked = !connection.IsExchangeOnline;
                dialog.rememberCredentialsCheckBox.Checked = connection.SavePassword;
                string password = PasswordHelper.Decrypt(connection.Password);
                if ( !connection.IsExchangeOnline ) {
                    dialog.userNameTextBox.Text = connection.UserName;
                    dialog.passwordTextBox.Text = password;
                    dialog.userMfaCheckBox.Checked = connection.UseMfa;
                } else {
                    dialog.officeUserRadio.Checked = string.IsNullOrEmpty(connection.Domain);
                    dialog.officeAdminRadio.Checked = !string.IsNullOrEmpty(connection.Domain);
                    dialog.domainTextBox.Text = connection.Domain;
                    dialog.customCredentialsCheckBox.Checked = !string.IsNullOrEmpty(connection.UserName);
                    dialog.customUpnTextBox.Text = connection.UserName;
                    dialog.customPasswordTextBox.Text = password;
                    dialog.officeMfaCheckBox.Checked = connection.UseMfa;
                }
                dialog.LoadSettings();
                DialogResult result = dialog.ShowDialog();
                if ( result == DialogResult.OK ) {
                    dialog.SaveTo(connection);
                }
                return result;
            }
        }

        /// <summary>
        /// Writes the entered settings to a connection, its password encrypted.
        /// </summary>
        private void SaveTo(ExchangeConnection connection) {
            connection.Mailbox = mailboxTextBox.Text;
            connection.IsExchangeOnline = !domainUserRadio.Checked;
            connection.SavePassword = rememberCredentialsCheckBox.Checked;
            if ( !connection.IsExchangeOnline ) {
                connection.Domain = "";
                connection.UserName = userNameTextBox.Text;
                connection.Password = string.IsNullOrEmpty(passwordTextBox.Text) ? "" : PasswordHelper.Encrypt(passwordTextBox.Text);
                connection.UseMfa = userMfaCheckBox.Checked;
            } else {
                bool useCustomCredentials = !officeUserRadio.Checked && customCredentialsCheckBox.Checked;
                connection.Domain = officeUserRadio.Checked ? "" : domainTextBox.Text;
                connection.UserName = useCustomCredentials ? customUpnTextBox.Text : "";
                if ( useCustomCredentials && !string.IsNullOrEmpty(customPasswordTextBox.Text) ) {
                    connection.Password = PasswordHelper.Encrypt(customPasswordTextBox.Text);
                } else {
                    connection.Password = "";
                }
                connection.UseMfa = officeMfaCheckBox.Checked;
            }
        }

        private void okButton_Click(object sender, EventArgs e) {
            if ( ! ValidateInput() ) {
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(74676);
                return;
            }
            this.DialogResult = (DialogResult)BlobReader.ReadInt32(74680);
        }

        private bool ValidateInput() {
            bool valid = BlobReader.ReadInt32(74684) != 0;
            if ( string.IsNullOrEmpty(mailboxTextBox.Text) ) {
                mailboxErrorIcon.Visible = BlobReader.ReadInt32(74688) != 0;
                valid = BlobReader.ReadInt32(74692) != 0;
            } else {
                mailboxErrorIcon.Visible = BlobReader.ReadInt32(74696) != 0;
            }
            domainErrorIcon.Visible = BlobReader.ReadInt32(74700) != 0;
            customUpnErrorIcon.Visible = BlobReader.ReadInt32(74704) != 0;
            customPasswordErrorIcon.Visible = BlobReader.ReadInt32(74708) != 0;
            if ( office365Radio.Checked ) {
                if ( officeAdminRadio.Checked ) {
                    if ( string.IsNullOrEmpty(domainTextBox.Text) ) {
                        domainErrorIcon.Visible = BlobReader.ReadInt32(74712) != 0;
                        valid = BlobReader.ReadInt32(74716) != 0;
                    }
                    if ( customCredentialsCheckBox.Checked ) {
                        if ( string.IsNullOrEmpty(customUpnTextBox.Text) ) {
                            customUpnErrorIcon.Visible = BlobReader.ReadInt32(74720) != 0;
                            valid = BlobReader.ReadInt32(74724) != 0;
                        }
                    }
                    if ( customCredentialsCheckBox.Checked ) {
                        if ( string.IsNullOrEmpty(customPasswordTextBox.Text) ) {
                            customPasswordErrorIcon.Visible = BlobReader.ReadInt32(74728) != 0;
                            valid = BlobReader.ReadInt32(74732) != 0;
                        }
                    }
                }
            }
            if ( domainUserRadio.Checked ) {
                if ( string.IsNullOrEmpty(userNameTextBox.Text) ) {
                    userNameErrorIcon.Visible = BlobReader.ReadInt32(74736) != 0;
                    valid = BlobReader.ReadInt32(74740) != 0;
                }
            } else {
                userNameErrorIcon.Visible = BlobReader.ReadInt32(74744) != 0;
            }
            if ( domainUserRadio.Checked ) {
                if ( ! string.IsNullOrEmpty(userNameTextBox.Text) ) {
                    RecipientFilter filter = new RecipientFilter();
                    filter.recipientAddress = null;
                    try {
                        filter.recipientAddress = new System.Net.Mail.MailAddress(userNameTextBox.Text.Trim().ToLower());
                        if ( allowedUserDomains != null ) {
                            if ( ! Array.Exists(allowedUserDomains, new Predicate<string>(filter.MatchesRecipient)) ) {
                                userInteraction.ShowMessage(null, string.Format(UiResources.UserDomainNotAllowed, userDomainsSetting.Replace(StringPool.ReadString(119383), StringPool.ReadString(88183))), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(74748), BlobReader.ReadInt32(74752) != 0);
                                valid = BlobReader.ReadInt32(74756) != 0;
                            }
                        }
                    } catch ( FormatException ex ) {
                        Logger.Instance.LogException(ex, StringPool.ReadString(119309), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(74760), BlobReader.ReadInt32(74764) != 0, BlobReader.ReadInt32(74768) != 0, BlobReader.ReadInt32(74772));
                        userInteraction.ShowMessage(null, UiResources.InvalidEmailAddress, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(74776), BlobReader.ReadInt32(74780) != 0);
                        valid = BlobReader.ReadInt32(74784) != 0;
                    }
                }
            }
            if ( office365Radio.Checked ) {
                if ( officeAdminRadio.Checked && allowedOfficeDomains != null && allowedOfficeDomains.Length > BlobReader.ReadInt32(74788) ) {
                    if ( ! string.IsNullOrEmpty(domainTextBox.Text) ) {
                        if ( ! Array.Exists(allowedOfficeDomains, new Predicate<string>(MatchesOfficeDomain)) ) {
                            userInteraction.ShowMessage(null, string.Format(UiResources.OfficeDomainNotAllowed, officeDomainsSetting.Replace(StringPool.ReadString(119383), StringPool.ReadString(88183))), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(74792), BlobReader.ReadInt32(74796) != 0);
                            valid = BlobReader.ReadInt32(74800) != 0;
                        }
                    }
                }
            }
            return valid;
        }

        private void domainUserRadio_CheckedChanged(object sender, EventArgs e) {
            settingsGroup.Visible = domainUserRadio.Checked;
            if ( domainUserRadio.Checked ) {
                modeIcon.Image = UiResources.DomainUserIcon;
                LoadSettings();
            }
        }

        private void LoadSettings() {
            if ( domainUserRadio.Checked ) {
                modeIcon.Image = UiResources.DomainUserIcon;
                settingsGroup.Enabled = domainUserRadio.Enabled;
                if ( (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(60730), StringPool.ReadString(72945)) != BlobReader.ReadInt32(74824) ) {
                    return;
                }
                int userMode = (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(60730), SettingsRegistryName.UserDomainMode);
                if ( userMode == BlobReader.ReadInt32(74828) ) {
                    userDomainsSetting = SettingsRegistry.GetString(perMachine, StringPool.ReadString(60730), SettingsRegistryName.UserDomains);
                    allowedUserDomains = null;
                    if ( string.IsNullOrEmpty(userDomainsSetting) ) {
                        return;
                    }
                    userDomainsSetting = userDomainsSetting.ToLower();
                    userDomainsSetting = userDomainsSetting.Replace(StringPool.ReadString(2281), "");
                    char[] separators = new char[BlobReader.ReadInt32(74832)];
                    separators[BlobReader.ReadInt32(74836)] = (char)BlobReader.ReadInt32(74840);
                    allowedUserDomains = userDomainsSetting.Split(separators);
                }
            }
            if ( office365Radio.Checked ) {
                settingsGroup.Enabled = office365Radio.Enabled;
                if ( (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(73052), StringPool.ReadString(73097)) != BlobReader.ReadInt32(74844) ) {
                    return;
                }
                int officeMode = (int)SettingsRegistry.GetValue(perMachine, StringPool.ReadString(73052), SettingsRegistryName.OfficeDomainMode);
                if ( officeMode == 0 ) {
                    domainTextBox.Text = string.Empty;
                    domainTextBox.Enabled = BlobReader.ReadInt32(74848) != 0;
                    officeAdminRadio.Checked = BlobReader.ReadInt32(74852) != 0;
                    officeAdminRadio.Enabled = BlobReader.ReadInt32(74856) != 0;
                    officeUserRadio.Checked = BlobReader.ReadInt32(74860) != 0;
                    officeUserRadio.Enabled = BlobReader.ReadInt32(74864) != 0;
                    return;
                }
                if ( officeMode == BlobReader.ReadInt32(74868) ) {
                    officeDomainsSetting = SettingsRegistry.GetString(perMachine, StringPool.ReadString(73052), SettingsRegistryName.OfficeDomains);
                    if ( string.IsNullOrEmpty(officeDomainsSetting) ) {
                        return;
                    }
                    officeDomainsSetting = officeDomainsSetting.ToLower();
                    officeDomainsSetting = officeDomainsSetting.Replace(StringPool.ReadString(2281), "");
                    officeAdminRadio.Checked = BlobReader.ReadInt32(74872) != 0;
                    officeAdminRadio.Enabled = BlobReader.ReadInt32(74876) != 0;
                    officeUserRadio.Checked = BlobReader.ReadInt32(74880) != 0;
                    officeUserRadio.Enabled = BlobReader.ReadInt32(74884) != 0;
                    char[] separators = new char[BlobReader.ReadInt32(74888)];
                    separators[BlobReader.ReadInt32(74892)] = (char)BlobReader.ReadInt32(74896);
                    allowedOfficeDomains = officeDomainsSetting.Split(separators);
                    if ( allowedOfficeDomains.Length == BlobReader.ReadInt32(74900) ) {
                        domainTextBox.Text = allowedOfficeDomains[BlobReader.ReadInt32(74904)];
                        domainTextBox.Enabled = BlobReader.ReadInt32(74908) != 0;
                    }
                }
            }
        }

        private void office365Radio_CheckedChanged(object sender, EventArgs e) {
            officeGroup.Visible = office365Radio.Checked;
            if ( office365Radio.Checked ) {
                modeIcon.Image = UiResources.Cloud;
                LoadSettings();
            }
        }

        /// <summary>
        /// The tenant's domain and other credentials are entered only to connect as an
        /// administrator.
        /// </summary>
        private void UpdateOfficeAdminControls(bool isAdmin) {
            domainTextBox.Enabled = isAdmin;
            customCredentialsCheckBox.Enabled = isAdmin;
        }

        private void officeUserRadio_CheckedChanged(object sender, EventArgs e) {
            UpdateOfficeAdminControls(officeAdminRadio.Checked);
        }

        private void customCredentialsCheckBox_CheckedChanged(object sender, EventArgs e) {
            customUpnLabel.Enabled = customCredentialsCheckBox.Checked;
            customUpnTextBox.Enabled = customCredentialsCheckBox.Checked;
            customPasswordLabel.Enabled = customCredentialsCheckBox.Checked;
            customPasswordTextBox.Enabled = customCredentialsCheckBox.Checked;
            officeMfaCheckBox.Enabled = customCredentialsCheckBox.Checked;
        }

        private bool MatchesOfficeDomain(string domain) {
            return string.Equals(domain, domainTextBox.Text.Trim().ToLower());
        }

        private sealed class RecipientFilter {
            public System.Net.Mail.MailAddress recipientAddress;

            public bool MatchesRecipient(string domain) {
                return string.Equals(domain, recipientAddress.Host);
            }
        }
    }
}
