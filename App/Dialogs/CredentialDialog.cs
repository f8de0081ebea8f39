/*
 * Shows a modal dialog that takes a password twice and two check box choices for one Exchange
 * object, then sends them as a single cmdlet through a PowerShellExecutor. ShowCredentialDialog
 * builds the form and assigns the executor. For Exchange Online it also connects, re-resolves the
 * object and queries its association flag before the form appears. On OK, ValidateInput gates the
 * request. btnOk_Click builds one of two command shapes, and RunCommand executes it and passes the
 * output to ProcessResults. That method reports executor errors and can overwrite DialogResult and
 * the check box. The executor must be assigned before Connect or RunCommand runs, because both use
 * it unchecked.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;

using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    /// <summary>
    /// The constructor is private, so ShowCredentialDialog is the only way to create the form, and
    /// it also supplies the executor the other methods rely on.
    /// </summary>
    public sealed class CredentialDialog : Form
    {
        private IContainer components = null;
        private Button btnOk;
        private GroupBox grpCredentials;
        private PictureBox picPasswordMismatch;
        private PictureBox picPasswordRequired;
        private CheckBox chkSaveCompAccess;
        private TextBox txtConfirmPWD;
        private Label lblConfirmPWD;
        private TextBox txtOffPWD;
        private Label lblOffPWD;
        private Label lblDomainCaption;
        private Label lblO365Domain;
        private Button btnCancel;
        private PictureBox picInfo;
        private CheckBox chkDirectAssoc;

        /// <summary>
        /// This field is not readonly because ShowCredentialDialog assigns it after construction;
        /// it stays null until then.
        /// </summary>
        private PowerShellExecutor executor;
        private readonly IUserInteraction userInteraction;
        private readonly ExchangeConnection commandSource;
        /// <summary>
        /// ReloadFields may replace this object with a resolved copy, and every command built later
        /// takes its Id, ServerVersion and identifying property from whichever object is current.
        /// </summary>
        private ExchangeObjectFields currentRow;
        /// <summary>
        /// ProcessResults stores the association flag it loaded from the query here.
        /// </summary>
        private bool addDirectAssoc;

        private CredentialDialog(
            IUserInteraction userInteraction,
            ExchangeObjectFields fields,
            ExchangeConnection connection)
        {
            InitializeComponent();
            this.userInteraction = userInteraction;
            this.currentRow = fields;
            this.commandSource = connection;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup: each property value is read from BlobReader or StringPool at a
        /// fixed offset. SuspendLayout and ResumeLayout, and BeginInit and EndInit on the picture
        /// boxes, bracket all assignments so that layout runs once at the end. Cancel is wired
        /// through CancelButton, while OK has an explicit Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.grpCredentials = new GroupBox();
            this.picInfo = new PictureBox();
            this.picPasswordMismatch = new PictureBox();
            this.picPasswordRequired = new PictureBox();
            this.chkSaveCompAccess = new CheckBox();
            this.txtConfirmPWD = new TextBox();
            this.lblConfirmPWD = new Label();
            this.txtOffPWD = new TextBox();
            this.lblOffPWD = new Label();
            this.lblDomainCaption = new Label();
            this.lblO365Domain = new Label();
            this.btnCancel = new Button();
            this.chkDirectAssoc = new CheckBox();
            this.grpCredentials.SuspendLayout();
            ((ISupportInitialize)(this.picInfo)).BeginInit();
            ((ISupportInitialize)(this.picPasswordMismatch)).BeginInit();
            ((ISupportInitialize)(this.picPasswordRequired)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (AnchorStyles)BlobReader.ReadInt32(77860);
            this.btnOk.DialogResult = (DialogResult)BlobReader.ReadInt32(77864);
            this.btnOk.Location = new Point(BlobReader.ReadInt32(77868), BlobReader.ReadInt32(77872));
            this.btnOk.Name = StringPool.ReadString(241);
            this.btnOk.Size = new Size(BlobReader.ReadInt32(77876), BlobReader.ReadInt32(77880));
            this.btnOk.TabIndex = BlobReader.ReadInt32(77884);
            this.btnOk.Text = StringPool.ReadString(258);
            this.btnOk.UseVisualStyleBackColor = BlobReader.ReadInt32(77888) != 0;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // grpCredentials
            // 
            this.grpCredentials.Anchor = (AnchorStyles)BlobReader.ReadInt32(77892);
            this.grpCredentials.Controls.Add(this.chkDirectAssoc);
            this.grpCredentials.Controls.Add(this.picInfo);
            this.grpCredentials.Controls.Add(this.picPasswordMismatch);
            this.grpCredentials.Controls.Add(this.picPasswordRequired);
            this.grpCredentials.Controls.Add(this.chkSaveCompAccess);
            this.grpCredentials.Controls.Add(this.txtConfirmPWD);
            this.grpCredentials.Controls.Add(this.lblConfirmPWD);
            this.grpCredentials.Controls.Add(this.txtOffPWD);
            this.grpCredentials.Controls.Add(this.lblOffPWD);
            this.grpCredentials.Location = new Point(BlobReader.ReadInt32(77896), BlobReader.ReadInt32(77900));
            this.grpCredentials.Name = StringPool.ReadString(265);
            this.grpCredentials.Size = new Size(BlobReader.ReadInt32(77904), BlobReader.ReadInt32(77908));
            this.grpCredentials.TabIndex = BlobReader.ReadInt32(77912);
            this.grpCredentials.TabStop = BlobReader.ReadInt32(77916) != 0;
            // 
            // picInfo
            // 
            this.picInfo.Image = UiResources.InfoImage;
            this.picInfo.Location = new Point(BlobReader.ReadInt32(77920), BlobReader.ReadInt32(77924));
            this.picInfo.Name = StringPool.ReadString(93677);
            this.picInfo.Size = new Size(BlobReader.ReadInt32(77928), BlobReader.ReadInt32(77932));
            this.picInfo.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(77936);
            this.picInfo.TabIndex = BlobReader.ReadInt32(77940);
            this.picInfo.TabStop = BlobReader.ReadInt32(77944) != 0;
            // 
            // picPasswordMismatch
            // 
            this.picPasswordMismatch.Image = UiResources.ErrorImage;
            this.picPasswordMismatch.Location = new Point(BlobReader.ReadInt32(77948), BlobReader.ReadInt32(77952));
            this.picPasswordMismatch.Name = StringPool.ReadString(60814);
            this.picPasswordMismatch.Size = new Size(BlobReader.ReadInt32(77956), BlobReader.ReadInt32(77960));
            this.picPasswordMismatch.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(77964);
            this.picPasswordMismatch.TabIndex = BlobReader.ReadInt32(77968);
            this.picPasswordMismatch.TabStop = BlobReader.ReadInt32(77972) != 0;
            this.picPasswordMismatch.Tag = StringPool.ReadString(327);
            this.picPasswordMismatch.Visible = BlobReader.ReadInt32(77976) != 0;
            // 
            // picPasswordRequired
            // 
            this.picPasswordRequired.Image = UiResources.ErrorImage;
            this.picPasswordRequired.Location = new Point(BlobReader.ReadInt32(77980), BlobReader.ReadInt32(77984));
            this.picPasswordRequired.Name = StringPool.ReadString(290);
            this.picPasswordRequired.Size = new Size(BlobReader.ReadInt32(77988), BlobReader.ReadInt32(77992));
            this.picPasswordRequired.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(77996);
            this.picPasswordRequired.TabIndex = BlobReader.ReadInt32(78000);
            this.picPasswordRequired.TabStop = BlobReader.ReadInt32(78004) != 0;
            this.picPasswordRequired.Tag = StringPool.ReadString(327);
            this.picPasswordRequired.Visible = BlobReader.ReadInt32(78008) != 0;
            // 
            // chkSaveCompAccess
            // 
            this.chkSaveCompAccess.AutoSize = BlobReader.ReadInt32(78012) != 0;
            this.chkSaveCompAccess.Location = new Point(BlobReader.ReadInt32(78016), BlobReader.ReadInt32(78020));
            this.chkSaveCompAccess.Name = StringPool.ReadString(2964);
            this.chkSaveCompAccess.Size = new Size(BlobReader.ReadInt32(78024), BlobReader.ReadInt32(78028));
            this.chkSaveCompAccess.TabIndex = BlobReader.ReadInt32(78032);
            this.chkSaveCompAccess.Text = StringPool.ReadString(3007);
            this.chkSaveCompAccess.UseVisualStyleBackColor = BlobReader.ReadInt32(78036) != 0;
            // 
            // txtConfirmPWD
            // 
            this.txtConfirmPWD.Location = new Point(BlobReader.ReadInt32(78040), BlobReader.ReadInt32(78044));
            this.txtConfirmPWD.Name = StringPool.ReadString(344);
            this.txtConfirmPWD.PasswordChar = (char)BlobReader.ReadInt32(78048);
            this.txtConfirmPWD.Size = new Size(BlobReader.ReadInt32(78052), BlobReader.ReadInt32(78056));
            this.txtConfirmPWD.TabIndex = BlobReader.ReadInt32(78060);
            this.txtConfirmPWD.UseSystemPasswordChar = BlobReader.ReadInt32(78064) != 0;
            // 
            // lblConfirmPWD
            // 
            this.lblConfirmPWD.AutoSize = BlobReader.ReadInt32(78068) != 0;
            this.lblConfirmPWD.Location = new Point(BlobReader.ReadInt32(78072), BlobReader.ReadInt32(78076));
            this.lblConfirmPWD.Name = StringPool.ReadString(389);
            this.lblConfirmPWD.Size = new Size(BlobReader.ReadInt32(78080), BlobReader.ReadInt32(78084));
            this.lblConfirmPWD.TabIndex = BlobReader.ReadInt32(78088);
            this.lblConfirmPWD.Text = StringPool.ReadString(430);
            // 
            // txtOffPWD
            // 
            this.txtOffPWD.Location = new Point(BlobReader.ReadInt32(78092), BlobReader.ReadInt32(78096));
            this.txtOffPWD.Name = StringPool.ReadString(465);
            this.txtOffPWD.PasswordChar = (char)BlobReader.ReadInt32(78100);
            this.txtOffPWD.Size = new Size(BlobReader.ReadInt32(78104), BlobReader.ReadInt32(78108));
            this.txtOffPWD.TabIndex = BlobReader.ReadInt32(78112);
            this.txtOffPWD.UseSystemPasswordChar = BlobReader.ReadInt32(78116) != 0;
            // 
            // lblOffPWD
            // 
            this.lblOffPWD.AutoSize = BlobReader.ReadInt32(78120) != 0;
            this.lblOffPWD.Location = new Point(BlobReader.ReadInt32(78124), BlobReader.ReadInt32(78128));
            this.lblOffPWD.Name = StringPool.ReadString(496);
            this.lblOffPWD.Size = new Size(BlobReader.ReadInt32(78132), BlobReader.ReadInt32(78136));
            this.lblOffPWD.TabIndex = BlobReader.ReadInt32(78140);
            this.lblOffPWD.Text = StringPool.ReadString(60849);
            // 
            // lblDomainCaption
            // 
            this.lblDomainCaption.AutoSize = BlobReader.ReadInt32(78144) != 0;
            this.lblDomainCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(78148), (FontStyle)BlobReader.ReadInt32(78152), (GraphicsUnit)BlobReader.ReadInt32(78156), (byte)BlobReader.ReadInt32(78160));
            this.lblDomainCaption.Location = new Point(BlobReader.ReadInt32(78164), BlobReader.ReadInt32(78168));
            this.lblDomainCaption.Name = StringPool.ReadString(21130);
            this.lblDomainCaption.Size = new Size(BlobReader.ReadInt32(78172), BlobReader.ReadInt32(78176));
            this.lblDomainCaption.TabIndex = BlobReader.ReadInt32(78180);
            this.lblDomainCaption.Text = StringPool.ReadString(60876);
            // 
            // lblO365Domain
            // 
            this.lblO365Domain.AutoEllipsis = BlobReader.ReadInt32(78184) != 0;
            this.lblO365Domain.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(78188), (FontStyle)BlobReader.ReadInt32(78192), (GraphicsUnit)BlobReader.ReadInt32(78196), (byte)BlobReader.ReadInt32(78200));
            this.lblO365Domain.Location = new Point(BlobReader.ReadInt32(78204), BlobReader.ReadInt32(78208));
            this.lblO365Domain.Name = StringPool.ReadString(21204);
            this.lblO365Domain.Size = new Size(BlobReader.ReadInt32(78212), BlobReader.ReadInt32(78216));
            this.lblO365Domain.TabIndex = BlobReader.ReadInt32(78220);
            this.lblO365Domain.Text = StringPool.ReadString(21227);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = (AnchorStyles)BlobReader.ReadInt32(78224);
            this.btnCancel.DialogResult = (DialogResult)BlobReader.ReadInt32(78228);
            this.btnCancel.Location = new Point(BlobReader.ReadInt32(78232), BlobReader.ReadInt32(78236));
            this.btnCancel.Name = StringPool.ReadString(2395);
            this.btnCancel.Size = new Size(BlobReader.ReadInt32(78240), BlobReader.ReadInt32(78244));
            this.btnCancel.TabIndex = BlobReader.ReadInt32(78248);
            this.btnCancel.Text = StringPool.ReadString(10549);
            this.btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(78252) != 0;
            // 
            // chkDirectAssoc
            // 
            this.chkDirectAssoc.AutoSize = BlobReader.ReadInt32(78256) != 0;
            this.chkDirectAssoc.Location = new Point(BlobReader.ReadInt32(78260), BlobReader.ReadInt32(78264));
            this.chkDirectAssoc.Name = StringPool.ReadString(60911);
            this.chkDirectAssoc.Size = new Size(BlobReader.ReadInt32(78268), BlobReader.ReadInt32(78272));
            this.chkDirectAssoc.TabIndex = BlobReader.ReadInt32(78276);
            this.chkDirectAssoc.Text = StringPool.ReadString(60952);
            this.chkDirectAssoc.UseVisualStyleBackColor = BlobReader.ReadInt32(78280) != 0;
            // 
            // CredentialDialog
            // 
            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(78284), BlobReader.ReadSingle(78288));
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(78292);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(BlobReader.ReadInt32(78296), BlobReader.ReadInt32(78300));
            this.Controls.Add(this.lblDomainCaption);
            this.Controls.Add(this.lblO365Domain);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpCredentials);
            this.FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(78304);
            this.MaximizeBox = BlobReader.ReadInt32(78308) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(78312) != 0;
            this.Name = StringPool.ReadString(15676);
            this.SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(78316);
            this.StartPosition = (FormStartPosition)BlobReader.ReadInt32(78320);
            this.Text = StringPool.ReadString(15474);
            this.grpCredentials.ResumeLayout(BlobReader.ReadInt32(78324) != 0);
            this.grpCredentials.PerformLayout();
            ((ISupportInitialize)(this.picInfo)).EndInit();
            ((ISupportInitialize)(this.picPasswordMismatch)).EndInit();
            ((ISupportInitialize)(this.picPasswordRequired)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(78328) != 0);
            this.PerformLayout();
        }

        /// <summary>
        /// The using block disposes the form when ShowDialog returns or when the function returns
        /// early after a failed connection.
        /// </summary>
        internal static DialogResult ShowCredentialDialog(
            IWin32Window owner,
            ExchangeObjectFields fields,
            ExchangeConnection connection,
            ProductInfo product,
            IUserInteraction userInteraction)
        {
            using (var frm = new CredentialDialog(
                userInteraction,
                fields,
                connection))
            {
                // The executor is made for the connection user, so every dialog for the same user
                // shares its runspace.
                frm.executor = new PowerShellExecutor(connection.Id);
                // The caption shows the object's display name, and the original fields object is
                // kept in Tag.
                frm.lblO365Domain.Text = fields.DisplayName;
                frm.lblO365Domain.Tag = fields;

                // Only the Online path connects and preloads data before the form is visible; the
                // on-premises path shows the form with chkDirectAssoc in its designer state.
                if (connection.IsExchangeOnline)
                {
                    frm.Connect(connection.UserName, connection.Password);
                    // Connect swallows its expected exceptions, so IsConnected is the only failure
                    // signal available here.
                    if (!frm.executor.IsConnected)
                    {
                        // On connection failure a fixed result is returned and the form is never
                        // shown.
                        return (DialogResult)BlobReader.ReadInt32(78332);
                    }
                    frm.ReloadFields();
                    frm.LoadDirectAssociation();
                }

                return frm.ShowDialog(owner);
            }
        }

        /// <summary>
        /// An ApplicationException is logged and reported as a combined connection-failed and
        /// verify-credentials message, and a SystemException goes to ShowException. Any other
        /// exception propagates to the caller. The finally block sets grpCredentials.Enabled in
        /// every case.
        /// </summary>
        private void Connect(string userName, string password)
        {
            try
            {
                try
                {
                    executor.Connect(userName, PasswordHelper.ToSecureString(password), userInteraction);
                }
                catch (ApplicationException ex)
                {
                    Logger.Instance.Error(ex, StringPool.ReadString(61203));
                    userInteraction.ShowMessage(null,
                        string.Concat(UiResources.ConnectionFailedMessage, StringPool.ReadString(2281), UiResources.VerifyCredentialsMessage),
                        (EventSeverity)BlobReader.ReadInt32(78340),
                        BlobReader.ReadInt32(78344) != 0);
                }
                catch (SystemException ex)
                {
                    this.userInteraction.ShowException(StringPool.ReadString(61203), ex, (EventSeverity)BlobReader.ReadInt32(78348));
                }
            }
            finally
            {
                this.grpCredentials.Enabled = BlobReader.ReadInt32(78352) != 0;
            }
        }

        /// <summary>
        /// If ResolveObject throws, the assignment is skipped and currentRow keeps its previous
        /// value. The finally block issues a second ShowProgress call with different flags so that
        /// the progress display is updated even on failure.
        /// </summary>
        private void ReloadFields()
        {
            try
            {
                try
                {
                    userInteraction.ShowProgress(UiResources.ProgressStatus, "", "", BlobReader.ReadInt32(78356) != 0, BlobReader.ReadInt32(78360), BlobReader.ReadInt32(78364), BlobReader.ReadInt32(78368) != 0);
                    currentRow = commandSource.Operations.ResolveObject(currentRow);
                }
                catch (SystemException ex)
                {
                    this.userInteraction.ShowException(StringPool.ReadString(124336), ex, (EventSeverity)BlobReader.ReadInt32(78372));
                }
            }
            finally
            {
                userInteraction.ShowProgress(UiResources.ProgressStatus, "", "", BlobReader.ReadInt32(78376) != 0, BlobReader.ReadInt32(78380), BlobReader.ReadInt32(78384), BlobReader.ReadInt32(78388) != 0);
            }
        }

        /// <summary>
        /// Queries the association state: the command uses the same string as both name and text,
        /// which is the name ProcessResults matches on to set chkDirectAssoc. Exceptions thrown
        /// while building the command are reported here, and exceptions thrown during execution are
        /// reported by RunCommand.
        /// </summary>
        private void LoadDirectAssociation()
        {
            try
            {
                try
                {
                    var cmd = new CmdletCommand(currentRow.Id,
                        StringPool.ReadString(54324),
                        StringPool.ReadString(54324),
                        currentRow.ServerVersion);
                    cmd.Parameters[StringPool.ReadString(2042)].CmdletParameterValue = currentRow.GetProperty(StringPool.ReadString(2042));
                    RunCommand(cmd);
                }
                catch (SystemException ex)
                {
                    this.userInteraction.ShowException(StringPool.ReadString(124405), ex, (EventSeverity)BlobReader.ReadInt32(78392));
                }
            }
            finally
            {
                userInteraction.ShowProgress(UiResources.ProgressStatus, "", "", BlobReader.ReadInt32(78396) != 0, BlobReader.ReadInt32(78400), BlobReader.ReadInt32(78404), BlobReader.ReadInt32(78408) != 0);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                // DialogResult is set before the command runs so that RunCommand or ProcessResults
                // can overwrite it on failure; the check further down reads the final value.
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(78412);
                CmdletCommand cmd;
                // This initial value is kept when the Online reconnect fails and no command is
                // run.
                bool cmdRetVal = BlobReader.ReadInt32(78416) != 0;
                if (commandSource.IsExchangeOnline)
                {
                    cmd = new CmdletCommand(currentRow.Id,
                        StringPool.ReadString(15474),
                        StringPool.ReadString(15503),
                        currentRow.ServerVersion);
                    cmd.RunOnline = BlobReader.ReadInt32(78420) != 0;
                    // The Online path reconnects before every submit; if that fails, the
                    // parameters are never filled and no command is sent.
                    Connect(commandSource.UserName, commandSource.Password);
                    if (executor.IsConnected)
                    {
                        // Online identifies the object by one property, while the on-premises
                        // branch below uses a different property and adds the server name.
                        cmd.Parameters[StringPool.ReadString(2042)].CmdletParameterValue = currentRow.GetProperty(StringPool.ReadString(2042));
                        cmd.Parameters[StringPool.ReadString(61046)].CmdletParameterValue = txtOffPWD.Text;
                        cmd.Parameters[StringPool.ReadString(61069)].CmdletParameterValue = chkSaveCompAccess.Checked;
                        cmd.Parameters[StringPool.ReadString(61108)].CmdletParameterValue = chkDirectAssoc.Checked;
                        cmdRetVal = RunCommand(cmd);
                    }
                }
                else
                {
                    cmd = new CmdletCommand(currentRow.Id,
                        StringPool.ReadString(15474),
                        StringPool.ReadString(15676),
                        currentRow.ServerVersion);
                    cmd.Parameters[StringPool.ReadString(11260)].CmdletParameterValue = currentRow.GetProperty(StringPool.ReadString(11260));
                    cmd.Parameters[StringPool.ReadString(61046)].CmdletParameterValue = txtOffPWD.Text;
                    cmd.Parameters[StringPool.ReadString(61069)].CmdletParameterValue = chkSaveCompAccess.Checked;
                    cmd.Parameters[StringPool.ReadString(61108)].CmdletParameterValue = chkDirectAssoc.Checked;
                    cmd.Parameters[StringPool.ReadString(61147)].CmdletParameterValue = commandSource.ServerName;
                    // A PSCredential is attached only when both user name and password are
                    // non-empty; otherwise that parameter is left untouched.
                    if (!string.IsNullOrEmpty(commandSource.UserName) && !string.IsNullOrEmpty(commandSource.Password))
                    {
                        cmd.Parameters[StringPool.ReadString(61182)].CmdletParameterValue = new PSCredential(commandSource.UserName, PasswordHelper.ToSecureString(commandSource.Password));
                    }
                    cmdRetVal = RunCommand(cmd);
                }

                // The saved message appears only if no failure path changed DialogResult and the
                // command itself returned true.
                if ((int)this.DialogResult == BlobReader.ReadInt32(78424) && cmdRetVal)
                {
                    userInteraction.ShowMessage(null, UiResources.CredentialsSavedMessage, (EventSeverity)BlobReader.ReadInt32(78428), BlobReader.ReadInt32(78432) != 0);
                }
            }
            else
            {
                // On validation failure DialogResult is reassigned after the message, overriding
                // the value the OK button set.
                userInteraction.ShowMessage(null, UiResources.PasswordValidationFailedMessage, (EventSeverity)BlobReader.ReadInt32(78436), BlobReader.ReadInt32(78440) != 0);
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(78444);
            }
        }

        /// <summary>
        /// Both checks always run, so both error icons update in one pass. For example, an empty
        /// password and an empty confirmation show the required icon, but the mismatch check passes
        /// because "" equals "".
        /// </summary>
        private bool ValidateInput()
        {
            bool isValid = BlobReader.ReadInt32(78448) != 0;
            if (string.IsNullOrEmpty(txtOffPWD.Text))
            {
                picPasswordRequired.Visible = BlobReader.ReadInt32(78452) != 0;
                isValid = BlobReader.ReadInt32(78456) != 0;
            }
            else
            {
                picPasswordRequired.Visible = BlobReader.ReadInt32(78460) != 0;
            }

            if (txtOffPWD.Text != txtConfirmPWD.Text)
            {
                picPasswordMismatch.Visible = BlobReader.ReadInt32(78464) != 0;
                isValid = BlobReader.ReadInt32(78468) != 0;
            }
            else
            {
                picPasswordMismatch.Visible = BlobReader.ReadInt32(78472) != 0;
            }
            return isValid;
        }

        /// <summary>
        /// Any non-null Errors collection counts as failure, even an empty one, and produces a
        /// message with one error per line. The failure path also disables or enables the controls,
        /// sets DialogResult and returns a fixed value.
        /// </summary>
        private bool ProcessResults(IEnumerable<PSObject> collection, string commandName)
        {
            if (executor.Errors != null)
            {
                string msg = "";
                foreach (object error in executor.Errors)
                {
                    msg = string.Concat(msg, error, Environment.NewLine);
                }

                grpCredentials.Enabled = BlobReader.ReadInt32(78476) != 0;
                btnCancel.Enabled = BlobReader.ReadInt32(78480) != 0;
                btnOk.Enabled = BlobReader.ReadInt32(78484) != 0;
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(78488);
                userInteraction.ShowMessage(null, msg, (EventSeverity)BlobReader.ReadInt32(78492), BlobReader.ReadInt32(78496) != 0);
                return BlobReader.ReadInt32(78500) != 0;
            }

            // Only the association query updates the check box. If several objects come back, the
            // last one decides; a missing or null property falls back to a fixed value, and any
            // other value goes through Convert.ToBoolean.
            if (commandName == StringPool.ReadString(54324))
            {
                foreach (PSObject item in collection)
                {
                    PSPropertyInfo property = item.Properties[StringPool.ReadString(124476)];
                    if (property == null || property.Value == null)
                    {
                        chkDirectAssoc.Checked = BlobReader.ReadInt32(78504) != 0;
                    }
                    else
                    {
                        chkDirectAssoc.Checked = Convert.ToBoolean(property.Value);
                    }
                    addDirectAssoc = chkDirectAssoc.Checked;
                }
            }
            return BlobReader.ReadInt32(78508) != 0;
        }

        /// <summary>
        /// Every exception from Execute or ProcessResults is caught here and reported. The method
        /// then applies the same control states and DialogResult handling as the error path, so
        /// callers only see the returned flag.
        /// </summary>
        private bool RunCommand(CmdletCommand cmd)
        {
            try
            {
                userInteraction.ShowProgress(cmd.Name, cmd.Name, cmd.CommandText, BlobReader.ReadInt32(78512) != 0, BlobReader.ReadInt32(78516), BlobReader.ReadInt32(78520), BlobReader.ReadInt32(78524) != 0);
                Collection<PSObject> results = this.executor.Execute(cmd, BlobReader.ReadInt32(78528) != 0);
                return ProcessResults(results, cmd.Name);
            }
            catch (Exception ex)
            {
                this.userInteraction.ShowException(StringPool.ReadString(124517), ex, (EventSeverity)BlobReader.ReadInt32(78532));
                grpCredentials.Enabled = BlobReader.ReadInt32(78536) != 0;
                btnCancel.Enabled = BlobReader.ReadInt32(78540) != 0;
                btnOk.Enabled = BlobReader.ReadInt32(78544) != 0;
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(78548);
                return BlobReader.ReadInt32(78552) != 0;
            }
            finally
            {
                // This closing ShowProgress call runs on success and failure alike, after any
                // error message has been shown.
                userInteraction.ShowProgress(cmd.Name, cmd.Name, cmd.CommandText, BlobReader.ReadInt32(78556) != 0, BlobReader.ReadInt32(78560), BlobReader.ReadInt32(78564), BlobReader.ReadInt32(78568) != 0);
            }
        }
    }
}
