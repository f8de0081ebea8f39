/*
 * Implements a modal Windows Forms dialog that collects first name, initials, last name, display
 * name, alias and user principal name, then builds a CmdletCommand from them and runs it through a
 * PowerShellExecutor. Edits to the name boxes and the order check box rebuild the display name,
 * and each display-name change derives the alias and sometimes the user principal name. The Run
 * button validates the fields, disables the inputs, runs the command and reports the outcome
 * through IUserInteraction. Setting DialogResult in these steps decides whether the form closes,
 * and PromptCommandValue then returns the display name or null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs {
    internal sealed class CommandDialog : Form {
        private System.ComponentModel.IContainer components;
        private Label titleLabel;
        private Label descriptionLabel;
        private Button runButton;
        private Button cancelButton;
        private GroupBox groupBox;
        private TextBox userPrincipalNameTextBox;
        private Label userPrincipalNameLabel;
        private TextBox displayNameTextBox;
        private TextBox lastNameTextBox;
        private TextBox firstNameTextBox;
        private Label displayNameLabel;
        private Label lastNameLabel;
        private Label firstNameLabel;
        private PictureBox iconPictureBox;
        private PictureBox displayNameErrorPictureBox;
        private Label separatorLabel;
        private PictureBox userPrincipalNameWarningPictureBox;
        private Label statusLabel;
        private CheckBox lastNameFirstCheckBox;
        private TextBox initialsTextBox;
        private Label initialsLabel;
        private PictureBox aliasErrorPictureBox;
        private TextBox aliasTextBox;
        private Label aliasLabel;

        /// <summary>
        /// Holds the last command built by runButton_Click; it is overwritten on each run.
        /// </summary>
        CmdletCommand currentCommand;
        readonly bool isServerInSite;
        /// <summary>
        /// Assigned by PromptCommandValue before the dialog is shown; RunCommand and ShowResults
        /// dereference it without a null check.
        /// </summary>
        PowerShellExecutor executor;
        readonly IUserInteraction userInteraction;

        /// <summary>
        /// Font is assigned before InitializeComponent, so created controls inherit it unless they
        /// set their own, as the title and description labels do. The title text is then cleared,
        /// replacing the designer value.
        /// </summary>
        CommandDialog(bool isServerInSite, IUserInteraction userInteraction) {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            this.userInteraction = userInteraction;

            this.isServerInSite = isServerInSite;

            titleLabel.Text = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region IDE code

        private void InitializeComponent() {
            this.titleLabel = new Label();
            this.descriptionLabel = new Label();
            this.runButton = new Button();
            this.cancelButton = new Button();
            this.groupBox = new GroupBox();
            this.aliasErrorPictureBox = new PictureBox();
            this.aliasTextBox = new TextBox();
            this.aliasLabel = new Label();
            this.initialsTextBox = new TextBox();
            this.initialsLabel = new Label();
            this.lastNameFirstCheckBox = new CheckBox();
            this.userPrincipalNameWarningPictureBox = new PictureBox();
            this.separatorLabel = new Label();
            this.displayNameErrorPictureBox = new PictureBox();
            this.iconPictureBox = new PictureBox();
            this.userPrincipalNameTextBox = new TextBox();
            this.userPrincipalNameLabel = new Label();
            this.displayNameTextBox = new TextBox();
            this.lastNameTextBox = new TextBox();
            this.firstNameTextBox = new TextBox();
            this.displayNameLabel = new Label();
            this.lastNameLabel = new Label();
            this.firstNameLabel = new Label();
            this.statusLabel = new Label();
            this.groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aliasErrorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPrincipalNameWarningPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameErrorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = BlobReader.ReadInt32(67132) != 0;
            this.titleLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(67136), (FontStyle)BlobReader.ReadInt32(67140), (GraphicsUnit)BlobReader.ReadInt32(67144), (byte)BlobReader.ReadInt32(67148));
            this.titleLabel.Location = new Point(BlobReader.ReadInt32(67152), BlobReader.ReadInt32(67156));
            this.titleLabel.Name = StringPool.ReadString(2290);
            this.titleLabel.Size = new Size(BlobReader.ReadInt32(67160), BlobReader.ReadInt32(67164));
            this.titleLabel.TabIndex = BlobReader.ReadInt32(67168);
            this.titleLabel.Text = StringPool.ReadString(2305);
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = BlobReader.ReadInt32(67172) != 0;
            this.descriptionLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(67176), (FontStyle)BlobReader.ReadInt32(67180), (GraphicsUnit)BlobReader.ReadInt32(67184), (byte)BlobReader.ReadInt32(67188));
            this.descriptionLabel.Location = new Point(BlobReader.ReadInt32(67192), BlobReader.ReadInt32(67196));
            this.descriptionLabel.Name = StringPool.ReadString(2330);
            this.descriptionLabel.Size = new Size(BlobReader.ReadInt32(67200), BlobReader.ReadInt32(67204));
            this.descriptionLabel.TabIndex = BlobReader.ReadInt32(67208);
            this.descriptionLabel.Text = StringPool.ReadString(2357);
            // 
            // runButton
            // 
            this.runButton.Location = new Point(BlobReader.ReadInt32(67212), BlobReader.ReadInt32(67216));
            this.runButton.Name = StringPool.ReadString(241);
            this.runButton.Size = new Size(BlobReader.ReadInt32(67220), BlobReader.ReadInt32(67224));
            this.runButton.TabIndex = BlobReader.ReadInt32(67228);
            this.runButton.Text = StringPool.ReadString(2380);
            this.runButton.UseVisualStyleBackColor = BlobReader.ReadInt32(67232) != 0;
            this.runButton.Click += new EventHandler(this.runButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = (DialogResult)BlobReader.ReadInt32(67236);
            this.cancelButton.Location = new Point(BlobReader.ReadInt32(67240), BlobReader.ReadInt32(67244));
            this.cancelButton.Name = StringPool.ReadString(2395);
            this.cancelButton.Size = new Size(BlobReader.ReadInt32(67248), BlobReader.ReadInt32(67252));
            this.cancelButton.TabIndex = BlobReader.ReadInt32(67256);
            this.cancelButton.Text = StringPool.ReadString(2420);
            this.cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(67260) != 0;
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.aliasErrorPictureBox);
            this.groupBox.Controls.Add(this.aliasTextBox);
            this.groupBox.Controls.Add(this.aliasLabel);
            this.groupBox.Controls.Add(this.initialsTextBox);
            this.groupBox.Controls.Add(this.initialsLabel);
            this.groupBox.Controls.Add(this.lastNameFirstCheckBox);
            this.groupBox.Controls.Add(this.userPrincipalNameWarningPictureBox);
            this.groupBox.Controls.Add(this.separatorLabel);
            this.groupBox.Controls.Add(this.displayNameErrorPictureBox);
            this.groupBox.Controls.Add(this.titleLabel);
            this.groupBox.Controls.Add(this.descriptionLabel);
            this.groupBox.Controls.Add(this.iconPictureBox);
            this.groupBox.Controls.Add(this.userPrincipalNameTextBox);
            this.groupBox.Controls.Add(this.userPrincipalNameLabel);
            this.groupBox.Controls.Add(this.displayNameTextBox);
            this.groupBox.Controls.Add(this.lastNameTextBox);
            this.groupBox.Controls.Add(this.firstNameTextBox);
            this.groupBox.Controls.Add(this.displayNameLabel);
            this.groupBox.Controls.Add(this.lastNameLabel);
            this.groupBox.Controls.Add(this.firstNameLabel);
            this.groupBox.Location = new Point(BlobReader.ReadInt32(67264), BlobReader.ReadInt32(67268));
            this.groupBox.Name = StringPool.ReadString(265);
            this.groupBox.Size = new Size(BlobReader.ReadInt32(67272), BlobReader.ReadInt32(67276));
            this.groupBox.TabIndex = BlobReader.ReadInt32(67280);
            this.groupBox.TabStop = BlobReader.ReadInt32(67284) != 0;
            // 
            // aliasErrorPictureBox
            // 
            this.aliasErrorPictureBox.Image = UiResources.tinyRed;
            this.aliasErrorPictureBox.Location = new Point(BlobReader.ReadInt32(67288), BlobReader.ReadInt32(67292));
            this.aliasErrorPictureBox.Name = StringPool.ReadString(2565);
            this.aliasErrorPictureBox.Size = new Size(BlobReader.ReadInt32(67296), BlobReader.ReadInt32(67300));
            this.aliasErrorPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(67304);
            this.aliasErrorPictureBox.TabIndex = BlobReader.ReadInt32(67308);
            this.aliasErrorPictureBox.TabStop = BlobReader.ReadInt32(67312) != 0;
            this.aliasErrorPictureBox.Tag = StringPool.ReadString(327);
            this.aliasErrorPictureBox.Visible = BlobReader.ReadInt32(67316) != 0;
            // 
            // aliasTextBox
            // 
            this.aliasTextBox.Location = new Point(BlobReader.ReadInt32(67320), BlobReader.ReadInt32(67324));
            this.aliasTextBox.MaxLength = BlobReader.ReadInt32(67328);
            this.aliasTextBox.Name = StringPool.ReadString(2596);
            this.aliasTextBox.Size = new Size(BlobReader.ReadInt32(67332), BlobReader.ReadInt32(67336));
            this.aliasTextBox.TabIndex = BlobReader.ReadInt32(67340);
            this.aliasTextBox.Enter += new EventHandler(this.textBox_Enter);
            this.aliasTextBox.Leave += new EventHandler(this.aliasTextBox_Leave);
            // 
            // aliasLabel
            // 
            this.aliasLabel.AutoSize = BlobReader.ReadInt32(67344) != 0;
            this.aliasLabel.Location = new Point(BlobReader.ReadInt32(67348), BlobReader.ReadInt32(67352));
            this.aliasLabel.Name = StringPool.ReadString(2621);
            this.aliasLabel.Size = new Size(BlobReader.ReadInt32(67356), BlobReader.ReadInt32(67360));
            this.aliasLabel.TabIndex = BlobReader.ReadInt32(67364);
            this.aliasLabel.Text = StringPool.ReadString(2642);
            // 
            // initialsTextBox
            // 
            this.initialsTextBox.Location = new Point(BlobReader.ReadInt32(67368), BlobReader.ReadInt32(67372));
            this.initialsTextBox.Name = StringPool.ReadString(2655);
            this.initialsTextBox.Size = new Size(BlobReader.ReadInt32(67376), BlobReader.ReadInt32(67380));
            this.initialsTextBox.TabIndex = BlobReader.ReadInt32(67384);
            this.initialsTextBox.TextChanged += new EventHandler(this.initialsTextBox_TextChanged);
            this.initialsTextBox.Enter += new EventHandler(this.textBox_Enter);
            // 
            // initialsLabel
            // 
            this.initialsLabel.AutoSize = BlobReader.ReadInt32(67388) != 0;
            this.initialsLabel.Location = new Point(BlobReader.ReadInt32(67392), BlobReader.ReadInt32(67396));
            this.initialsLabel.Name = StringPool.ReadString(2686);
            this.initialsLabel.Size = new Size(BlobReader.ReadInt32(67400), BlobReader.ReadInt32(67404));
            this.initialsLabel.TabIndex = BlobReader.ReadInt32(67408);
            this.initialsLabel.Text = StringPool.ReadString(2713);
            // 
            // lastNameFirstCheckBox
            // 
            this.lastNameFirstCheckBox.AutoSize = BlobReader.ReadInt32(67412) != 0;
            this.lastNameFirstCheckBox.Location = new Point(BlobReader.ReadInt32(67416), BlobReader.ReadInt32(67420));
            this.lastNameFirstCheckBox.Name = StringPool.ReadString(2732);
            this.lastNameFirstCheckBox.Size = new Size(BlobReader.ReadInt32(67424), BlobReader.ReadInt32(67428));
            this.lastNameFirstCheckBox.TabIndex = BlobReader.ReadInt32(67432);
            this.lastNameFirstCheckBox.Text = StringPool.ReadString(2767);
            this.lastNameFirstCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(67436) != 0;
            this.lastNameFirstCheckBox.CheckedChanged += new EventHandler(this.lastNameFirstCheckBox_CheckedChanged);
            // 
            // userPrincipalNameWarningPictureBox
            // 
            this.userPrincipalNameWarningPictureBox.Image = UiResources.tinyRed;
            this.userPrincipalNameWarningPictureBox.Location = new Point(BlobReader.ReadInt32(67440), BlobReader.ReadInt32(67444));
            this.userPrincipalNameWarningPictureBox.Name = StringPool.ReadString(2838);
            this.userPrincipalNameWarningPictureBox.Size = new Size(BlobReader.ReadInt32(67448), BlobReader.ReadInt32(67452));
            this.userPrincipalNameWarningPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(67456);
            this.userPrincipalNameWarningPictureBox.TabIndex = BlobReader.ReadInt32(67460);
            this.userPrincipalNameWarningPictureBox.TabStop = BlobReader.ReadInt32(67464) != 0;
            this.userPrincipalNameWarningPictureBox.Tag = StringPool.ReadString(327);
            this.userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(67468) != 0;
            // 
            // separatorLabel
            // 
            this.separatorLabel.BorderStyle = (BorderStyle)BlobReader.ReadInt32(67472);
            this.separatorLabel.Location = new Point(BlobReader.ReadInt32(67476), BlobReader.ReadInt32(67480));
            this.separatorLabel.Name = StringPool.ReadString(2883);
            this.separatorLabel.Size = new Size(BlobReader.ReadInt32(67484), BlobReader.ReadInt32(67488));
            this.separatorLabel.TabIndex = BlobReader.ReadInt32(67492);
            // 
            // displayNameErrorPictureBox
            // 
            this.displayNameErrorPictureBox.Image = UiResources.tinyRed;
            this.displayNameErrorPictureBox.Location = new Point(BlobReader.ReadInt32(67496), BlobReader.ReadInt32(67500));
            this.displayNameErrorPictureBox.Name = StringPool.ReadString(2902);
            this.displayNameErrorPictureBox.Size = new Size(BlobReader.ReadInt32(67504), BlobReader.ReadInt32(67508));
            this.displayNameErrorPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(67512);
            this.displayNameErrorPictureBox.TabIndex = BlobReader.ReadInt32(67516);
            this.displayNameErrorPictureBox.TabStop = BlobReader.ReadInt32(67520) != 0;
            this.displayNameErrorPictureBox.Tag = StringPool.ReadString(327);
            this.displayNameErrorPictureBox.Visible = BlobReader.ReadInt32(67524) != 0;
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Image = UiResources.mailUser;
            this.iconPictureBox.Location = new Point(BlobReader.ReadInt32(67528), BlobReader.ReadInt32(67532));
            this.iconPictureBox.Name = StringPool.ReadString(2931);
            this.iconPictureBox.Size = new Size(BlobReader.ReadInt32(67536), BlobReader.ReadInt32(67540));
            this.iconPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(67544);
            this.iconPictureBox.TabIndex = BlobReader.ReadInt32(67548);
            this.iconPictureBox.TabStop = BlobReader.ReadInt32(67552) != 0;
            // 
            // userPrincipalNameTextBox
            // 
            this.userPrincipalNameTextBox.Location = new Point(BlobReader.ReadInt32(67556), BlobReader.ReadInt32(67560));
            this.userPrincipalNameTextBox.MaxLength = BlobReader.ReadInt32(67564);
            this.userPrincipalNameTextBox.Name = StringPool.ReadString(3090);
            this.userPrincipalNameTextBox.Size = new Size(BlobReader.ReadInt32(67568), BlobReader.ReadInt32(67572));
            this.userPrincipalNameTextBox.TabIndex = BlobReader.ReadInt32(67576);
            this.userPrincipalNameTextBox.Enter += new EventHandler(this.textBox_Enter);
            // 
            // userPrincipalNameLabel
            // 
            this.userPrincipalNameLabel.AutoSize = BlobReader.ReadInt32(67580) != 0;
            this.userPrincipalNameLabel.Location = new Point(BlobReader.ReadInt32(67584), BlobReader.ReadInt32(67588));
            this.userPrincipalNameLabel.Name = StringPool.ReadString(3129);
            this.userPrincipalNameLabel.Size = new Size(BlobReader.ReadInt32(67592), BlobReader.ReadInt32(67596));
            this.userPrincipalNameLabel.TabIndex = BlobReader.ReadInt32(67600);
            this.userPrincipalNameLabel.Text = StringPool.ReadString(3164);
            // 
            // displayNameTextBox
            // 
            this.displayNameTextBox.Location = new Point(BlobReader.ReadInt32(67604), BlobReader.ReadInt32(67608));
            this.displayNameTextBox.MaxLength = BlobReader.ReadInt32(67612);
            this.displayNameTextBox.Name = StringPool.ReadString(3193);
            this.displayNameTextBox.Size = new Size(BlobReader.ReadInt32(67616), BlobReader.ReadInt32(67620));
            this.displayNameTextBox.TabIndex = BlobReader.ReadInt32(67624);
            this.displayNameTextBox.TextChanged += new EventHandler(this.displayNameTextBox_TextChanged);
            this.displayNameTextBox.Enter += new EventHandler(this.textBox_Enter);
            // 
            // lastNameTextBox
            // 
            this.lastNameTextBox.Location = new Point(BlobReader.ReadInt32(67628), BlobReader.ReadInt32(67632));
            this.lastNameTextBox.MaxLength = BlobReader.ReadInt32(67636);
            this.lastNameTextBox.Name = StringPool.ReadString(3216);
            this.lastNameTextBox.Size = new Size(BlobReader.ReadInt32(67640), BlobReader.ReadInt32(67644));
            this.lastNameTextBox.TabIndex = BlobReader.ReadInt32(67648);
            this.lastNameTextBox.TextChanged += new EventHandler(this.lastNameTextBox_TextChanged);
            this.lastNameTextBox.Enter += new EventHandler(this.textBox_Enter);
            // 
            // firstNameTextBox
            // 
            this.firstNameTextBox.Location = new Point(BlobReader.ReadInt32(67652), BlobReader.ReadInt32(67656));
            this.firstNameTextBox.MaxLength = BlobReader.ReadInt32(67660);
            this.firstNameTextBox.Name = StringPool.ReadString(3247);
            this.firstNameTextBox.Size = new Size(BlobReader.ReadInt32(67664), BlobReader.ReadInt32(67668));
            this.firstNameTextBox.TabIndex = BlobReader.ReadInt32(67672);
            this.firstNameTextBox.TextChanged += new EventHandler(this.firstNameTextBox_TextChanged);
            this.firstNameTextBox.Enter += new EventHandler(this.textBox_Enter);
            // 
            // displayNameLabel
            // 
            this.displayNameLabel.AutoSize = BlobReader.ReadInt32(67676) != 0;
            this.displayNameLabel.Location = new Point(BlobReader.ReadInt32(67680), BlobReader.ReadInt32(67684));
            this.displayNameLabel.Name = StringPool.ReadString(3325);
            this.displayNameLabel.Size = new Size(BlobReader.ReadInt32(67688), BlobReader.ReadInt32(67692));
            this.displayNameLabel.TabIndex = BlobReader.ReadInt32(67696);
            this.displayNameLabel.Text = StringPool.ReadString(3344);
            // 
            // lastNameLabel
            // 
            this.lastNameLabel.AutoSize = BlobReader.ReadInt32(67700) != 0;
            this.lastNameLabel.Location = new Point(BlobReader.ReadInt32(67704), BlobReader.ReadInt32(67708));
            this.lastNameLabel.Name = StringPool.ReadString(3355);
            this.lastNameLabel.Size = new Size(BlobReader.ReadInt32(67712), BlobReader.ReadInt32(67716));
            this.lastNameLabel.TabIndex = BlobReader.ReadInt32(67720);
            this.lastNameLabel.Text = StringPool.ReadString(3382);
            // 
            // firstNameLabel
            // 
            this.firstNameLabel.AutoSize = BlobReader.ReadInt32(67724) != 0;
            this.firstNameLabel.Location = new Point(BlobReader.ReadInt32(67728), BlobReader.ReadInt32(67732));
            this.firstNameLabel.Name = StringPool.ReadString(3403);
            this.firstNameLabel.Size = new Size(BlobReader.ReadInt32(67736), BlobReader.ReadInt32(67740));
            this.firstNameLabel.TabIndex = BlobReader.ReadInt32(67744);
            this.firstNameLabel.Text = StringPool.ReadString(3432);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = BlobReader.ReadInt32(67748) != 0;
            this.statusLabel.Location = new Point(BlobReader.ReadInt32(67752), BlobReader.ReadInt32(67756));
            this.statusLabel.Name = StringPool.ReadString(3455);
            this.statusLabel.Size = new Size(BlobReader.ReadInt32(67760), BlobReader.ReadInt32(67764));
            this.statusLabel.TabIndex = BlobReader.ReadInt32(67768);
            this.statusLabel.Text = StringPool.ReadString(3486);
            this.statusLabel.Visible = BlobReader.ReadInt32(67772) != 0;
            // 
            // CommandDialog
            // 
            this.AcceptButton = this.runButton;
            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(67776), BlobReader.ReadSingle(67780));
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(67784);
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(BlobReader.ReadInt32(67788), BlobReader.ReadInt32(67792));
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.runButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(67796);
            this.MaximizeBox = BlobReader.ReadInt32(67800) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(67804) != 0;
            this.Name = StringPool.ReadString(92984);
            this.ShowInTaskbar = BlobReader.ReadInt32(67808) != 0;
            this.SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(67812);
            this.StartPosition = (FormStartPosition)BlobReader.ReadInt32(67816);
            this.Text = StringPool.ReadString(93013);
            this.FormClosing += new FormClosingEventHandler(this.CommandDialog_FormClosing);
            this.Load += new EventHandler(this.CommandDialog_Load);
            this.groupBox.ResumeLayout(BlobReader.ReadInt32(67820) != 0);
            this.groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.aliasErrorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userPrincipalNameWarningPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.displayNameErrorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(67824) != 0);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The dialog is constructed before the license check, so the finally block disposes it
        /// even when the check returns null early.
        /// </summary>
        internal static string PromptCommandValue(IWin32Window owner, string basePath, bool isServerInSite, IUserInteraction userInteraction) {
            CommandDialog dialog = new CommandDialog(isServerInSite, userInteraction);

            try {
                if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated) {
                    return null;
                }

                // Every run from this dialog goes through this executor, which is bound to
                // basePath.
                dialog.executor = new PowerShellExecutor(basePath);
                // Both the Checked and Enabled states come from the same registry setting, read
                // once for each assignment and compared with configured values.
                dialog.lastNameFirstCheckBox.Checked = (int)SettingsRegistry.GetValue(isServerInSite, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(67828);
                dialog.lastNameFirstCheckBox.Enabled = ((int)SettingsRegistry.GetValue(isServerInSite, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(67832) ? 1 : 0) == BlobReader.ReadInt32(67836);

                // Returns the untrimmed display-name text only for one configured dialog result;
                // every other result, including cancel, yields null.
                if (dialog.ShowDialog(owner) == (DialogResult)BlobReader.ReadInt32(67840)) {
                    return dialog.displayNameTextBox.Text;
                }
                return null;
            }
            finally {
                if (dialog != null) {
                    dialog.Dispose();
                }
            }
        }

        #region Helper methods

        /// <summary>
        /// All three checks run even after one fails, so every indicator icon is refreshed in a
        /// single pass. Display name and alias only have to be non-empty.
        /// </summary>
        bool ValidateInput()
        {
            bool valid = BlobReader.ReadInt32(67844) != 0;

            if (string.IsNullOrEmpty(displayNameTextBox.Text))
            {
                displayNameErrorPictureBox.Visible = BlobReader.ReadInt32(67848) != 0;
                valid = BlobReader.ReadInt32(67852) != 0;
            }
            else
            {
                displayNameErrorPictureBox.Visible = BlobReader.ReadInt32(67856) != 0;
            }

            if (string.IsNullOrEmpty(aliasTextBox.Text))
            {
                aliasErrorPictureBox.Visible = BlobReader.ReadInt32(67860) != 0;
                valid = BlobReader.ReadInt32(67864) != 0;
            }
            else
            {
                aliasErrorPictureBox.Visible = BlobReader.ReadInt32(67868) != 0;
            }

            // For a user principal name that is not a valid e-mail address, the user is asked each
            // time Run is clicked, and the answer decides both the warning icon and whether
            // validation fails.
            if (!ExchangeHelpers.IsValidEmailAddress(userPrincipalNameTextBox.Text))
            {
                if (userInteraction.GetYesNo(null, UiResources.UserPrincipalNameQuestion, (EventSeverity)BlobReader.ReadInt32(67872)))
                {
                    userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(67876) != 0;
                }
                else
                {
                    userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(67880) != 0;
                    valid = BlobReader.ReadInt32(67884) != 0;
                }
            }
            else
            {
                userPrincipalNameWarningPictureBox.Visible = BlobReader.ReadInt32(67888) != 0;
            }

            return valid;
        }

        /// <summary>
        /// Any non-null Errors collection, even an empty one, takes the failure branch; the results
        /// argument is not read.
        /// </summary>
        void ShowResults(ICollection<PSObject> results)
        {
            if (executor.Errors != null)
            {
                string errors = "";
                foreach (object error in executor.Errors)
                {
                    // Builds the message as each error followed by a newline, e.g. two errors give
                    // "e1\ne2\n".
                    errors = string.Concat(errors, error, Environment.NewLine);
                }

                statusLabel.Visible = BlobReader.ReadInt32(67892) != 0;
                groupBox.Enabled = BlobReader.ReadInt32(67896) != 0;
                cancelButton.Enabled = BlobReader.ReadInt32(67900) != 0;
                runButton.Enabled = BlobReader.ReadInt32(67904) != 0;
                // Assigning DialogResult on a modally shown form closes it unless the value is
                // None, so the stored value decides whether the user can correct the input and
                // retry.
                DialogResult = (DialogResult)BlobReader.ReadInt32(67908);
                userInteraction.ShowMessage(null, UiResources.CommandFailedMessage + errors, (EventSeverity)BlobReader.ReadInt32(67912), BlobReader.ReadInt32(67916) != 0);
                return;
            }

            statusLabel.Visible = BlobReader.ReadInt32(67920) != 0;
            DialogResult = (DialogResult)BlobReader.ReadInt32(67924);
            userInteraction.ShowMessage(null, UiResources.CommandSucceededMessage, (EventSeverity)BlobReader.ReadInt32(67928), BlobReader.ReadInt32(67932) != 0);
        }

        void RunCommand(CmdletCommand command)
        {
            try
            {
                // Exceptions from Execute and from ShowResults both land in the catch below.
                Collection<PSObject> results = executor.Execute(command, BlobReader.ReadInt32(67936) != 0);
                ShowResults(results);
            }
            catch (Exception ex)
            {
                // Restores the same controls that runButton_Click disabled, so the form is usable
                // again after a failure.
                userInteraction.ShowException(StringPool.ReadString(93078), ex, (EventSeverity)BlobReader.ReadInt32(67940));
                statusLabel.Visible = BlobReader.ReadInt32(67944) != 0;
                groupBox.Enabled = BlobReader.ReadInt32(67948) != 0;
                cancelButton.Enabled = BlobReader.ReadInt32(67952) != 0;
                runButton.Enabled = BlobReader.ReadInt32(67956) != 0;
                DialogResult = (DialogResult)BlobReader.ReadInt32(67960);
            }
        }

        void UpdateDisplayName()
        {
            string first = firstNameTextBox.Text;
            string last = lastNameTextBox.Text;

            // With the box checked the two names trade places, e.g. first "Ann", last "Lee" go
            // into the format as "Lee", then "Ann".
            if (lastNameFirstCheckBox.Checked)
            {
                string swap = first;
                first = last;
                last = swap;
            }

            // The three-argument format is used only when initials are present. Writing the text
            // raises displayNameTextBox_TextChanged, which rederives the alias.
            displayNameTextBox.Text = !string.IsNullOrEmpty(initialsTextBox.Text)
                ? string.Format(StringPool.ReadString(2258), first, initialsTextBox.Text, last)
                : string.Format(StringPool.ReadString(2243), first, last);
        }

        #endregion

        #region Event handler

        void runButton_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                groupBox.Enabled = BlobReader.ReadInt32(67964) != 0;
                runButton.Enabled = BlobReader.ReadInt32(67968) != 0;
                cancelButton.Enabled = BlobReader.ReadInt32(67972) != 0;
                statusLabel.Visible = BlobReader.ReadInt32(67976) != 0;

                // Values are trimmed here, while PromptCommandValue returns the display-name box
                // text as typed.
                currentCommand = new CmdletCommand(string.Empty, StringPool.ReadString(93127), StringPool.ReadString(93127), (ExchangeVersions)BlobReader.ReadInt32(67980));
                currentCommand.Parameters[StringPool.ReadString(1)].CmdletParameterValue = displayNameTextBox.Text.Trim();
                currentCommand.Parameters[StringPool.ReadString(2155)].CmdletParameterValue = userPrincipalNameTextBox.Text.Trim();
                currentCommand.Parameters[StringPool.ReadString(2196)].CmdletParameterValue = firstNameTextBox.Text.Trim();
                currentCommand.Parameters[StringPool.ReadString(2215)].CmdletParameterValue = lastNameTextBox.Text.Trim();
                currentCommand.Parameters[StringPool.ReadString(2232)].CmdletParameterValue = aliasTextBox.Text.Trim();

                RunCommand(currentCommand);
                return;
            }

            // Reached when ValidateInput fails; the inputs were never disabled, so nothing needs
            // restoring.
            userInteraction.ShowMessage(null, UiResources.RequiredFieldsMessage, (EventSeverity)BlobReader.ReadInt32(67984), BlobReader.ReadInt32(67988) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(67992);
        }

        /// <summary>
        /// While the last name is empty, the display name copies the first name verbatim, ignoring
        /// initials and the order check box.
        /// </summary>
        void firstNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lastNameTextBox.Text))
            {
                displayNameTextBox.Text = firstNameTextBox.Text;
                return;
            }

            UpdateDisplayName();
        }

        void lastNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(firstNameTextBox.Text))
            {
                displayNameTextBox.Text = lastNameTextBox.Text;
                return;
            }

            UpdateDisplayName();
        }

        /// <summary>
        /// Initials only affect the display name once both names are filled in.
        /// </summary>
        void initialsTextBox_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(lastNameTextBox.Text) || string.IsNullOrEmpty(firstNameTextBox.Text))
            {
                return;
            }

            UpdateDisplayName();
        }

        /// <summary>
        /// Recomputes even when a name is empty, so the format then runs with an empty part.
        /// </summary>
        void lastNameFirstCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateDisplayName();
        }

        /// <summary>
        /// Only closes with a known reason overwrite DialogResult; a close with CloseReason.None
        /// keeps the value already assigned.
        /// </summary>
        void CommandDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(67996);
            }
        }

        void textBox_Enter(object sender, EventArgs e)
        {
            // The as-cast yields null for any sender that is not a TextBox, which is then ignored.
            TextBox tb = sender as TextBox;

            if (tb != null)
            {
                tb.SelectAll();
            }
        }

        void displayNameTextBox_TextChanged(object sender, EventArgs e)
        {
            // A null result from BuildConnectionUrl makes the alias fall back to the display name.
            string alias = ExchangeHelpers.BuildConnectionUrl(isServerInSite, firstNameTextBox.Text, initialsTextBox.Text, lastNameTextBox.Text, displayNameTextBox.Text);

            if (alias != null)
            {
                aliasTextBox.Text = alias;
                // The user principal name is rewritten only for a non-null alias longer than the
                // configured length; otherwise the user's entry is kept.
                if (alias.Length > BlobReader.ReadInt32(68000))
                {
                    userPrincipalNameTextBox.Text = alias + StringPool.ReadString(2284);
                    userPrincipalNameTextBox.Text = userPrincipalNameTextBox.Text.Replace(StringPool.ReadString(2281), "");
                }
            }
            else
            {
                aliasTextBox.Text = displayNameTextBox.Text;
            }

            // aliasTextBox has no TextChanged handler, so these successive assignments trigger no
            // further updates.
            aliasTextBox.Text = Regex.Replace(aliasTextBox.Text, ExchangeHelpers.InvalidAliasCharacters, "");
            aliasTextBox.Text = aliasTextBox.Text.Replace(StringPool.ReadString(2281), "");
            // Each pass removes a fixed number of characters from the end until the text no longer
            // ends with the pooled string.
            while (aliasTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                aliasTextBox.Text = aliasTextBox.Text.Remove(aliasTextBox.Text.Length - BlobReader.ReadInt32(68004));
            }
        }

        /// <summary>
        /// Repeats the last two cleanup steps on a hand-edited alias, but does not apply the
        /// InvalidAliasCharacters pattern.
        /// </summary>
        void aliasTextBox_Leave(object sender, EventArgs e)
        {
            aliasTextBox.Text = aliasTextBox.Text.Replace(StringPool.ReadString(2281), "");
            while (aliasTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                aliasTextBox.Text = aliasTextBox.Text.Remove(aliasTextBox.Text.Length - BlobReader.ReadInt32(68008));
            }
        }

        void CommandDialog_Load(object sender, EventArgs e)
        {
            // Brings the dialog to the foreground and gives it input focus when it first loads.
            Activate();
        }

        #endregion

    }
}
