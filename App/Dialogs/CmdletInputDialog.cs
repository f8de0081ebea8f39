/*
 * Modal WinForms dialog that collects a password, entered twice, and mailbox options, then writes
 * them into a cmdlet command's parameters. ShowCmdletDialog is the only way in: it builds the
 * dialog and creates a PowerShell executor for the connection. It also reads the overwrite setting
 * from the registry. For Exchange Online it connects before showing the dialog and again after OK.
 * Clicking Go runs onGo, which validates through CheckPageState and keeps the dialog open on
 * failure. Which parameters are filled depends on whether the connection is Exchange Online, and
 * the dialog is disposed before ShowCmdletDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Management.Automation;
using System.Windows.Forms;
using Microsoft.Win32;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;


namespace App.Dialogs
{
    public sealed class CmdletInputDialog : Form
    {
        /// <summary>
        /// Used for messages and passed to the executor's Connect call.
        /// </summary>
        private readonly IUserInteraction _userInteraction;
        private IContainer components;
        /// <summary>
        /// Assigned by ShowCmdletDialog before any connect attempt and null until then, so
        /// ConnectExchangeOnline must not run earlier.
        /// </summary>
        private PowerShellExecutor _psExecutor;


        #region Form Controls
        private CheckBox chkAllowOverwrite;
        private Button cmdBrowse;
        private Button cmdCancel;
        private Button cmdGo;
        private GroupBox grp_Mailboxes;
        private PictureBox pctCommand;
        private PictureBox pctExchange;
        private CheckBox chkConvertToSharedMailbox;
        private TextBox txtConfirmPassword;
        private Label lbl_ConfirmPassword;
        private TextBox txtPassword;
        private Label lbl_Password;
        private Label lbl_Title;
        private Label lbl_ObjectName;
        private CheckBox chk_AlwaysOverwriteProperties;
        #endregion

        /// <summary>
        /// Private, so instances come only from ShowCmdletDialog, which supplies the host's
        /// user-interaction service.
        /// </summary>
        private CmdletInputDialog(IUserInteraction ui)
        {
            this.Icon = UiResources.EX_BulkMailbox;
            this.InitializeComponent();

            this._userInteraction = ui;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ((this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UI
        /// <summary>
        /// cmdGo carries DialogResult.OK, so a click closes the form unless onGo resets the result
        /// to None. The two picture boxes are hidden error icons beside the password fields, which
        /// CheckPageState toggles.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkAllowOverwrite = new CheckBox();
            this.cmdBrowse = new Button();
            this.cmdCancel = new Button();
            this.cmdGo = new Button();
            this.grp_Mailboxes = new GroupBox();
            this.pctCommand = new PictureBox();
            this.pctExchange = new PictureBox();
            this.chkConvertToSharedMailbox = new CheckBox();
            this.txtConfirmPassword = new TextBox();
            this.lbl_ConfirmPassword = new Label();
            this.txtPassword = new TextBox();
            this.lbl_Password = new Label();
            this.lbl_Title = new Label();
            this.lbl_ObjectName = new Label();
            this.chk_AlwaysOverwriteProperties = new CheckBox();
            this.grp_Mailboxes.SuspendLayout();
            ((ISupportInitialize)(this.pctCommand)).BeginInit();
            ((ISupportInitialize)(this.pctExchange)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAllowOverwrite
            // 
            this.chkAllowOverwrite.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.chkAllowOverwrite.AutoSize = true;
            this.chkAllowOverwrite.Location = new Point(12, 238);
            this.chkAllowOverwrite.Name = "chkAllowOverwrite";
            this.chkAllowOverwrite.Size = new Size(191, 17);
            this.chkAllowOverwrite.TabIndex = 3;
            this.chkAllowOverwrite.Text = "Overwrite Existing Mailboxes?";
            this.chkAllowOverwrite.UseVisualStyleBackColor = true;
            // 
            // cmdBrowse
            // 
            this.cmdBrowse.Anchor = AnchorStyles.Right;
            this.cmdBrowse.DialogResult = DialogResult.None;
            this.cmdBrowse.Location = new Point(267, 233);
            this.cmdBrowse.Name = "cmdBrowse";
            this.cmdBrowse.Size = new Size(80, 26);
            this.cmdBrowse.TabIndex = 4;
            this.cmdBrowse.Text = UiResources.Action_BrowseMenu;
            this.cmdBrowse.UseVisualStyleBackColor = true;
            this.cmdBrowse.Click += this.cmdBrowse_Click;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new Point(437, 233);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new Size(80, 26);
            this.cmdCancel.TabIndex = 6;
            this.cmdCancel.Text = UiResources.Action_Cancel;
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // cmdGo
            // 
            this.cmdGo.Anchor = AnchorStyles.Right;
            this.cmdGo.DialogResult = DialogResult.OK;
            this.cmdGo.Location = new Point(352, 233);
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.Size = new Size(80, 26);
            this.cmdGo.TabIndex = 5;
            this.cmdGo.Text = UiResources.Action_Go;
            this.cmdGo.UseVisualStyleBackColor = true;
            this.cmdGo.Click += this.onGo;
            // 
            // grp_Mailboxes
            // 
            this.grp_Mailboxes.Controls.Add(this.chk_AlwaysOverwriteProperties);
            this.grp_Mailboxes.Controls.Add(this.pctCommand);
            this.grp_Mailboxes.Controls.Add(this.pctExchange);
            this.grp_Mailboxes.Controls.Add(this.chkConvertToSharedMailbox);
            this.grp_Mailboxes.Controls.Add(this.txtConfirmPassword);
            this.grp_Mailboxes.Controls.Add(this.lbl_ConfirmPassword);
            this.grp_Mailboxes.Controls.Add(this.txtPassword);
            this.grp_Mailboxes.Controls.Add(this.lbl_Password);
            this.grp_Mailboxes.Location = new Point(10, 50);
            this.grp_Mailboxes.Name = "grp_Mailboxes";
            this.grp_Mailboxes.Size = new Size(507, 170);
            this.grp_Mailboxes.TabIndex = 2;
            this.grp_Mailboxes.TabStop = false;
            // 
            // pctCommand
            // 
            this.pctCommand.Image = UiResources.ErrorIcon;
            this.pctCommand.Location = new Point(470, 57);
            this.pctCommand.Name = "pctCommand";
            this.pctCommand.Size = new Size(16, 16);
            this.pctCommand.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctCommand.TabIndex = 4;
            this.pctCommand.TabStop = false;
            this.pctCommand.Tag = "Error";
            this.pctCommand.Visible = false;
            // 
            // pctExchange
            // 
            this.pctExchange.Image = UiResources.ErrorIcon;
            this.pctExchange.Location = new Point(470, 27);
            this.pctExchange.Name = "pctExchange";
            this.pctExchange.Size = new Size(16, 16);
            this.pctExchange.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pctExchange.TabIndex = 5;
            this.pctExchange.TabStop = false;
            this.pctExchange.Tag = "Error";
            this.pctExchange.Visible = false;
            // 
            // chkConvertToSharedMailbox
            // 
            this.chkConvertToSharedMailbox.AutoSize = true;
            this.chkConvertToSharedMailbox.Location = new Point(23, 95);
            this.chkConvertToSharedMailbox.Name = "chkConvertToSharedMailbox";
            this.chkConvertToSharedMailbox.Size = new Size(158, 17);
            this.chkConvertToSharedMailbox.TabIndex = 2;
            this.chkConvertToSharedMailbox.Text = "Convert to Shared Mailbox:";
            this.chkConvertToSharedMailbox.UseVisualStyleBackColor = true;
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.Location = new Point(210, 55);
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.PasswordChar = '*';
            this.txtConfirmPassword.Size = new Size(250, 20);
            this.txtConfirmPassword.TabIndex = 1;
            this.txtConfirmPassword.UseSystemPasswordChar = true;
            // 
            // lbl_ConfirmPassword
            // 
            this.lbl_ConfirmPassword.AutoSize = true;
            this.lbl_ConfirmPassword.Location = new Point(20, 58);
            this.lbl_ConfirmPassword.Name = "lbl_ConfirmPassword";
            this.lbl_ConfirmPassword.Size = new Size(160, 13);
            this.lbl_ConfirmPassword.TabIndex = 7;
            this.lbl_ConfirmPassword.Text = "Confirm Password:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(210, 25);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(250, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lbl_Password
            // 
            this.lbl_Password.AutoSize = true;
            this.lbl_Password.Location = new Point(20, 28);
            this.lbl_Password.Name = "lbl_Password";
            this.lbl_Password.Size = new Size(180, 13);
            this.lbl_Password.TabIndex = 6;
            this.lbl_Password.Text = "Password:";
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Title.Location = new Point(10, 9);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(250, 13);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Name of column in CSV for RetentionPolicy:";
            // 
            // lbl_ObjectName
            // 
            this.lbl_ObjectName.AutoEllipsis = true;
            this.lbl_ObjectName.Font = new Font(SystemFonts.DefaultFont.FontFamily.Name, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ObjectName.Location = new Point(10, 27);
            this.lbl_ObjectName.Name = "lbl_ObjectName";
            this.lbl_ObjectName.Size = new Size(507, 17);
            this.lbl_ObjectName.TabIndex = 1;
            this.lbl_ObjectName.Text = "Name of column in CSV for ArchivingPolicy:";
            // 
            // chk_AlwaysOverwriteProperties
            // 
            this.chk_AlwaysOverwriteProperties.AutoSize = true;
            this.chk_AlwaysOverwriteProperties.Location = new Point(23, 120);
            this.chk_AlwaysOverwriteProperties.Name = "chk_AlwaysOverwriteProperties";
            this.chk_AlwaysOverwriteProperties.Size = new Size(173, 17);
            this.chk_AlwaysOverwriteProperties.TabIndex = 3;
            this.chk_AlwaysOverwriteProperties.Text = "Always Overwrite Properties? ";
            this.chk_AlwaysOverwriteProperties.UseVisualStyleBackColor = true;
            // 
            // CmdletInputDialog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(528, 263);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.lbl_ObjectName);
            this.Controls.Add(this.chkAllowOverwrite);
            this.Controls.Add(this.cmdBrowse);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdGo);
            this.Controls.Add(this.grp_Mailboxes);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmdletInputDialog";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = UiResources.EnableExchangeOnlineMailboxes_Title;
            this.HelpButtonClicked += this.CmdletInputDialog_HelpButtonClicked;
            this.grp_Mailboxes.ResumeLayout(false);
            this.grp_Mailboxes.PerformLayout();
            ((ISupportInitialize)(this.pctCommand)).EndInit();
            ((ISupportInitialize)(this.pctExchange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        internal static DialogResult ShowCmdletDialog(IWin32Window owner, IExchangeObject exchangeObject, CmdletCommand cmdletCommand, IExchangeConnection exchangeConnection, IExchangeTasksHost host)
        {
            CmdletInputDialog dialog = new CmdletInputDialog(host.UserInteraction);

            try
            {
                dialog._psExecutor = new PowerShellExecutor(exchangeConnection.Id);
                dialog.lbl_ObjectName.Text = exchangeObject.DisplayName;
                // A stored 1 checks the box; the default "0" or any other number leaves it clear.
                dialog.chkAllowOverwrite.Checked = Convert.ToInt32(Registry.GetValue(string.Concat(host.RegistryKeyPath, "\\EnableExchangeOnlineMailboxes"), "AllowOverwrite", "0")) == 1;
                ExchangeTasksForm2.IsRunning = dialog.chkAllowOverwrite.Checked;

                // If the first connection fails, the dialog is never shown and Cancel is returned.
                if (exchangeConnection.IsExchangeOnline)
                {
                    dialog.ConnectExchangeOnline(exchangeConnection.UserName, exchangeConnection.Password);
                    if (!dialog._psExecutor.IsConnected)
                    {
                        return DialogResult.Cancel;
                    }
                }

                var dialogResult = dialog.ShowDialog(owner);
                if (dialogResult == DialogResult.OK)
                {
                    if (exchangeConnection.IsExchangeOnline)
                    {
                        // The connection is repeated after OK; if it fails, no parameters are
                        // written but OK is still returned.
                        dialog.ConnectExchangeOnline(exchangeConnection.UserName, exchangeConnection.Password);
                        if (dialog._psExecutor.IsConnected)
                        {
                            ExchangeTasksForm2.IsRunning = dialog.chkAllowOverwrite.Checked;
                            cmdletCommand.Parameters[UiResources.CSVDataNames_NewMailboxAlias].CmdletParameterValue = exchangeObject.GetProperty(UiResources.CSVDataNames_NewMailboxAlias);
                            cmdletCommand.Parameters["Password"].CmdletParameterValue = dialog.txtPassword.Text;
                            cmdletCommand.Parameters["ConvertToShared"].CmdletParameterValue = dialog.chkConvertToSharedMailbox.Checked;
                            cmdletCommand.Parameters["AlwaysOverwrite"].CmdletParameterValue = dialog.chk_AlwaysOverwriteProperties.Checked;
                        }
                    }
                    else
                    {
                        // This branch fills the license column instead of the alias and also sets
                        // Server.
                        ExchangeTasksForm2.IsRunning = dialog.chkAllowOverwrite.Checked;
                        cmdletCommand.Parameters[UiResources.CSVDataColumn_AssociatedLicense].CmdletParameterValue = exchangeObject.GetProperty(UiResources.CSVDataColumn_AssociatedLicense);
                        cmdletCommand.Parameters["Password"].CmdletParameterValue = dialog.txtPassword.Text;
                        cmdletCommand.Parameters["ConvertToShared"].CmdletParameterValue = dialog.chkConvertToSharedMailbox.Checked;
                        cmdletCommand.Parameters["AlwaysOverwrite"].CmdletParameterValue = dialog.chk_AlwaysOverwriteProperties.Checked;
                        cmdletCommand.Parameters["Server"].CmdletParameterValue = exchangeConnection.ServerName;

                        // Credential is set only when both user name and password are non-empty;
                        // otherwise it keeps whatever value it already had.
                        if (!string.IsNullOrEmpty(exchangeConnection.UserName) && !string.IsNullOrEmpty(exchangeConnection.Password))
                        {
                            cmdletCommand.Parameters["Credential"].CmdletParameterValue = new PSCredential(exchangeConnection.UserName, ExchangeHelpers.ToSecureString(exchangeConnection.Password));
                        }
                    }
                }

                return dialogResult;
            }
            finally
            {
                // Runs on the early Cancel return, the normal return and any exception, so the
                // form is always disposed.
                if (dialog != null)
                {
                    dialog.Dispose();
                }
            }
        }

        /// <summary>
        /// Only the alias and license column names are recognised, compared ordinally and
        /// case-sensitively; any other name, or a property that returns null, yields an empty
        /// string.
        /// </summary>
        internal static string GetObjectAttribute(IExchangeObject exchangeObject, string attributeName)
        {
            if (string.Equals(attributeName, UiResources.CSVDataNames_NewMailboxAlias))
            {
                return exchangeObject.GetProperty(UiResources.CSVDataNames_NewMailboxAlias) ?? string.Empty;
            }
            if (string.Equals(attributeName, UiResources.CSVDataColumn_AssociatedLicense))
            {
                return exchangeObject.GetProperty(UiResources.CSVDataColumn_AssociatedLicense) ?? string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// ApplicationException is logged and reported with a generic failure message, and other
        /// SystemException types are shown with their details. Other exception types propagate.
        /// Callers detect failure through _psExecutor.IsConnected rather than through an exception,
        /// and the group box is re-enabled in every case.
        /// </summary>
        private void ConnectExchangeOnline(string userName, string password)
        {
            try
            {
                this._psExecutor.Connect(userName, ExchangeHelpers.ToSecureString(password), this._userInteraction);
            }
            catch (ApplicationException ex)
            {
                Logger.Instance.Error(ex, "ExchangeOnlineConnection");
                this._userInteraction.ShowMessage(null, string.Format(CultureInfo.CurrentCulture, "{0}", UiResources.ExchangeOnline_ConnectionFailed), EventSeverity.Error, true);
            }
            catch (SystemException ex)
            {
                this._userInteraction.ShowException("ExchangeOnlineConnection", ex, EventSeverity.Error);
            }
            finally
            {
                this.grp_Mailboxes.Enabled = true;
            }
        }

        private void onGo(object sender, EventArgs e)
        {
            if (CheckPageState())
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this._userInteraction.ShowMessage(null, UiResources.Validation_PasswordsDoNotMatch, EventSeverity.Information, true);
            // Resetting to None cancels the close that cmdGo's DialogResult.OK would otherwise
            // cause.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Both checks always run, without short-circuiting, so each icon reflects its own field.
        /// For example, an empty password with an empty confirmation shows only pctExchange and
        /// returns false. A password "abc" with confirmation "abd" shows only pctCommand.
        /// </summary>
        private bool CheckPageState()
        {
            bool ret = true;
            if (string.IsNullOrEmpty(this.txtPassword.Text))
            {
                pctExchange.Visible = true;
                ret = false;
            }
            else
            {
                pctExchange.Visible = false;
            }

            if (this.txtPassword.Text != this.txtConfirmPassword.Text)
            {
                pctCommand.Visible = true;
                ret = false;
            }
            else
            {
                pctCommand.Visible = false;
            }
            return ret;
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, this._userInteraction);
        }

        private void CmdletInputDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = UiResources.EnableExchangeOnlineMailboxes_Title;
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 opens the same help topic as the title-bar help button; returning true stops
            // further key processing, and the null arguments are fine because the handler never
            // reads them.
            if (keyData == Keys.F1)
            {
                CmdletInputDialog_HelpButtonClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
