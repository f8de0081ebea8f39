/*
 * A modal dialog that collects a user name, a domain suffix and a password typed twice, then
 * writes them into a cmdlet command's parameters. ShowCommandDialog builds the form, opens a
 * PowerShellExecutor for the server, fills the domain list through PowerShell and shows the
 * dialog. The OK button runs HaveValuesRequired, and on failure it resets DialogResult to None so
 * the dialog stays open. Parameters are written only when the dialog returns OK, and the form is
 * disposed in every case.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed class CommandDialog3 : System.Windows.Forms.Form
    {
        #region Instance Member Variables

        /// <summary>
        /// Set by ShowCommandDialog before the domain list is filled, because its IsConnected value
        /// decides how that list is populated.
        /// </summary>
        private PowerShellExecutor executor = null;
        private readonly IUserInteraction userInteraction = null;

        #endregion Instance Member Variables

        #region Instance Constructors

        /// <summary>
        /// Font is set before InitializeComponent so the controls created there pick up the message
        /// box font, except titleLabel, which sets its own.
        /// </summary>
        private CommandDialog3(
            string serverName, 
            IUserInteraction reporter) 
            : base()
        {
            this.Font = SystemFonts.MessageBoxFont;

            this.InitializeComponent();

            userInteraction = reporter;

            this.Text = Application.ProductName;

            // Empties the domain list so that ShowCommandDialog fills it from nothing.
            ExchangeHelpers.ClearComboBox(this.domainComboBox);
        }

        #endregion Instance Constructors

        #region Instance Methods

        /// <summary>
        /// Both checks always run, so each error icon matches the current input. For example, an
        /// empty user name and passwords "a" and "b" show both icons and return false. Two empty
        /// passwords count as matching.
        /// </summary>
        private bool HaveValuesRequired()
        {
            bool haveValuesRequired = true;

            if (string.IsNullOrEmpty(this.userNameTextBox.Text) ||
                string.IsNullOrEmpty(this.domainComboBox.Text))
            {
                this.userNameErrorPictureBox.Visible = true;
                haveValuesRequired = false;
            }
            else
            {
                this.userNameErrorPictureBox.Visible = false;
            }

            if (this.passwordTextBox.Text != this.confirmPasswordTextBox.Text)
            {
                this.passwordErrorPictureBox.Visible = true;
                haveValuesRequired = false;
            }
            else
            {
                this.passwordErrorPictureBox.Visible = false;
            }

            return haveValuesRequired;
        }

        #region Event Handlers

        /// <summary>
        /// The button's own DialogResult is OK, so the dialog would close after this handler.
        /// Setting None after the message keeps it open.
        /// </summary>
        private void OkButton_Click(
            Object sender, 
            EventArgs e)
        {
            if (this.HaveValuesRequired())
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            userInteraction.ShowMessage(
                null,
                UiResources.RequiredValuesMessage,
                EventSeverity.Error,
                false);

            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// A close caused by setting DialogResult reports CloseReason.None and keeps its result.
        /// Other closes, such as the title bar close box (UserClosing), are turned into Cancel.
        /// </summary>
        private void Form_FormClosing(
            Object sender,
            FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void CancelButton_Click(
            System.Object sender, 
            System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion Event Handlers

        #region Component Designer Generated Code

        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.settingsGroupBox = new GroupBox();
            this.passwordErrorPictureBox = new PictureBox();
            this.confirmPasswordTextBox = new TextBox();
            this.confirmPasswordLabel = new Label();
            this.passwordTextBox = new TextBox();
            this.passwordLabel = new Label();
            this.userNameErrorPictureBox = new PictureBox();
            this.domainComboBox = new ComboBox();
            this.userNameTextBox = new TextBox();
            this.userNameLabel = new Label();
            this.domainLabel = new Label();
            this.titleLabel = new Label();
            this.closeButton = new Button();
            this.cancelButton = new Button();

            this.settingsGroupBox.SuspendLayout();
            ((ISupportInitialize)this.passwordErrorPictureBox).BeginInit();
            ((ISupportInitialize)this.userNameErrorPictureBox).BeginInit();
            this.SuspendLayout();

            this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new Point(135, 200);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);

            this.settingsGroupBox.Controls.Add(this.passwordErrorPictureBox);
            this.settingsGroupBox.Controls.Add(this.confirmPasswordTextBox);
            this.settingsGroupBox.Controls.Add(this.confirmPasswordLabel);
            this.settingsGroupBox.Controls.Add(this.passwordTextBox);
            this.settingsGroupBox.Controls.Add(this.passwordLabel);
            this.settingsGroupBox.Controls.Add(this.userNameErrorPictureBox);
            this.settingsGroupBox.Controls.Add(this.domainComboBox);
            this.settingsGroupBox.Controls.Add(this.userNameTextBox);
            this.settingsGroupBox.Controls.Add(this.userNameLabel);
            this.settingsGroupBox.Controls.Add(this.domainLabel);
            this.settingsGroupBox.Controls.Add(this.titleLabel);
            this.settingsGroupBox.Location = new Point(12, 12);
            this.settingsGroupBox.Name = "GroupBox";
            this.settingsGroupBox.Size = new Size(360, 175);
            this.settingsGroupBox.TabIndex = 0;
            this.settingsGroupBox.TabStop = false;

            this.passwordErrorPictureBox.Image = UiResources.ErrorImage;
            this.passwordErrorPictureBox.Location = new Point(326, 137);
            this.passwordErrorPictureBox.Name = "passwordErrorPictureBox";
            this.passwordErrorPictureBox.Size = new Size(16, 16);
            this.passwordErrorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.passwordErrorPictureBox.TabIndex = 10;
            this.passwordErrorPictureBox.TabStop = false;
            this.passwordErrorPictureBox.Tag = "Error";
            this.passwordErrorPictureBox.Visible = false;

            this.confirmPasswordTextBox.Location = new Point(110, 137);
            this.confirmPasswordTextBox.Name = "confirmPasswordTextBox";
            this.confirmPasswordTextBox.PasswordChar = '*';
            this.confirmPasswordTextBox.Size = new Size(210, 20);
            this.confirmPasswordTextBox.TabIndex = 9;
            this.confirmPasswordTextBox.UseSystemPasswordChar = true;

            this.confirmPasswordLabel.AutoSize = true;
            this.confirmPasswordLabel.Location = new Point(6, 140);
            this.confirmPasswordLabel.Name = "confirmPasswordLabel";
            this.confirmPasswordLabel.Size = new Size(93, 13);
            this.confirmPasswordLabel.TabIndex = 8;
            this.confirmPasswordLabel.Text = "&Confirm password:";

            this.passwordTextBox.Location = new Point(110, 110);
            this.passwordTextBox.Name = "passwordTextBox";
            this.passwordTextBox.PasswordChar = '*';
            this.passwordTextBox.Size = new Size(210, 20);
            this.passwordTextBox.TabIndex = 7;
            this.passwordTextBox.UseSystemPasswordChar = true;

            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(6, 113);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new Size(56, 13);
            this.passwordLabel.TabIndex = 6;
            this.passwordLabel.Text = "&Password:";

            this.userNameErrorPictureBox.Image = UiResources.ErrorImage;
            this.userNameErrorPictureBox.Location = new Point(326, 56);
            this.userNameErrorPictureBox.Name = "userNameErrorPictureBox";
            this.userNameErrorPictureBox.Size = new Size(16, 16);
            this.userNameErrorPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.userNameErrorPictureBox.TabIndex = 5;
            this.userNameErrorPictureBox.TabStop = false;
            this.userNameErrorPictureBox.Tag = "Error";
            this.userNameErrorPictureBox.Visible = false;

            this.domainComboBox.FormattingEnabled = true;
            this.domainComboBox.Location = new Point(110, 83);
            this.domainComboBox.Name = "domainComboBox";
            this.domainComboBox.Size = new Size(210, 21);
            this.domainComboBox.TabIndex = 4;

            this.userNameTextBox.Location = new Point(110, 56);
            this.userNameTextBox.Name = "userNameTextBox";
            this.userNameTextBox.Size = new Size(210, 20);
            this.userNameTextBox.TabIndex = 2;

            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new Point(6, 59);
            this.userNameLabel.Name = "userNameLabel";
            this.userNameLabel.Size = new Size(63, 13);
            this.userNameLabel.TabIndex = 1;
            this.userNameLabel.Text = "&User name:";

            this.domainLabel.AutoSize = true;
            this.domainLabel.Location = new Point(6, 86);
            this.domainLabel.Name = "domainLabel";
            this.domainLabel.Size = new Size(46, 13);
            this.domainLabel.TabIndex = 3;
            this.domainLabel.Text = "&Domain:";

            this.titleLabel.AutoEllipsis = true;
            this.titleLabel.BorderStyle = BorderStyle.Fixed3D;
            this.titleLabel.Font = new Font(
                "Microsoft Sans Serif",
                12F,
                FontStyle.Bold,
                GraphicsUnit.Point,
                0);
            this.titleLabel.Location = new Point(6, 16);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new Size(348, 30);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;

            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(216, 200);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(75, 23);
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "C&lose";
            this.closeButton.UseVisualStyleBackColor = true;

            this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(297, 200);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.CancelButton_Click);

            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 235);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.settingsGroupBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommandDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Command";
            this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);

            this.settingsGroupBox.ResumeLayout(false);
            this.settingsGroupBox.PerformLayout();
            ((ISupportInitialize)this.passwordErrorPictureBox).EndInit();
            ((ISupportInitialize)this.userNameErrorPictureBox).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.GroupBox settingsGroupBox;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label domainLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.PictureBox userNameErrorPictureBox;
        private System.Windows.Forms.ComboBox domainComboBox;
        private System.Windows.Forms.TextBox userNameTextBox;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.PictureBox passwordErrorPictureBox;
        private System.Windows.Forms.TextBox confirmPasswordTextBox;
        private System.Windows.Forms.Label confirmPasswordLabel;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.Label passwordLabel;

        #endregion Component Designer Generated Code

        #endregion Instance Methods

        #region Static Methods

        /// <summary>
        /// On OK, instance.Parameters must already hold the keys Name, Force, Password,
        /// UserPrincipalName and ResetPasswordOnNextLogon. The indexer reads each of them.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowCommandDialog(
            IWin32Window owner,
            IUserInteraction reporter,
            string caption,
            CmdletCommand instance,
            string serverName)
        {
            CommandDialog3 form = new CommandDialog3(serverName, reporter);

            try
            {
                form.executor = new PowerShellExecutor(serverName);

                ExchangeHelpers.PopulateComboBoxFromPowerShell(
                    form.domainComboBox,
                    form.executor.IsConnected,
                    serverName);

                // The caption is kept in Tag as well as Text, and Tag is read back as the Name
                // parameter after the dialog closes.
                form.titleLabel.Tag = caption;
                form.titleLabel.Text = caption;

                DialogResult dialogResult = form.ShowDialog(owner);

                if (dialogResult == DialogResult.OK)
                {
                    instance.Parameters["Name"].CmdletParameterValue = form.titleLabel.Tag.ToString();
                    instance.Parameters["Force"].CmdletParameterValue = "$true";
                    instance.Parameters["Password"].CmdletParameterValue = ExchangeHelpers.ToSecureString(form.passwordTextBox.Text);
                    instance.Parameters["UserPrincipalName"].CmdletParameterValue = string.Concat(form.userNameTextBox.Text, form.domainComboBox.Text).Trim();
                    instance.Parameters["ResetPasswordOnNextLogon"].CmdletParameterValue = "$true";
                }

                return dialogResult;
            }
            finally
            {
                // Runs even if creating the executor or filling the list throws, so the form is
                // released on every path.
                if (form != null) form.Dispose();
            }
        }

        #endregion Static Methods

        #region Overrides

        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base Form
        /// release its controls and handle.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Overrides
    }
}
