/*
 * Shows a modal dialog where the user edits one exchange object's e-mail address in a masked text
 * box and sets a check box for external addresses. PromptForValue creates, fills, shows and
 * disposes the dialog, and on OK writes the entered text, or null, into the cmdlet command's
 * e-mail parameter. The check box state is copied into the static ExchangeTasksForm2.IsRunning
 * when the dialog opens and on every change, so that flag is state shared outside the dialog.
 * Cancel and window closing go through ExchangeHelpers.ConfirmAndClose, and F1, the Help button
 * and the title-bar help button all open the same help topic.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Dialog to edit an attribute value of an exchange object.
    /// </summary>
    internal sealed class MaskedInputDialog : Form
    {
        /// <summary>
        /// The exchange object with the attribute value.
        /// </summary>
        private IExchangeObject currentRow;

        /// <summary>
        /// The interface to use for user interaction.
        /// </summary>
        private readonly IUserInteraction userInteraction;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private Label txtDescription;
        private Label label2;
        private Button btnOK;
        private Label label1;
        private Button btnCancel;
        private Label label3;
        private Button btnHelp;
        private GroupBox groupBox2;
        private CheckBox chkConsiderExternalEmailAddresses;
        private MaskedTextBox txtEmail;

        /// <summary>
        /// Create a new instance of the dialog.
        /// </summary>
        /// <param name="userInteraction">The interface to use for user interaction.</param>
        private MaskedInputDialog(IUserInteraction userInteraction)
        {
            // The font is set before InitializeComponent so that the font-based auto scaling
            // configured there works from the system message box font.
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            this.userInteraction = userInteraction;
            // Assigned after InitializeComponent, so this caption replaces the one set there.
            Text = UiResources.ValidateEmailAddressesDialogCaption;
        }

        /// <summary>
        /// Display the dialog.
        /// </summary>
        /// <param name="owner">The owner window of the dialog.</param>
        /// <param name="userInteraction">The interface for user interaction.</param>
        /// <param name="exchangeObject">The exchange object.</param>
        /// <param name="cmdletCommand">The cmdlet command.</param>
        /// <param name="considerExternalEmailAddresses">Consider external e-mail addresses.</param>
        /// <returns>The dialog result.</returns>
        internal static DialogResult PromptForValue(IWin32Window owner, IUserInteraction
            userInteraction, IExchangeObject exchangeObject, CmdletCommand cmdletCommand, bool
            considerExternalEmailAddresses)
        {
            using (var dialog = new MaskedInputDialog(userInteraction))
            {
                // Must be set before SetupControls, which reads currentRow to fill the text box.
                dialog.currentRow = exchangeObject;
                dialog.label1.Text = exchangeObject.DisplayName;
                dialog.SetupControls();
                dialog.chkConsiderExternalEmailAddresses.Checked = considerExternalEmailAddresses ==
                    true;
                // Setting Checked raises CheckedChanged only when the value actually changes. For
                // example, passing false leaves the box unchecked and no event fires, so this line
                // keeps the flag in sync in that case too.
                ExchangeTasksForm2.IsRunning = dialog.chkConsiderExternalEmailAddresses.Checked;
                // Blocks until the dialog closes. OK comes from btnOK's DialogResult, and Enter
                // also triggers it because btnOK is the AcceptButton.
                var result = dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    // Blank input clears the parameter. For example, "   " becomes null, while any
                    // other text is stored as the masked text box returns it. On any result other
                    // than OK the parameter is left unchanged.
                    cmdletCommand.Parameters[Domain.Constants
                        .AttributeNames.AttributeNameEmailAddress].CmdletParameterValue =
                        string.IsNullOrWhiteSpace(dialog.txtEmail.Text) ? null : dialog.txtEmail.Text;
                }

                // The using block disposes the dialog after the result is captured. IsRunning
                // keeps the last check box state.
                return result;
            }
        }

        /// <summary>
        /// Raised when the cancel button was clicked.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The data of the event.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape reaches this handler too, because btnCancel is the form's CancelButton.
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        /// <summary>
        /// Setup the user interface with controls and set their values.
        /// </summary>
        private void SetupControls()
        {
            var value = currentRow.GetProperty(Domain.Constants
                .AttributeNames.AttributeNameEmailAddress);
            // Null or whitespace-only values are shown as an empty box.
            this.txtEmail.Text = string.IsNullOrWhiteSpace(value) ? string.Empty :
                value;
        }

        /// <summary>
        /// Raised when the check state of the check box changed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The data of the event.</param>
        private void chkConsiderExternalEmailAddresses_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = chkConsiderExternalEmailAddresses.Checked;
        }

        /// <summary>
        /// Raised when the dialog is closing.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The data of the event.</param>
        private void MaskedInputDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes reported with CloseReason.None skip the confirmation. Every other reason,
            // such as the user closing the window, goes through ConfirmAndClose.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        /// <summary>
        /// Raised when the help button was clicked.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The data of the event.</param>
        private void MaskedInputDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The same identifier serves F1, the Help button and the title-bar help button.
            var helpPageIdentifier = "ValidateEmailAddressesDialog";
            ExchangeHelpers.ShowHelpTopic(helpPageIdentifier);
        }

        /// <summary>
        /// Process a command key.
        /// </summary>
        /// <param name="msg">The window message.</param>
        /// <param name="keyData">One of the keys System.Windows.Forms.Keys values that represents
        /// the key to process.</param>
        /// <returns>Return value is true if the character was processed by the control; otherwise,
        /// false.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                // The handler ignores both arguments, so passing null is harmless here. Returning
                // true marks F1 as handled.
                MaskedInputDialog_HelpButtonClicked(null, null);
                return true;
            }

            // All other keys get default processing, so Enter and Escape still reach the accept
            // and cancel buttons.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise,
        /// false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // InitializeComponent never assigns components, so it may still be null here.
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer generated code.
        /// </summary>
        private void InitializeComponent()
        {
            txtDescription = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnOK = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnCancel = new System.Windows.Forms.Button();
            label3 = new System.Windows.Forms.Label();
            btnHelp = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            txtEmail = new System.Windows.Forms.MaskedTextBox();
            chkConsiderExternalEmailAddresses = new System.Windows.Forms.CheckBox();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // txtDescription
            // 
            txtDescription.AutoSize = BlobReader.ReadInt32(50180) != 0;
            txtDescription.Location = new System.Drawing.Point(BlobReader.ReadInt32(50184),
                BlobReader.ReadInt32(50188));
            txtDescription.Name = StringPool.ReadString(77079);
            txtDescription.Size = new System.Drawing.Size(BlobReader.ReadInt32(50192),
                BlobReader.ReadInt32(50196));
            txtDescription.TabIndex = BlobReader.ReadInt32(50200);
            txtDescription.Tag = "";
            txtDescription.Text = StringPool.ReadString(77106);
            // 
            // label2
            // 
            label2.AutoSize = BlobReader.ReadInt32(50204) != 0;
            label2.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(50208),
                (System.Drawing.FontStyle)BlobReader.ReadInt32(50212),
                (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(50216), (byte)BlobReader.ReadInt32(50220));
            label2.Location = new System.Drawing.Point(BlobReader.ReadInt32(50224),
                BlobReader.ReadInt32(50228));
            label2.Name = StringPool.ReadString(21130);
            label2.Size = new System.Drawing.Size(BlobReader.ReadInt32(50232),
                BlobReader.ReadInt32(50236));
            label2.TabIndex = BlobReader.ReadInt32(50240);
            label2.Text = StringPool.ReadString(77125);
            // 
            // btnOK
            // 
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(BlobReader.ReadInt32(50248),
                BlobReader.ReadInt32(50252));
            btnOK.Name = StringPool.ReadString(241);
            btnOK.Size = new System.Drawing.Size(BlobReader.ReadInt32(50256),
                BlobReader.ReadInt32(50260));
            btnOK.TabIndex = BlobReader.ReadInt32(50264);
            btnOK.Text = StringPool.ReadString(258);
            btnOK.UseVisualStyleBackColor = BlobReader.ReadInt32(50268) != 0;
            // 
            // label1
            // 
            label1.AutoEllipsis = BlobReader.ReadInt32(50272) != 0;
            label1.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(50276),
                (System.Drawing.FontStyle)BlobReader.ReadInt32(50280),
                (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(50284), (byte)BlobReader.ReadInt32(50288));
            label1.Location = new System.Drawing.Point(BlobReader.ReadInt32(50292),
                BlobReader.ReadInt32(50296));
            label1.Name = StringPool.ReadString(21204);
            label1.Size = new System.Drawing.Size(BlobReader.ReadInt32(50300),
                BlobReader.ReadInt32(50304));
            label1.TabIndex = BlobReader.ReadInt32(50308);
            label1.Text = StringPool.ReadString(21227);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(BlobReader.ReadInt32(50316),
                BlobReader.ReadInt32(50320));
            btnCancel.Name = StringPool.ReadString(855);
            btnCancel.Size = new System.Drawing.Size(BlobReader.ReadInt32(50324),
                BlobReader.ReadInt32(50328));
            btnCancel.TabIndex = BlobReader.ReadInt32(50332);
            btnCancel.Text = StringPool.ReadString(20569);
            btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(50336) != 0;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // label3
            // 
            label3.AutoSize = BlobReader.ReadInt32(50340) != 0;
            label3.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(50344),
                (System.Drawing.FontStyle)BlobReader.ReadInt32(50348),
                (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(50352), (byte)BlobReader.ReadInt32(50356));
            label3.Location = new System.Drawing.Point(BlobReader.ReadInt32(50360),
                BlobReader.ReadInt32(50364));
            label3.Name = StringPool.ReadString(2330);
            label3.Size = new System.Drawing.Size(BlobReader.ReadInt32(50368),
                BlobReader.ReadInt32(50372));
            label3.TabIndex = BlobReader.ReadInt32(50376);
            label3.Text = StringPool.ReadString(77182);
            // 
            // btnHelp
            // 
            btnHelp.DialogResult = System.Windows.Forms.DialogResult.None;
            btnHelp.Location = new System.Drawing.Point(BlobReader.ReadInt32(50384),
                BlobReader.ReadInt32(50388));
            btnHelp.Name = StringPool.ReadString(809);
            btnHelp.Size = new System.Drawing.Size(BlobReader.ReadInt32(50392),
                BlobReader.ReadInt32(50396));
            btnHelp.TabIndex = BlobReader.ReadInt32(50400);
            btnHelp.Text = StringPool.ReadString(830);
            btnHelp.UseVisualStyleBackColor = BlobReader.ReadInt32(50404) != 0;
            btnHelp.Click += (sender, e) => MaskedInputDialog_HelpButtonClicked(sender, null);
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtEmail);
            groupBox2.Controls.Add(txtDescription);
            groupBox2.Controls.Add(label3);
            groupBox2.Location = new System.Drawing.Point(BlobReader.ReadInt32(50408),
                BlobReader.ReadInt32(50412));
            groupBox2.Name = StringPool.ReadString(265);
            groupBox2.Size = new System.Drawing.Size(BlobReader.ReadInt32(50416),
                BlobReader.ReadInt32(50420));
            groupBox2.TabIndex = BlobReader.ReadInt32(50424);
            groupBox2.TabStop = BlobReader.ReadInt32(50428) != 0;
            // 
            // txtEmail
            // 
            txtEmail.AllowPromptAsInput = BlobReader.ReadInt32(50432) != 0;
            txtEmail.AsciiOnly = BlobReader.ReadInt32(50436) != 0;
            txtEmail.BeepOnError = BlobReader.ReadInt32(50440) != 0;
            txtEmail.CutCopyMaskFormat = (System.Windows.Forms.MaskFormat)BlobReader.ReadInt32(50444);
            txtEmail.HidePromptOnLeave = BlobReader.ReadInt32(50448) != 0;
            txtEmail.Location = new System.Drawing.Point(BlobReader.ReadInt32(50452),
                BlobReader.ReadInt32(50456));
            txtEmail.Mask = StringPool.ReadString(77316);
            txtEmail.Name = StringPool.ReadString(77327);
            txtEmail.RejectInputOnFirstFailure = BlobReader.ReadInt32(50460) != 0;
            txtEmail.Size = new System.Drawing.Size(BlobReader.ReadInt32(50464),
                BlobReader.ReadInt32(50468));
            txtEmail.TabIndex = BlobReader.ReadInt32(50472);
            txtEmail.TextMaskFormat = (System.Windows.Forms.MaskFormat)BlobReader.ReadInt32(50476);
            txtEmail.ValidatingType = typeof(int);
            // 
            // chkConsiderExternalEmailAddresses
            // 
            chkConsiderExternalEmailAddresses.AutoSize = BlobReader.ReadInt32(50480) != 0;
            chkConsiderExternalEmailAddresses.Location = new System.Drawing.Point(
                BlobReader.ReadInt32(50484), BlobReader.ReadInt32(50488));
            chkConsiderExternalEmailAddresses.Name = StringPool.ReadString(20503);
            chkConsiderExternalEmailAddresses.Size = new System.Drawing.Size(
                BlobReader.ReadInt32(50492), BlobReader.ReadInt32(50496));
            chkConsiderExternalEmailAddresses.TabIndex = BlobReader.ReadInt32(50500);
            chkConsiderExternalEmailAddresses.Text = StringPool.ReadString(20540);
            chkConsiderExternalEmailAddresses.UseVisualStyleBackColor = BlobReader.ReadInt32(50504) != 0;
            chkConsiderExternalEmailAddresses.CheckedChanged += new System.EventHandler
                (chkConsiderExternalEmailAddresses_CheckedChanged);
            // 
            // MaskedInputDialog
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(50508),
                BlobReader.ReadSingle(50512));
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(50520), BlobReader.ReadInt32(50524));
            Controls.Add(chkConsiderExternalEmailAddresses);
            Controls.Add(label2);
            Controls.Add(btnOK);
            Controls.Add(label1);
            Controls.Add(btnCancel);
            Controls.Add(btnHelp);
            Controls.Add(groupBox2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            HelpButton = BlobReader.ReadInt32(50532) != 0;
            HelpButtonClicked += new System.ComponentModel.CancelEventHandler(MaskedInputDialog_HelpButtonClicked);
            MaximizeBox = BlobReader.ReadInt32(50536) != 0;
            MinimizeBox = BlobReader.ReadInt32(50540) != 0;
            Name = StringPool.ReadString(77370);
            ShowIcon = BlobReader.ReadInt32(50544) != 0;
            ShowInTaskbar = BlobReader.ReadInt32(50548) != 0;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = StringPool.ReadString(77423);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(MaskedInputDialog_FormClosing);
            groupBox2.ResumeLayout(BlobReader.ReadInt32(50560) != 0);
            groupBox2.PerformLayout();
            ResumeLayout(BlobReader.ReadInt32(50564) != 0);
            PerformLayout();
        }
    }
}
