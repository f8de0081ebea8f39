/*
 * Shows a modal form that collects a person's names, alias, principal name, password and domain,
 * checks them, and runs one PowerShell cmdlet on a given server. Prompt is the entry point. It
 * returns null early unless the license is activated. Otherwise it wires the host and executor,
 * fills the domain list, applies stored settings to two check boxes, shows the form, and returns
 * the display name only for one dialog result. Edits in the first name, last name and initials
 * boxes rebuild the display name, and each display-name change then recomputes the alias, the
 * principal name and sometimes the name field. A Create click runs ValidateInput, builds the
 * command, and hands it to ExecuteCommand and ShowResults, which report the outcome and set
 * DialogResult.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Drawing;
    using System.Management.Automation;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure.Interfaces;
    using LordeTro.Shared.Infrastructure.Models;

    /// <summary>
    /// Layout values and user-visible strings all come from BlobReader and StringPool lookups at
    /// fixed offsets, so changing a control's look means changing the value stored at its offset.
    /// </summary>
    internal sealed class ExchangeTaskDialog5 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.GroupBox userGroupBox;
        private System.Windows.Forms.CheckBox policyCheckBox;
        private System.Windows.Forms.TextBox confirmPasswordTextBox;
        private System.Windows.Forms.Label confirmPasswordLabel;
        private System.Windows.Forms.ComboBox domainComboBox;
        private System.Windows.Forms.TextBox nameTextBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox userPrincipalNameTextBox;
        private System.Windows.Forms.TextBox displayNameTextBox;
        private System.Windows.Forms.TextBox lastNameTextBox;
        private System.Windows.Forms.TextBox firstNameTextBox;
        private System.Windows.Forms.Label userPrincipalNameLabel;
        private System.Windows.Forms.Label displayNameLabel;
        private System.Windows.Forms.Label lastNameLabel;
        private System.Windows.Forms.Label firstNameLabel;
        private System.Windows.Forms.PictureBox iconPictureBox;
        private System.Windows.Forms.PictureBox passwordWarningPictureBox;
        private System.Windows.Forms.PictureBox userPrincipalNameWarningPictureBox;
        private System.Windows.Forms.PictureBox displayNameWarningPictureBox;
        private System.Windows.Forms.Label separatorLabel;
        private System.Windows.Forms.PictureBox nameWarningPictureBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.CheckBox lastNameFirstCheckBox;
        private System.Windows.Forms.TextBox initialsTextBox;
        private System.Windows.Forms.Label initialsLabel;
        private System.Windows.Forms.PictureBox aliasWarningPictureBox;
        private System.Windows.Forms.TextBox aliasTextBox;
        private System.Windows.Forms.Label aliasLabel;
        /// <summary>
        /// Holds the command built by the latest Create click; it is rebuilt on every valid click
        /// and only ever passed to ExecuteCommand.
        /// </summary>
        private LordeTro.Shared.Domain.PowerShell.CmdletCommand currentCommand;
        /// <summary>
        /// Created per dialog in Prompt for the chosen server; ShowResults reads this same
        /// instance's Errors after Execute, so it must be the object that ran the command.
        /// </summary>
        private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;
        /// <summary>
        /// Must be assigned before any display-name edit, because OnDisplayNameTextChanged reads
        /// its Name on every change.
        /// </summary>
        private LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost exchangeHost;
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        /// <summary>
        /// Private, so instances come only from Prompt. Font is set before InitializeComponent so
        /// that child controls which set no font of their own pick it up when they are added.
        /// </summary>
        private ExchangeTaskDialog5(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction)
        {
            this.Font = System.Drawing.SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.userInteraction = userInteraction;
            // Overwrites the title text that InitializeComponent just assigned.
            this.titleLabel.Text = "";
            // Has to run after InitializeComponent, since the combo box exists only from then on;
            // Prompt fills the list later.
            ExchangeHelpers.ClearComboBox(this.domainComboBox);
        }

        /// <summary>
        /// The null check lets this run when no designer container was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (null != this.components)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout, and brackets the picture-box setup with
        /// BeginInit and EndInit. It then sets each property from the offset tables, wires the
        /// event handlers and resumes layout. AcceptButton is createButton, so pressing Enter also
        /// runs OnCreateClick. cancelButton gets its DialogResult from the table, and the text
        /// boxes share OnTextBoxEnter.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.createButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.userGroupBox = new System.Windows.Forms.GroupBox();
            this.aliasWarningPictureBox = new System.Windows.Forms.PictureBox();
            this.aliasTextBox = new System.Windows.Forms.TextBox();
            this.aliasLabel = new System.Windows.Forms.Label();
            this.initialsTextBox = new System.Windows.Forms.TextBox();
            this.initialsLabel = new System.Windows.Forms.Label();
            this.lastNameFirstCheckBox = new System.Windows.Forms.CheckBox();
            this.nameWarningPictureBox = new System.Windows.Forms.PictureBox();
            this.separatorLabel = new System.Windows.Forms.Label();
            this.passwordWarningPictureBox = new System.Windows.Forms.PictureBox();
            this.userPrincipalNameWarningPictureBox = new System.Windows.Forms.PictureBox();
            this.displayNameWarningPictureBox = new System.Windows.Forms.PictureBox();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.policyCheckBox = new System.Windows.Forms.CheckBox();
            this.confirmPasswordTextBox = new System.Windows.Forms.TextBox();
            this.confirmPasswordLabel = new System.Windows.Forms.Label();
            this.domainComboBox = new System.Windows.Forms.ComboBox();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.passwordTextBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.userPrincipalNameTextBox = new System.Windows.Forms.TextBox();
            this.displayNameTextBox = new System.Windows.Forms.TextBox();
            this.lastNameTextBox = new System.Windows.Forms.TextBox();
            this.firstNameTextBox = new System.Windows.Forms.TextBox();
            this.userPrincipalNameLabel = new System.Windows.Forms.Label();
            this.displayNameLabel = new System.Windows.Forms.Label();
            this.lastNameLabel = new System.Windows.Forms.Label();
            this.firstNameLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.userGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aliasWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPrincipalNameWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.SuspendLayout();

            titleLabel.AutoSize = BlobReader.ReadInt32(5340) != 0;
            titleLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(5344), (System.Drawing.FontStyle)BlobReader.ReadInt32(5348), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(5352), (byte)BlobReader.ReadInt32(5356));
            titleLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5360), BlobReader.ReadInt32(5364));
            titleLabel.Name = StringPool.ReadString(2290);
            titleLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5368), BlobReader.ReadInt32(5372));
            titleLabel.TabIndex = BlobReader.ReadInt32(5376);
            titleLabel.Text = StringPool.ReadString(2305);

            descriptionLabel.AutoSize = BlobReader.ReadInt32(5380) != 0;
            descriptionLabel.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(5384), (System.Drawing.FontStyle)BlobReader.ReadInt32(5388), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(5392), (byte)BlobReader.ReadInt32(5396));
            descriptionLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5400), BlobReader.ReadInt32(5404));
            descriptionLabel.Name = StringPool.ReadString(2330);
            descriptionLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5408), BlobReader.ReadInt32(5412));
            descriptionLabel.TabIndex = BlobReader.ReadInt32(5416);
            descriptionLabel.Text = StringPool.ReadString(2357);

            createButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(5420), BlobReader.ReadInt32(5424));
            createButton.Name = StringPool.ReadString(241);
            createButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(5428), BlobReader.ReadInt32(5432));
            createButton.TabIndex = BlobReader.ReadInt32(5436);
            createButton.Text = StringPool.ReadString(2380);
            createButton.UseVisualStyleBackColor = BlobReader.ReadInt32(5440) != 0;
            createButton.Click += new System.EventHandler(this.OnCreateClick);

            cancelButton.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(5444);
            cancelButton.Location = new System.Drawing.Point(BlobReader.ReadInt32(5448), BlobReader.ReadInt32(5452));
            cancelButton.Name = StringPool.ReadString(2395);
            cancelButton.Size = new System.Drawing.Size(BlobReader.ReadInt32(5456), BlobReader.ReadInt32(5460));
            cancelButton.TabIndex = BlobReader.ReadInt32(5464);
            cancelButton.Text = StringPool.ReadString(2420);
            cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(5468) != 0;

            userGroupBox.Controls.Add(this.aliasWarningPictureBox);
            userGroupBox.Controls.Add(this.aliasTextBox);
            userGroupBox.Controls.Add(this.aliasLabel);
            userGroupBox.Controls.Add(this.initialsTextBox);
            userGroupBox.Controls.Add(this.initialsLabel);
            userGroupBox.Controls.Add(this.lastNameFirstCheckBox);
            userGroupBox.Controls.Add(this.nameWarningPictureBox);
            userGroupBox.Controls.Add(this.separatorLabel);
            userGroupBox.Controls.Add(this.passwordWarningPictureBox);
            userGroupBox.Controls.Add(this.userPrincipalNameWarningPictureBox);
            userGroupBox.Controls.Add(this.displayNameWarningPictureBox);
            userGroupBox.Controls.Add(this.titleLabel);
            userGroupBox.Controls.Add(this.descriptionLabel);
            userGroupBox.Controls.Add(this.iconPictureBox);
            userGroupBox.Controls.Add(this.policyCheckBox);
            userGroupBox.Controls.Add(this.confirmPasswordTextBox);
            userGroupBox.Controls.Add(this.confirmPasswordLabel);
            userGroupBox.Controls.Add(this.domainComboBox);
            userGroupBox.Controls.Add(this.nameTextBox);
            userGroupBox.Controls.Add(this.nameLabel);
            userGroupBox.Controls.Add(this.passwordTextBox);
            userGroupBox.Controls.Add(this.passwordLabel);
            userGroupBox.Controls.Add(this.userPrincipalNameTextBox);
            userGroupBox.Controls.Add(this.displayNameTextBox);
            userGroupBox.Controls.Add(this.lastNameTextBox);
            userGroupBox.Controls.Add(this.firstNameTextBox);
            userGroupBox.Controls.Add(this.userPrincipalNameLabel);
            userGroupBox.Controls.Add(this.displayNameLabel);
            userGroupBox.Controls.Add(this.lastNameLabel);
            userGroupBox.Controls.Add(this.firstNameLabel);
            userGroupBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5472), BlobReader.ReadInt32(5476));
            userGroupBox.Name = StringPool.ReadString(265);
            userGroupBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5480), BlobReader.ReadInt32(5484));
            userGroupBox.TabIndex = BlobReader.ReadInt32(5488);
            userGroupBox.TabStop = BlobReader.ReadInt32(5492) != 0;

            aliasWarningPictureBox.Image = UiResources.E01_Arrow;
            aliasWarningPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5496), BlobReader.ReadInt32(5500));
            aliasWarningPictureBox.Name = StringPool.ReadString(2565);
            aliasWarningPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5504), BlobReader.ReadInt32(5508));
            aliasWarningPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5512);
            aliasWarningPictureBox.TabIndex = BlobReader.ReadInt32(5516);
            aliasWarningPictureBox.TabStop = BlobReader.ReadInt32(5520) != 0;
            aliasWarningPictureBox.Tag = StringPool.ReadString(327);
            aliasWarningPictureBox.Visible = BlobReader.ReadInt32(5524) != 0;

            aliasTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5528), BlobReader.ReadInt32(5532));
            aliasTextBox.MaxLength = BlobReader.ReadInt32(5536);
            aliasTextBox.Name = StringPool.ReadString(2596);
            aliasTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5540), BlobReader.ReadInt32(5544));
            aliasTextBox.TabIndex = BlobReader.ReadInt32(5548);
            aliasTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);
            aliasTextBox.Leave += new System.EventHandler(this.OnAliasLeave);

            aliasLabel.AutoSize = BlobReader.ReadInt32(5552) != 0;
            aliasLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5556), BlobReader.ReadInt32(5560));
            aliasLabel.Name = StringPool.ReadString(2621);
            aliasLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5564), BlobReader.ReadInt32(5568));
            aliasLabel.TabIndex = BlobReader.ReadInt32(5572);
            aliasLabel.Text = StringPool.ReadString(2642);

            initialsTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5576), BlobReader.ReadInt32(5580));
            initialsTextBox.Name = StringPool.ReadString(2655);
            initialsTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5584), BlobReader.ReadInt32(5588));
            initialsTextBox.TabIndex = BlobReader.ReadInt32(5592);
            initialsTextBox.TextChanged += new System.EventHandler(this.OnInitialsTextChanged);
            initialsTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            initialsLabel.AutoSize = BlobReader.ReadInt32(5596) != 0;
            initialsLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5600), BlobReader.ReadInt32(5604));
            initialsLabel.Name = StringPool.ReadString(2686);
            initialsLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5608), BlobReader.ReadInt32(5612));
            initialsLabel.TabIndex = BlobReader.ReadInt32(5616);
            initialsLabel.Text = StringPool.ReadString(2713);

            lastNameFirstCheckBox.AutoSize = BlobReader.ReadInt32(5620) != 0;
            lastNameFirstCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5624), BlobReader.ReadInt32(5628));
            lastNameFirstCheckBox.Name = StringPool.ReadString(2732);
            lastNameFirstCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5632), BlobReader.ReadInt32(5636));
            lastNameFirstCheckBox.TabIndex = BlobReader.ReadInt32(5640);
            lastNameFirstCheckBox.Text = StringPool.ReadString(2767);
            lastNameFirstCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(5644) != 0;
            lastNameFirstCheckBox.CheckedChanged += new System.EventHandler(this.OnNameOrderChanged);

            nameWarningPictureBox.Image = UiResources.E01_Arrow;
            nameWarningPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5648), BlobReader.ReadInt32(5652));
            nameWarningPictureBox.Name = StringPool.ReadString(2838);
            nameWarningPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5656), BlobReader.ReadInt32(5660));
            nameWarningPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5664);
            nameWarningPictureBox.TabIndex = BlobReader.ReadInt32(5668);
            nameWarningPictureBox.TabStop = BlobReader.ReadInt32(5672) != 0;
            nameWarningPictureBox.Tag = StringPool.ReadString(327);
            nameWarningPictureBox.Visible = BlobReader.ReadInt32(5676) != 0;

            separatorLabel.BorderStyle = (System.Windows.Forms.BorderStyle)BlobReader.ReadInt32(5680);
            separatorLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5684), BlobReader.ReadInt32(5688));
            separatorLabel.Name = StringPool.ReadString(2883);
            separatorLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5692), BlobReader.ReadInt32(5696));
            separatorLabel.TabIndex = BlobReader.ReadInt32(5700);

            passwordWarningPictureBox.Image = UiResources.E01_Arrow;
            passwordWarningPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5704), BlobReader.ReadInt32(5708));
            passwordWarningPictureBox.Name = StringPool.ReadString(290);
            passwordWarningPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5712), BlobReader.ReadInt32(5716));
            passwordWarningPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5720);
            passwordWarningPictureBox.TabIndex = BlobReader.ReadInt32(5724);
            passwordWarningPictureBox.TabStop = BlobReader.ReadInt32(5728) != 0;
            passwordWarningPictureBox.Tag = StringPool.ReadString(327);
            passwordWarningPictureBox.Visible = BlobReader.ReadInt32(5732) != 0;

            userPrincipalNameWarningPictureBox.Image = UiResources.E01_Arrow;
            userPrincipalNameWarningPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5736), BlobReader.ReadInt32(5740));
            userPrincipalNameWarningPictureBox.Name = StringPool.ReadString(542);
            userPrincipalNameWarningPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5744), BlobReader.ReadInt32(5748));
            userPrincipalNameWarningPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5752);
            userPrincipalNameWarningPictureBox.TabIndex = BlobReader.ReadInt32(5756);
            userPrincipalNameWarningPictureBox.TabStop = BlobReader.ReadInt32(5760) != 0;
            userPrincipalNameWarningPictureBox.Tag = StringPool.ReadString(327);
            userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(5764) != 0;

            displayNameWarningPictureBox.Image = UiResources.E01_Arrow;
            displayNameWarningPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5768), BlobReader.ReadInt32(5772));
            displayNameWarningPictureBox.Name = StringPool.ReadString(2902);
            displayNameWarningPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5776), BlobReader.ReadInt32(5780));
            displayNameWarningPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5784);
            displayNameWarningPictureBox.TabIndex = BlobReader.ReadInt32(5788);
            displayNameWarningPictureBox.TabStop = BlobReader.ReadInt32(5792) != 0;
            displayNameWarningPictureBox.Tag = StringPool.ReadString(327);
            displayNameWarningPictureBox.Visible = BlobReader.ReadInt32(5796) != 0;

            iconPictureBox.Image = UiResources.E01_User;
            iconPictureBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5800), BlobReader.ReadInt32(5804));
            iconPictureBox.Name = StringPool.ReadString(2931);
            iconPictureBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5808), BlobReader.ReadInt32(5812));
            iconPictureBox.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(5816);
            iconPictureBox.TabIndex = BlobReader.ReadInt32(5820);
            iconPictureBox.TabStop = BlobReader.ReadInt32(5824) != 0;

            policyCheckBox.AutoSize = BlobReader.ReadInt32(5828) != 0;
            policyCheckBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5832), BlobReader.ReadInt32(5836));
            policyCheckBox.Name = StringPool.ReadString(2964);
            policyCheckBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5840), BlobReader.ReadInt32(5844));
            policyCheckBox.TabIndex = BlobReader.ReadInt32(5848);
            policyCheckBox.Text = StringPool.ReadString(3007);
            policyCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(5852) != 0;

            confirmPasswordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5856), BlobReader.ReadInt32(5860));
            confirmPasswordTextBox.MaxLength = BlobReader.ReadInt32(5864);
            confirmPasswordTextBox.Name = StringPool.ReadString(344);
            confirmPasswordTextBox.PasswordChar = (char)BlobReader.ReadInt32(5868);
            confirmPasswordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5872), BlobReader.ReadInt32(5876));
            confirmPasswordTextBox.TabIndex = BlobReader.ReadInt32(5880);
            confirmPasswordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(5884) != 0;
            confirmPasswordTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            confirmPasswordLabel.AutoSize = BlobReader.ReadInt32(5888) != 0;
            confirmPasswordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5892), BlobReader.ReadInt32(5896));
            confirmPasswordLabel.Name = StringPool.ReadString(389);
            confirmPasswordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5900), BlobReader.ReadInt32(5904));
            confirmPasswordLabel.TabIndex = BlobReader.ReadInt32(5908);
            confirmPasswordLabel.Text = StringPool.ReadString(430);

            domainComboBox.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(5912);
            domainComboBox.FormattingEnabled = BlobReader.ReadInt32(5916) != 0;
            domainComboBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5920), BlobReader.ReadInt32(5924));
            domainComboBox.Name = StringPool.ReadString(569);
            domainComboBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5928), BlobReader.ReadInt32(5932));
            domainComboBox.TabIndex = BlobReader.ReadInt32(5936);

            nameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5940), BlobReader.ReadInt32(5944));
            nameTextBox.MaxLength = BlobReader.ReadInt32(5948);
            nameTextBox.Name = StringPool.ReadString(3090);
            nameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(5952), BlobReader.ReadInt32(5956));
            nameTextBox.TabIndex = BlobReader.ReadInt32(5960);
            nameTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            nameLabel.AutoSize = BlobReader.ReadInt32(5964) != 0;
            nameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(5968), BlobReader.ReadInt32(5972));
            nameLabel.Name = StringPool.ReadString(3129);
            nameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(5976), BlobReader.ReadInt32(5980));
            nameLabel.TabIndex = BlobReader.ReadInt32(5984);
            nameLabel.Text = StringPool.ReadString(3164);

            passwordTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(5988), BlobReader.ReadInt32(5992));
            passwordTextBox.MaxLength = BlobReader.ReadInt32(5996);
            passwordTextBox.Name = StringPool.ReadString(465);
            passwordTextBox.PasswordChar = (char)BlobReader.ReadInt32(6000);
            passwordTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(6004), BlobReader.ReadInt32(6008));
            passwordTextBox.TabIndex = BlobReader.ReadInt32(6012);
            passwordTextBox.UseSystemPasswordChar = BlobReader.ReadInt32(6016) != 0;
            passwordTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            passwordLabel.AutoSize = BlobReader.ReadInt32(6020) != 0;
            passwordLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6024), BlobReader.ReadInt32(6028));
            passwordLabel.Name = StringPool.ReadString(496);
            passwordLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6032), BlobReader.ReadInt32(6036));
            passwordLabel.TabIndex = BlobReader.ReadInt32(6040);
            passwordLabel.Text = StringPool.ReadString(523);

            userPrincipalNameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(6044), BlobReader.ReadInt32(6048));
            userPrincipalNameTextBox.MaxLength = BlobReader.ReadInt32(6052);
            userPrincipalNameTextBox.Name = StringPool.ReadString(592);
            userPrincipalNameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(6056), BlobReader.ReadInt32(6060));
            userPrincipalNameTextBox.TabIndex = BlobReader.ReadInt32(6064);
            userPrincipalNameTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            displayNameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(6068), BlobReader.ReadInt32(6072));
            displayNameTextBox.MaxLength = BlobReader.ReadInt32(6076);
            displayNameTextBox.Name = StringPool.ReadString(3193);
            displayNameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(6080), BlobReader.ReadInt32(6084));
            displayNameTextBox.TabIndex = BlobReader.ReadInt32(6088);
            displayNameTextBox.TextChanged += new System.EventHandler(this.OnDisplayNameTextChanged);
            displayNameTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            lastNameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(6092), BlobReader.ReadInt32(6096));
            lastNameTextBox.MaxLength = BlobReader.ReadInt32(6100);
            lastNameTextBox.Name = StringPool.ReadString(3216);
            lastNameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(6104), BlobReader.ReadInt32(6108));
            lastNameTextBox.TabIndex = BlobReader.ReadInt32(6112);
            lastNameTextBox.TextChanged += new System.EventHandler(this.OnLastNameTextChanged);
            lastNameTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            firstNameTextBox.Location = new System.Drawing.Point(BlobReader.ReadInt32(6116), BlobReader.ReadInt32(6120));
            firstNameTextBox.MaxLength = BlobReader.ReadInt32(6124);
            firstNameTextBox.Name = StringPool.ReadString(3247);
            firstNameTextBox.Size = new System.Drawing.Size(BlobReader.ReadInt32(6128), BlobReader.ReadInt32(6132));
            firstNameTextBox.TabIndex = BlobReader.ReadInt32(6136);
            firstNameTextBox.TextChanged += new System.EventHandler(this.OnFirstNameTextChanged);
            firstNameTextBox.Enter += new System.EventHandler(this.OnTextBoxEnter);

            userPrincipalNameLabel.AutoSize = BlobReader.ReadInt32(6140) != 0;
            userPrincipalNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6144), BlobReader.ReadInt32(6148));
            userPrincipalNameLabel.Name = StringPool.ReadString(613);
            userPrincipalNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6152), BlobReader.ReadInt32(6156));
            userPrincipalNameLabel.TabIndex = BlobReader.ReadInt32(6160);
            userPrincipalNameLabel.Text = StringPool.ReadString(3280);

            displayNameLabel.AutoSize = BlobReader.ReadInt32(6164) != 0;
            displayNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6168), BlobReader.ReadInt32(6172));
            displayNameLabel.Name = StringPool.ReadString(3325);
            displayNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6176), BlobReader.ReadInt32(6180));
            displayNameLabel.TabIndex = BlobReader.ReadInt32(6184);
            displayNameLabel.Text = StringPool.ReadString(3344);

            lastNameLabel.AutoSize = BlobReader.ReadInt32(6188) != 0;
            lastNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6192), BlobReader.ReadInt32(6196));
            lastNameLabel.Name = StringPool.ReadString(3355);
            lastNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6200), BlobReader.ReadInt32(6204));
            lastNameLabel.TabIndex = BlobReader.ReadInt32(6208);
            lastNameLabel.Text = StringPool.ReadString(3382);

            firstNameLabel.AutoSize = BlobReader.ReadInt32(6212) != 0;
            firstNameLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6216), BlobReader.ReadInt32(6220));
            firstNameLabel.Name = StringPool.ReadString(3403);
            firstNameLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6224), BlobReader.ReadInt32(6228));
            firstNameLabel.TabIndex = BlobReader.ReadInt32(6232);
            firstNameLabel.Text = StringPool.ReadString(3432);

            statusLabel.AutoSize = BlobReader.ReadInt32(6236) != 0;
            statusLabel.Location = new System.Drawing.Point(BlobReader.ReadInt32(6240), BlobReader.ReadInt32(6244));
            statusLabel.Name = StringPool.ReadString(3455);
            statusLabel.Size = new System.Drawing.Size(BlobReader.ReadInt32(6248), BlobReader.ReadInt32(6252));
            statusLabel.TabIndex = BlobReader.ReadInt32(6256);
            statusLabel.Text = StringPool.ReadString(3486);
            statusLabel.Visible = BlobReader.ReadInt32(6260) != 0;

            this.AcceptButton = this.createButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(6264), BlobReader.ReadSingle(6268));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(6272);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(6276), BlobReader.ReadInt32(6280));
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.createButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.userGroupBox);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(6284);
            this.MaximizeBox = BlobReader.ReadInt32(6288) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(6292) != 0;
            this.Name = StringPool.ReadString(10452);
            this.ShowInTaskbar = BlobReader.ReadInt32(6296) != 0;
            this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(6300);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(6304);
            this.Text = StringPool.ReadString(3572);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.Load += new System.EventHandler(this.OnDialogLoad);
            this.userGroupBox.ResumeLayout(BlobReader.ReadInt32(6308) != 0);
            this.userGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aliasWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPrincipalNameWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(6312) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// Returns the display name text, or null when the license is not activated or the dialog
        /// ends with any other result. The using block disposes the dialog on every return path,
        /// including the early license return.
        /// </summary>
        internal static string Prompt(System.Windows.Forms.IWin32Window owner, string server, LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost host)
        {
            using (ExchangeTaskDialog5 dialog = new ExchangeTaskDialog5(host.UserInteraction))
            {
                // The same host-name test is repeated in OnDisplayNameTextChanged, so both
                // places must agree on how the online case is detected.
                bool isOnline = host.Name.Contains(StringPool.ReadString(10487));
                // The license check comes before any wiring, so no PowerShellExecutor is created
                // for an unlicensed call.
                if (LordeTro.Shared.Infrastructure.Models.LicenseInfo.Status.Activated != LicenseManager.Instance.GetLicense().LicenseStatus)
                {
                    return null;
                }

                // Assigned before the check boxes below. Setting lastNameFirstCheckBox.Checked can
                // fire OnNameOrderChanged, whose display-name write reaches
                // OnDisplayNameTextChanged and reads exchangeHost.Name.
                dialog.exchangeHost = host;
                dialog.executor = new LordeTro.Shared.Domain.PowerShell.PowerShellExecutor(server);
                // Fills the domain list using the new executor's connection state and the same
                // server name.
                ExchangeHelpers.PopulateComboBoxFromPowerShell(dialog.domainComboBox, dialog.executor.IsConnected, server);

                // Only when the stored setting equals the table value are the policy box's checked
                // and enabled states overridden; otherwise they keep the values set in
                // InitializeComponent.
                if ((int)SettingsRegistry.GetValue(isOnline, StringPool.ReadString(1836), StringPool.ReadString(1853)) == BlobReader.ReadInt32(6316))
                {
                    dialog.policyCheckBox.Checked = BlobReader.ReadInt32(6320) != 0;
                    dialog.policyCheckBox.Enabled = BlobReader.ReadInt32(6324) != 0;
                }

                // The same setting is read twice. Checked is true when it equals one constant.
                dialog.lastNameFirstCheckBox.Checked = (int)SettingsRegistry.GetValue(isOnline, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(6328);
                // Enabled turns the comparison with a second constant into 1 or 0 and compares
                // that with a third constant. For example, a setting matching the second constant
                // gives 1, so Enabled is true only if the third constant is also 1.
                dialog.lastNameFirstCheckBox.Enabled = ((int)SettingsRegistry.GetValue(isOnline, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(6332) ? 1 : 0) == BlobReader.ReadInt32(6336);
                // Any other result, such as one set by OnFormClosing or the cancel button, falls
                // to the null branch.
                if ((System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6340) == dialog.ShowDialog(owner))
                {
                    // The text box is still readable here because the dialog is disposed only when
                    // the using block ends.
                    return dialog.displayNameTextBox.Text;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Every check runs even after an earlier one fails, so all warning icons update in one
        /// pass. Each failing check writes isValid from the table. A display name made only of
        /// spaces passes the empty test, because trimming happens later in OnCreateClick.
        /// </summary>
        private bool ValidateInput()
        {
            bool isValid = BlobReader.ReadInt32(6344) != 0;

            if (string.IsNullOrEmpty(this.displayNameTextBox.Text))
            {
                this.displayNameWarningPictureBox.Visible = BlobReader.ReadInt32(6348) != 0;
                isValid = BlobReader.ReadInt32(6352) != 0;
            }
            else
            {
                this.displayNameWarningPictureBox.Visible = BlobReader.ReadInt32(6356) != 0;
            }
            if (string.IsNullOrEmpty(this.aliasTextBox.Text))
            {
                this.aliasWarningPictureBox.Visible = BlobReader.ReadInt32(6360) != 0;
                isValid = BlobReader.ReadInt32(6364) != 0;
            }
            else
            {
                this.aliasWarningPictureBox.Visible = BlobReader.ReadInt32(6368) != 0;
            }
            // Both parts are required because OnCreateClick joins the principal-name box and the
            // domain text into one value.
            if (string.IsNullOrEmpty(this.userPrincipalNameTextBox.Text) || string.IsNullOrEmpty(this.domainComboBox.Text))
            {
                this.userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(6372) != 0;
                isValid = BlobReader.ReadInt32(6376) != 0;
            }
            else
            {
                this.userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(6380) != 0;
            }
            // OnDisplayNameTextChanged can fill the name box, so this yes/no question can appear
            // on every Create click even when the user never typed a name. The answer alone
            // decides the name warning and validity.
            if (!string.IsNullOrWhiteSpace(this.nameTextBox.Text))
            {
                if (this.userInteraction.GetYesNo(null, UiResources.ConfirmNameMessage, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(6384)))
                {
                    this.nameWarningPictureBox.Visible = BlobReader.ReadInt32(6388) != 0;
                }
                else
                {
                    this.nameWarningPictureBox.Visible = BlobReader.ReadInt32(6392) != 0;
                    isValid = BlobReader.ReadInt32(6396) != 0;
                }
            }
            else
            {
                this.nameWarningPictureBox.Visible = BlobReader.ReadInt32(6400) != 0;
            }
            // An ordinal comparison. Two empty boxes count as matching.
            if (this.passwordTextBox.Text != this.confirmPasswordTextBox.Text)
            {
                this.passwordWarningPictureBox.Visible = BlobReader.ReadInt32(6404) != 0;
                isValid = BlobReader.ReadInt32(6408) != 0;
            }
            else
            {
                this.passwordWarningPictureBox.Visible = BlobReader.ReadInt32(6412) != 0;
            }
            return isValid;
        }

        /// <summary>
        /// A non-null Errors is treated as the warning outcome, even when the command itself
        /// returned results. The results argument is not inspected.
        /// </summary>
        private void ShowResults(System.Collections.Generic.ICollection<System.Management.Automation.PSObject> results)
        {
            // Each error entry is appended in enumeration order followed by a line break, through
            // string concatenation.
            if (null != this.executor.Errors)
            {
                string log = "";

                foreach (object entry in this.executor.Errors)
                {
                    log = log + entry + Environment.NewLine;
                }

                this.statusLabel.Visible = BlobReader.ReadInt32(6416) != 0;
                this.userGroupBox.Enabled = BlobReader.ReadInt32(6420) != 0;
                this.cancelButton.Enabled = BlobReader.ReadInt32(6424) != 0;
                this.createButton.Enabled = BlobReader.ReadInt32(6428) != 0;

                // On a modal form, any DialogResult other than None closes the form once the Click
                // handler returns, so this value decides whether the user stays on the form.
                this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6432);
                this.userInteraction.ShowMessage(null, UiResources.CommandWarningsMessage + log, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(6436), BlobReader.ReadInt32(6440) != 0);
            }
            else
            {
                // The success branch changes only the status label and DialogResult; the inputs
                // stay in whatever state OnCreateClick left them.
                this.statusLabel.Visible = BlobReader.ReadInt32(6444) != 0;
                this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6448);
                this.userInteraction.ShowMessage(null, UiResources.CommandSucceededMessage, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(6452), BlobReader.ReadInt32(6456) != 0);
            }
        }

        /// <summary>
        /// Any exception thrown by Execute or by ShowResults lands in the catch block. That block
        /// shows the exception with a pooled caption, resets the controls from the table, and sets
        /// DialogResult.
        /// </summary>
        private void ExecuteCommand(LordeTro.Shared.Domain.PowerShell.CmdletCommand command)
        {
            try
            {
                // The second argument to Execute is a flag read from the table.
                System.Collections.ObjectModel.Collection<System.Management.Automation.PSObject> results = this.executor.Execute(command, BlobReader.ReadInt32(6460) != 0);

                this.ShowResults(results);
            }
            catch (System.Exception ex)
            {
                this.userInteraction.ShowException(StringPool.ReadString(10494), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(6464));
                this.statusLabel.Visible = BlobReader.ReadInt32(6468) != 0;
                this.userGroupBox.Enabled = BlobReader.ReadInt32(6472) != 0;
                this.cancelButton.Enabled = BlobReader.ReadInt32(6476) != 0;
                this.createButton.Enabled = BlobReader.ReadInt32(6480) != 0;
                this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6484);
            }
        }

        /// <summary>
        /// Controls change state before the command is built and run, so the form reflects that
        /// work has started while Execute runs.
        /// </summary>
        private void OnCreateClick(object sender, System.EventArgs e)
        {
            if (this.ValidateInput())
            {
                this.userGroupBox.Enabled = BlobReader.ReadInt32(6488) != 0;
                this.createButton.Enabled = BlobReader.ReadInt32(6492) != 0;
                this.cancelButton.Enabled = BlobReader.ReadInt32(6496) != 0;
                this.statusLabel.Visible = BlobReader.ReadInt32(6500) != 0;

                // The first constructor argument is empty, and the same pooled string is passed
                // twice.
                this.currentCommand = new LordeTro.Shared.Domain.PowerShell.CmdletCommand(string.Empty, StringPool.ReadString(2017), StringPool.ReadString(2017), (LordeTro.Shared.Domain.ExchangeVersions)BlobReader.ReadInt32(6504));
                this.currentCommand.Parameters[StringPool.ReadString(1)].CmdletParameterValue = this.displayNameTextBox.Text.Trim();
                // The prefix and domain are joined before trimming, and Trim only strips the ends:
                // "ab " plus "cd" becomes "ab cd". Any separator must therefore already be in the
                // combo item text.
                this.currentCommand.Parameters[StringPool.ReadString(123)].CmdletParameterValue = (this.userPrincipalNameTextBox.Text + this.domainComboBox.Text).Trim();
                this.currentCommand.Parameters[StringPool.ReadString(2155)].CmdletParameterValue = this.nameTextBox.Text.Trim();
                // The password is not trimmed, unlike every other field, so leading and trailing
                // spaces reach the helper unchanged.
                this.currentCommand.Parameters[StringPool.ReadString(106)].CmdletParameterValue = ExchangeHelpers.ToSecureString(this.passwordTextBox.Text);
                this.currentCommand.Parameters[StringPool.ReadString(2196)].CmdletParameterValue = this.firstNameTextBox.Text.Trim();
                this.currentCommand.Parameters[StringPool.ReadString(2215)].CmdletParameterValue = this.lastNameTextBox.Text.Trim();
                this.currentCommand.Parameters[StringPool.ReadString(2232)].CmdletParameterValue = this.aliasTextBox.Text.Trim();

                this.ExecuteCommand(this.currentCommand);
            }
            else
            {
                // Invalid input shows a message and sets DialogResult from the table instead of
                // running anything.
                this.userInteraction.ShowMessage(null, UiResources.InvalidInputMessage, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(6508), BlobReader.ReadInt32(6512) != 0);
                this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6516);
            }
        }

        /// <summary>
        /// When the first name is empty, the display name just mirrors the last name. Otherwise a
        /// two- or three-part format is chosen by whether initials exist and by the order box. The
        /// same formatting block appears in OnFirstNameTextChanged, OnInitialsTextChanged and
        /// OnNameOrderChanged, so a change to it must be made in all four. For example, first
        /// "Ann", last "Lee" and initials "B" pass (Ann, B, Lee) when unchecked and (Lee, B, Ann)
        /// when checked.
        /// </summary>
        private void OnLastNameTextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.firstNameTextBox.Text))
            {
                this.displayNameTextBox.Text = this.lastNameTextBox.Text;
                return;
            }

            if (!this.lastNameFirstCheckBox.Checked)
            {
                this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.firstNameTextBox.Text, this.initialsTextBox.Text, this.lastNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.firstNameTextBox.Text, this.lastNameTextBox.Text);
                return;
            }

            this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.lastNameTextBox.Text, this.initialsTextBox.Text, this.firstNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.lastNameTextBox.Text, this.firstNameTextBox.Text);
        }

        /// <summary>
        /// Mirrors OnLastNameTextChanged with the roles swapped: an empty last name makes the
        /// display name copy the first name.
        /// </summary>
        private void OnFirstNameTextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.lastNameTextBox.Text))
            {
                this.displayNameTextBox.Text = this.firstNameTextBox.Text;
                return;
            }

            if (!this.lastNameFirstCheckBox.Checked)
            {
                this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.firstNameTextBox.Text, this.initialsTextBox.Text, this.lastNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.firstNameTextBox.Text, this.lastNameTextBox.Text);
                return;
            }

            this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.lastNameTextBox.Text, this.initialsTextBox.Text, this.firstNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.lastNameTextBox.Text, this.firstNameTextBox.Text);
        }

        /// <summary>
        /// Initials change nothing until both names are present. Initials typed earlier are picked
        /// up when a name handler later formats with them.
        /// </summary>
        private void OnInitialsTextChanged(object sender, System.EventArgs e)
        {
            if (string.IsNullOrEmpty(this.lastNameTextBox.Text) || string.IsNullOrEmpty(this.firstNameTextBox.Text))
            {
                return;
            }

            if (!this.lastNameFirstCheckBox.Checked)
            {
                this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.firstNameTextBox.Text, this.initialsTextBox.Text, this.lastNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.firstNameTextBox.Text, this.lastNameTextBox.Text);
                return;
            }

            this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.lastNameTextBox.Text, this.initialsTextBox.Text, this.firstNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.lastNameTextBox.Text, this.firstNameTextBox.Text);
        }

        /// <summary>
        /// Closes with a reason other than None, such as the title-bar close (UserClosing), have
        /// their DialogResult replaced by the table value.
        /// </summary>
        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (CloseReason.None != e.CloseReason)
            {
                this.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(6520);
            }
        }

        /// <summary>
        /// Shared by the text boxes so that focusing one selects its whole text and typing replaces
        /// it. The cast skips any sender that is not a TextBox.
        /// </summary>
        private void OnTextBoxEnter(object sender, System.EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (null != textBox)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Unlike the text handlers, this has no empty-name check, so toggling the box with both
        /// names empty still writes a formatted display name.
        /// </summary>
        private void OnNameOrderChanged(object sender, System.EventArgs e)
        {
            if (!this.lastNameFirstCheckBox.Checked)
            {
                this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.firstNameTextBox.Text, this.initialsTextBox.Text, this.lastNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.firstNameTextBox.Text, this.lastNameTextBox.Text);
                return;
            }

            this.displayNameTextBox.Text = !string.IsNullOrEmpty(this.initialsTextBox.Text) ? string.Format(StringPool.ReadString(2258), this.lastNameTextBox.Text, this.initialsTextBox.Text, this.firstNameTextBox.Text) : string.Format(StringPool.ReadString(2243), this.lastNameTextBox.Text, this.firstNameTextBox.Text);
        }

        /// <summary>
        /// Builds an alias candidate from the helper, using the same host-name test as Prompt. None
        /// of the boxes written here has a TextChanged handler, so these writes do not re-enter
        /// this chain.
        /// </summary>
        private void OnDisplayNameTextChanged(object sender, System.EventArgs e)
        {
            string alias = ExchangeHelpers.BuildConnectionUrl(this.exchangeHost.Name.Contains(StringPool.ReadString(10487)), this.firstNameTextBox.Text, this.initialsTextBox.Text, this.lastNameTextBox.Text, this.displayNameTextBox.Text);

            if (null != alias)
            {
                this.aliasTextBox.Text = alias;
                this.userPrincipalNameTextBox.Text = alias;
                // The substring removal applies only on this branch; when the helper returns null,
                // the principal-name box keeps its old text.
                this.userPrincipalNameTextBox.Text = this.userPrincipalNameTextBox.Text.Replace(StringPool.ReadString(2281), "");

                // The name box is overwritten only when the alias is longer than the table
                // threshold; otherwise it keeps its current text.
                if (alias.Length > BlobReader.ReadInt32(6524))
                {
                    this.nameTextBox.Text = alias + StringPool.ReadString(2284);
                    this.nameTextBox.Text = this.nameTextBox.Text.Replace(StringPool.ReadString(2281), "");
                }
            }
            else
            {
                // With no helper result, the raw display name becomes the alias, and the cleanup
                // below then removes the pooled substring and any characters matching
                // InvalidAliasCharacters.
                this.aliasTextBox.Text = this.displayNameTextBox.Text;
            }

            this.aliasTextBox.Text = this.aliasTextBox.Text.Replace(StringPool.ReadString(2281), "");
            this.aliasTextBox.Text = Regex.Replace(this.aliasTextBox.Text, ExchangeHelpers.InvalidAliasCharacters, "");
            // Trims a trailing pooled string by removing a table-given number of characters per
            // pass, until the text no longer ends with it.
            while (this.aliasTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                this.aliasTextBox.Text = this.aliasTextBox.Text.Remove(this.aliasTextBox.Text.Length - BlobReader.ReadInt32(6528));
            }
        }

        /// <summary>
        /// Repeats only the trailing trim for hand-edited aliases. The substring removal and
        /// character filter run only from OnDisplayNameTextChanged.
        /// </summary>
        private void OnAliasLeave(object sender, System.EventArgs e)
        {
            while (this.aliasTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                this.aliasTextBox.Text = this.aliasTextBox.Text.Remove(this.aliasTextBox.Text.Length - BlobReader.ReadInt32(6532));
            }
        }

        /// <summary>
        /// Brings the form to the foreground when it first loads.
        /// </summary>
        private void OnDialogLoad(object sender, System.EventArgs e)
        {
            this.Activate();
        }
    }
}
