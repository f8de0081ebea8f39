/*
 * A modal dialog that collects a target mailbox and optional filters (maximum item size, a day
 * count with an extra option, and subject text) and writes them into named parameters of a cmdlet
 * command. ShowExportDialog builds the dialog, sets the only-new-items box from a stored setting
 * and shows it modally. On OK it copies the mailbox from the label's Tag and each checked filter's
 * value into the command. Each filter checkbox enables its input, and when unchecked it clears the
 * input and hides its error icon. ValidateInput runs from the OK button, and the only-new-items
 * state is mirrored into a static flag on ExchangeTasksForm2.
 */
namespace App.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain.Interfaces;
    using LordeTro.Shared.Domain.Models.ObjectSearchers;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;

    sealed class ExchangeTaskDialog3 : Form
    {
        /// <summary>
        /// Set by ShowExportDialog before the dialog is shown, and passed to the searcher in
        /// BrowseForMailbox.
        /// </summary>
        string _siteName;
        readonly IUserInteraction userInteraction;
        private IContainer _components;
        private Button btnOK;
        private GroupBox groupBox1;
        private Button btnCancel;
        private Button btnBrowse;
        private PictureBox pictMailbox;
        private Label lblMailbox;
        private Label label1;
        private CheckBox chkDaysOption;
        private CheckBox chkDays;
        private Button btnClose;
        private CheckBox chkOnlyNewMails;
        private Label lblObjectName;
        private Label lblDescription;
        private PictureBox pictDays;
        private MaskedTextBox txtDays;
        private PictureBox pictSubject;
        private CheckBox chkSubject;
        private PictureBox pictMaxSize;
        private MaskedTextBox txtMaxSize;
        private CheckBox chkMaxItemSize;
        private TextBox txtSubjectContains;

        private ExchangeTaskDialog3(IUserInteraction ui)
        {
            // Set before InitializeComponent, so the font-based autoscaling there (base 6x13)
            // measures against this font.
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            this.userInteraction = ui;
            // Runs after InitializeComponent, so it replaces the designer title.
            this.Text = Application.ProductName;
        }

        /// <summary>
        /// Shows the dialog and writes the chosen mailbox and filters to the command.
        /// </summary>
        internal static DialogResult ShowExportDialog(IWin32Window owner, IUserInteraction ui, IExchangeObject eObject,
            CmdletCommand exchangeOptionsCommand , string siteName, bool isPush)
        {
            // Control values are read inside the using block, before the dialog is disposed.
            using (ExchangeTaskDialog3 dialog = new ExchangeTaskDialog3(ui))
            {
                dialog.lblObjectName.Text = eObject.ExObjectName;
                dialog._siteName = siteName;
                // The returned object must unbox to int: a null or a different boxed type throws.
                // Only the value 1 checks the box; 0 or any other number leaves it unchecked.
                dialog.chkOnlyNewMails.Checked =
                    ((int)SettingsRegistry.GetValue(isPush, StringPool.ReadString(1836), StringPool.ReadString(19796)) == 1);
                // Setting Checked to true fires CheckedChanged, but leaving it false does not.
                // This line sets the flag in both cases.
                ExchangeTasksForm2.IsRunning = dialog.chkOnlyNewMails.Checked;
                DialogResult result = dialog.ShowDialog(owner);

                // Cancel and Close (Abort) return without touching the command.
                if (result == DialogResult.OK)
                {
                    // Tag, not Text, is the source. If no mailbox was picked, Convert.ToString on
                    // a null Tag yields an empty string.
                    exchangeOptionsCommand.Parameters[StringPool.ReadString(129862)].CmdletParameterValue =
                        Convert.ToString(dialog.lblMailbox.Tag);

                    // An unchecked filter does not write its parameter, so any value the command
                    // already held stays.
                    if (dialog.chkMaxItemSize.Checked)
                    {
                        // The mask and ExcludePromptAndLiterals give digits only. For example,
                        // typing 25 yields "25".
                        exchangeOptionsCommand.Parameters[StringPool.ReadString(129893)].CmdletParameterValue = dialog.txtMaxSize.Text;
                    }

                    if (dialog.chkDays.Checked)
                    {
                        exchangeOptionsCommand.Parameters[StringPool.ReadString(129914)].CmdletParameterValue = dialog.txtDays.Text;
                        // Stored as a boxed bool, not as text like the other values.
                        exchangeOptionsCommand.Parameters[StringPool.ReadString(129921)].CmdletParameterValue = (object)dialog.chkDaysOption.Checked;
                    }

                    if (dialog.chkSubject.Checked)
                    {
                        exchangeOptionsCommand.Parameters[StringPool.ReadString(129942)].CmdletParameterValue = dialog.txtSubjectContains.Text;
                    }
                }

                return result;
            }
        }

        /// <summary>Checks the required values and shows an error mark beside each missing one.</summary>
        private bool ValidateInput()
        {
            // Every check runs even after one fails, so all error icons update in one pass.
            bool valid = true;

            // In this class only BrowseForMailbox sets this text.
            if (string.IsNullOrEmpty(lblMailbox.Text))
            {
                pictMailbox.Visible = true;
                valid = false;
            }
            else
            {
                pictMailbox.Visible = false;
            }

            if (chkMaxItemSize.Checked)
            {
                if (string.IsNullOrEmpty(txtMaxSize.Text))
                {
                    pictMaxSize.Visible = true;
                    valid = false;
                }
                else
                {
                    pictMaxSize.Visible = false;
                }
            }
            else
            {
                pictMaxSize.Visible = false;
            }

            if (chkSubject.Checked)
            {
                if (string.IsNullOrEmpty(txtSubjectContains.Text))
                {
                    pictSubject.Visible = true;
                    valid = false;
                }
                else
                {
                    pictSubject.Visible = false;
                }
            }
            else
            {
                pictSubject.Visible = false;
            }

            if (chkDays.Checked)
            {
                if (string.IsNullOrEmpty(txtDays.Text))
                {
                    pictDays.Visible = true;
                    valid = false;
                }
                else
                {
                    pictDays.Visible = false;
                }
            }
            else
            {
                pictDays.Visible = false;
            }

            return valid;
        }

        /// <summary>OK button click handler.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.ValidateInput())
            {
                // btnOK also has DialogResult.OK in the designer, so a valid click closes the
                // dialog.
                this.DialogResult = DialogResult.OK;
                return;
            }

            this.userInteraction.ShowMessage(null, UiResources.RequiredFieldsMissing, EventSeverity.Warning, false);
            // Resets the result the button assigned, which keeps the dialog open after a failed
            // validation.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>Lets the user pick the target mailbox.</summary>
        private void BrowseForMailbox(object sender, EventArgs e)
        {
            // Disabled while the search dialog is open and re-enabled after it returns.
            btnBrowse.Enabled = false;
            PowerShellSearcher searcher = new PowerShellSearcher(StringPool.ReadString(129985), this._siteName, "", 0, null);
            IObjectSearchResult findResult = ObjectSearchDialog.Show(this, searcher, true, null);

            // A null result leaves the earlier selection, if any, unchanged.
            if (findResult != null)
            {
                string userName = findResult.ExObjectName;
                // Tag holds the value that ShowExportDialog writes to the command; Text is what
                // the user sees.
                lblMailbox.Tag = userName;
                lblMailbox.Text = userName;
            }
            btnBrowse.Enabled = true;
        }

        /// <summary>OnChkOnlyNewMailsCheckedChanged event handler.</summary>
        private void OnChkOnlyNewMailsCheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = chkOnlyNewMails.Checked;
        }

        /// <summary>Close button click handler.</summary>
        private void OnCloseClick(object sender, EventArgs e)
        {
            // The button's designer result is Abort. ConfirmAndClose decides what happens next.
            ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
        }

        /// <summary>OnFormClosing event handler.</summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // CloseReason.None is reported when the close comes from setting DialogResult, as the
            // buttons do. Only other closes, such as the title-bar X, ask for confirmation here.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
            }
        }

        /// <summary>OnChkMaxItemSizeCheckedChanged event handler.</summary>
        private void OnChkMaxItemSizeCheckedChanged(object sender, EventArgs e)
        {
            // Checking only enables the box. Unchecking also clears its text, so an old value
            // cannot be written later.
            if (chkMaxItemSize.Checked)
            {
                txtMaxSize.Enabled = true;
                return;
            }
            txtMaxSize.Enabled = false;
            txtMaxSize.Text = string.Empty;
            pictMaxSize.Visible = false;
        }

        /// <summary>OnChkDaysCheckedChanged event handler.</summary>
        private void OnChkDaysCheckedChanged(object sender, EventArgs e)
        {
            if (chkDays.Checked)
            {
                txtDays.Enabled = true;
                chkDaysOption.Enabled = true;
                return;
            }
            txtDays.Enabled = false;
            txtDays.Text = string.Empty;
            chkDaysOption.Enabled = false;
            // The option only matters while the days filter is on, so it is reset along with it.
            chkDaysOption.Checked = false;
            pictDays.Visible = false;
        }

        /// <summary>OnChkSubjectCheckedChanged event handler.</summary>
        private void OnChkSubjectCheckedChanged(object sender, EventArgs e)
        {
            if (chkSubject.Checked)
            {
                txtSubjectContains.Enabled = true;
                return;
            }
            txtSubjectContains.Enabled = false;
            txtSubjectContains.Text = string.Empty;
            pictSubject.Visible = false;
        }

        /// <summary>Shows the help topic of this dialog.</summary>
        private void OnHelpRequested(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16654);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        /// <summary>Opens the help on F1.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true consumes F1. The null arguments are unused by OnHelpRequested.
            if (keyData == Keys.F1)
            {
                OnHelpRequested(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Dispose method.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                (_components).Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: every error icon starts hidden and every filter input starts disabled.
        /// The numeric masks accept at most four digits, and the subject box at most 255
        /// characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictMaxSize = new System.Windows.Forms.PictureBox();
            this.txtMaxSize = new System.Windows.Forms.MaskedTextBox();
            this.chkMaxItemSize = new System.Windows.Forms.CheckBox();
            this.txtSubjectContains = new System.Windows.Forms.TextBox();
            this.pictSubject = new System.Windows.Forms.PictureBox();
            this.chkSubject = new System.Windows.Forms.CheckBox();
            this.pictDays = new System.Windows.Forms.PictureBox();
            this.txtDays = new System.Windows.Forms.MaskedTextBox();
            this.chkDaysOption = new System.Windows.Forms.CheckBox();
            this.chkDays = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.pictMailbox = new System.Windows.Forms.PictureBox();
            this.lblMailbox = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.chkOnlyNewMails = new System.Windows.Forms.CheckBox();
            this.lblObjectName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMaxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMailbox)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(130, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(88, 26);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.pictMaxSize);
            this.groupBox1.Controls.Add(this.txtMaxSize);
            this.groupBox1.Controls.Add(this.chkMaxItemSize);
            this.groupBox1.Controls.Add(this.txtSubjectContains);
            this.groupBox1.Controls.Add(this.pictSubject);
            this.groupBox1.Controls.Add(this.chkSubject);
            this.groupBox1.Controls.Add(this.pictDays);
            this.groupBox1.Controls.Add(this.txtDays);
            this.groupBox1.Controls.Add(this.chkDaysOption);
            this.groupBox1.Controls.Add(this.chkDays);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.pictMailbox);
            this.groupBox1.Controls.Add(this.lblMailbox);
            this.groupBox1.Location = new System.Drawing.Point(16, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 181);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // pictMaxSize
            // 
            this.pictMaxSize.Image = UiResources.ErrorIcon;
            this.pictMaxSize.Location = new System.Drawing.Point(321, 58);
            this.pictMaxSize.Name = "pictMaxSize";
            this.pictMaxSize.Size = new System.Drawing.Size(16, 16);
            this.pictMaxSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictMaxSize.TabIndex = 5;
            this.pictMaxSize.TabStop = false;
            this.pictMaxSize.Tag = StringPool.ReadString(327);
            this.pictMaxSize.Visible = false;
            // 
            // txtMaxSize
            // 
            this.txtMaxSize.AllowPromptAsInput = false;
            this.txtMaxSize.BeepOnError = true;
            this.txtMaxSize.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtMaxSize.Enabled = false;
            this.txtMaxSize.HidePromptOnLeave = true;
            this.txtMaxSize.Location = new System.Drawing.Point(256, 56);
            this.txtMaxSize.Mask = "9999";
            this.txtMaxSize.Name = "txtMaxSize";
            this.txtMaxSize.RejectInputOnFirstFailure = true;
            this.txtMaxSize.Size = new System.Drawing.Size(59, 20);
            this.txtMaxSize.TabIndex = 4;
            this.txtMaxSize.Tag = "";
            this.txtMaxSize.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtMaxSize.ValidatingType = typeof(int);
            // 
            // chkMaxItemSize
            // 
            this.chkMaxItemSize.AutoSize = true;
            this.chkMaxItemSize.Location = new System.Drawing.Point(16, 58);
            this.chkMaxItemSize.Name = "chkMaxItemSize";
            this.chkMaxItemSize.Size = new System.Drawing.Size(112, 17);
            this.chkMaxItemSize.TabIndex = 3;
            this.chkMaxItemSize.Text = StringPool.ReadString(130143);
            this.chkMaxItemSize.UseVisualStyleBackColor = true;
            this.chkMaxItemSize.CheckedChanged += new System.EventHandler(this.OnChkMaxItemSizeCheckedChanged);
            // 
            // txtSubjectContains
            // 
            this.txtSubjectContains.Enabled = false;
            this.txtSubjectContains.Location = new System.Drawing.Point(133, 132);
            this.txtSubjectContains.MaxLength = 255;
            this.txtSubjectContains.Name = "txtSubjectContains";
            this.txtSubjectContains.Size = new System.Drawing.Size(182, 20);
            this.txtSubjectContains.TabIndex = 11;
            // 
            // pictSubject
            // 
            this.pictSubject.Image = UiResources.ErrorIcon;
            this.pictSubject.Location = new System.Drawing.Point(321, 134);
            this.pictSubject.Name = "pictSubject";
            this.pictSubject.Size = new System.Drawing.Size(16, 16);
            this.pictSubject.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictSubject.TabIndex = 12;
            this.pictSubject.TabStop = false;
            this.pictSubject.Tag = StringPool.ReadString(327);
            this.pictSubject.Visible = false;
            // 
            // chkSubject
            // 
            this.chkSubject.AutoSize = true;
            this.chkSubject.Location = new System.Drawing.Point(16, 134);
            this.chkSubject.Name = "chkSubject";
            this.chkSubject.Size = new System.Drawing.Size(106, 17);
            this.chkSubject.TabIndex = 10;
            this.chkSubject.Text = StringPool.ReadString(130271);
            this.chkSubject.UseVisualStyleBackColor = true;
            this.chkSubject.CheckedChanged += new System.EventHandler(this.OnChkSubjectCheckedChanged);
            // 
            // pictDays
            // 
            this.pictDays.Image = UiResources.ErrorIcon;
            this.pictDays.Location = new System.Drawing.Point(321, 86);
            this.pictDays.Name = "pictDays";
            this.pictDays.Size = new System.Drawing.Size(16, 16);
            this.pictDays.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictDays.TabIndex = 8;
            this.pictDays.TabStop = false;
            this.pictDays.Tag = StringPool.ReadString(327);
            this.pictDays.Visible = false;
            // 
            // txtDays
            // 
            this.txtDays.AllowPromptAsInput = false;
            this.txtDays.BeepOnError = true;
            this.txtDays.CutCopyMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtDays.Enabled = false;
            this.txtDays.HidePromptOnLeave = true;
            this.txtDays.Location = new System.Drawing.Point(256, 84);
            this.txtDays.Mask = "9999";
            this.txtDays.Name = "txtDays";
            this.txtDays.RejectInputOnFirstFailure = true;
            this.txtDays.Size = new System.Drawing.Size(59, 20);
            this.txtDays.TabIndex = 7;
            this.txtDays.Tag = "";
            this.txtDays.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtDays.ValidatingType = typeof(int);
            // 
            // chkDaysOption
            // 
            this.chkDaysOption.AutoSize = true;
            this.chkDaysOption.Enabled = false;
            this.chkDaysOption.Location = new System.Drawing.Point(32, 109);
            this.chkDaysOption.Name = "chkDaysOption";
            this.chkDaysOption.Size = new System.Drawing.Size(150, 17);
            this.chkDaysOption.TabIndex = 9;
            this.chkDaysOption.Text = StringPool.ReadString(130417);
            this.chkDaysOption.UseVisualStyleBackColor = true;
            // 
            // chkDays
            // 
            this.chkDays.AutoSize = true;
            this.chkDays.Location = new System.Drawing.Point(16, 86);
            this.chkDays.Name = "chkDays";
            this.chkDays.Size = new System.Drawing.Size(123, 17);
            this.chkDays.TabIndex = 6;
            this.chkDays.Text = StringPool.ReadString(130545);
            this.chkDays.UseVisualStyleBackColor = true;
            this.chkDays.CheckedChanged += new System.EventHandler(this.OnChkDaysCheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 13;
            this.label1.Text = StringPool.ReadString(130637);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(280, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(72, 25);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "&Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.BrowseForMailbox);
            // 
            // pictMailbox
            // 
            this.pictMailbox.Image = UiResources.ErrorIcon;
            this.pictMailbox.Location = new System.Drawing.Point(355, 25);
            this.pictMailbox.Name = "pictMailbox";
            this.pictMailbox.Size = new System.Drawing.Size(16, 16);
            this.pictMailbox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictMailbox.TabIndex = 2;
            this.pictMailbox.TabStop = false;
            this.pictMailbox.Tag = StringPool.ReadString(327);
            this.pictMailbox.Visible = false;
            // 
            // lblMailbox
            // 
            this.lblMailbox.AutoEllipsis = true;
            this.lblMailbox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMailbox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMailbox.Location = new System.Drawing.Point(16, 22);
            this.lblMailbox.Name = "lblMailbox";
            this.lblMailbox.Size = new System.Drawing.Size(258, 23);
            this.lblMailbox.TabIndex = 0;
            this.lblMailbox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(222, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnClose.Location = new System.Drawing.Point(314, 248);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = StringPool.ReadString(876);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // chkOnlyNewMails
            // 
            this.chkOnlyNewMails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkOnlyNewMails.AutoSize = true;
            this.chkOnlyNewMails.Location = new System.Drawing.Point(16, 253);
            this.chkOnlyNewMails.Name = "chkOnlyNewMails";
            this.chkOnlyNewMails.Size = new System.Drawing.Size(108, 17);
            this.chkOnlyNewMails.TabIndex = 3;
            this.chkOnlyNewMails.Text = "Only sync new items";
            this.chkOnlyNewMails.UseVisualStyleBackColor = true;
            this.chkOnlyNewMails.CheckedChanged += new System.EventHandler(this.OnChkOnlyNewMailsCheckedChanged);
            // 
            // lblObjectName
            // 
            this.lblObjectName.AutoEllipsis = true;
            this.lblObjectName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObjectName.Location = new System.Drawing.Point(16, 9);
            this.lblObjectName.Name = "lblObjectName";
            this.lblObjectName.Size = new System.Drawing.Size(373, 20);
            this.lblObjectName.TabIndex = 0;
            this.lblObjectName.Text = StringPool.ReadString(40965);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(16, 36);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = StringPool.ReadString(130809);
            // 
            // ExchangeTaskDialog3
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 283);
            this.Controls.Add(this.lblObjectName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.chkOnlyNewMails);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.OnHelpRequested);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExchangeTaskDialog3";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exchange Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictMaxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictMailbox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
