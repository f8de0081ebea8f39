/*
 * A modal dialog collects options for a cmdlet run against one exchange object and writes the
 * chosen values into the caller's CmdletCommand parameters. The static Show builds the form, sets
 * the execute check box from a stored setting, creates a PowerShellExecutor for the organization,
 * and writes parameters only when the dialog returns OK. Event handlers switch between an account
 * branch (trustee text plus recipient search) and a database branch (server, then database) by
 * enabling and disabling controls. Choosing a server runs a PowerShell query that fills the
 * database list. Both combo boxes keep a separator-joined string in Tag, split and indexed by
 * SelectedIndex.
 */
#region using

using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

#endregion using

namespace App.Dialogs
{
    /// <summary>
    /// Dialog view to set the parameters of a <see cref = "CmdletCommand" /> for an exchange object
    /// </summary>
    internal sealed class CmdletParameterForm : Form
    {
        /// <summary>
        /// Set by Show before ShowDialog and passed to every PowerShell search the handlers start.
        /// </summary>
        private string _organizationName;

        /// <summary>
        /// Created in Show before the dialog is displayed; RdbDatabaseCheckedChanged reads
        /// IsLocalDomain from it, so the form has to be opened through Show.
        /// </summary>
        private PowerShellExecutor _powerShellExecutor;

        private readonly IUserInteraction _userInteraction;

        private IContainer components;
        private Label lblHeader;
        private Button btnOk;
        private Label lblObjectName;
        private Button btnAbort;
        private Button btnCancel;
        private GroupBox grpOptions;
        private CheckBox chkDatabase;
        private RadioButton rdbAccount;
        private RadioButton rdbDatabase;
        private PictureBox picDatabaseError;
        private ComboBox cboDatabase;
        private PictureBox picAccountError;
        private Label lblServer;
        private ComboBox cboServer;
        private Label lblDatabase;
        private CheckBox chkExecute;
        private Label lblAccount;
        private Button btnSearch;
        private TextBox trustee;

        /// <summary>
        /// Constructor, sets the icon and the title of the form
        /// </summary>
        private CmdletParameterForm(IUserInteraction userInteraction)
        {
            Icon = UiResources.ApplicationIcon;

            // Initialize components created by VS designer
            InitializeComponent();

            _userInteraction = userInteraction;

            // Assigned after InitializeComponent so it replaces the title the designer code sets.
            Text = UiResources.CmdletParameterFormTitle;
        }

        #region UI Methods

        /// <summary>
        /// Shows a <see cref = "CmdletParameterForm" />
        /// </summary>
        /// <param name = "owner">The form that owns the dialog box</param>
        /// <param name = "userInteraction">User interaction object</param>
        /// <param name = "exchangeObject">The exchange object the cmdlet is run for</param>
        /// <param name = "cmdletCommand">The cmdlet this dialog writes its parameters into</param>
        /// <param name = "organizationName">Name of the organization</param>
        /// <param name = "defaultChecked">Default state of the execute option</param>
        /// <returns>The result of the dialog box (Ok or Cancel)</returns>
        internal static DialogResult Show(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand cmdletCommand, string organizationName, bool defaultChecked)
        {
            // The using block disposes the form and its controls, so every control value is read
            // inside it before returning.
            using (CmdletParameterForm dlg = new CmdletParameterForm(userInteraction))
            {
                // Only CheckState.Checked counts as true; any other stored state leaves the box
                // unticked.
                dlg.chkExecute.Checked = SettingsRegistry.GetCheckState(defaultChecked, StringPool.ReadString(1836), StringPool.ReadString(19796)) == CheckState.Checked;
                // Set explicitly because assigning Checked raises CheckedChanged only when the
                // value changes, so an unticked box would never reach ChkExecuteCheckedChanged.
                ExchangeTasksForm2.IsRunning = dlg.chkExecute.Checked;

                dlg.lblObjectName.Text = exchangeObject.ExObjectName;
                dlg.lblObjectName.Tag = exchangeObject;

                // Init
                dlg._organizationName = organizationName;
                dlg._powerShellExecutor = new PowerShellExecutor(organizationName);

                // In the local domain the account option cannot be chosen, which leaves only the
                // database branch.
                if (dlg._powerShellExecutor.IsLocalDomain)
                {
                    dlg.rdbAccount.Enabled = false;
                }

                // Start dialog
                DialogResult retval = dlg.ShowDialog(owner);

                // Cancel and Abort return their result without touching cmdletCommand.
                if (retval == DialogResult.OK)
                {
                    // The account branch wins whenever its radio button is checked, even if
                    // chkDatabase is still ticked from earlier; if neither branch applies, no
                    // parameter is written.
                    if (dlg.rdbAccount.Checked)
                    {
                        cmdletCommand.Parameters[StringPool.ReadString(44274)].CmdletParameterValue = StringPool.ReadString(27);
                        cmdletCommand.Parameters[StringPool.ReadString(44289)].CmdletParameterValue = true;
                        cmdletCommand.Parameters[StringPool.ReadString(44316)].CmdletParameterValue = dlg.trustee.Text;
                    }
                    else if (dlg.chkDatabase.Checked)
                    {
                        cmdletCommand.Parameters[StringPool.ReadString(44274)].CmdletParameterValue = true;
                        // Tag holds one value per list item in item order; for example, with two
                        // databases and SelectedIndex 1, the second split value is written.
                        // ValidateInput has already required a non-empty selection in this branch.
                        string databases = dlg.cboDatabase.Tag.ToString();
                        string[] values = databases.Split(new[] { Convert.ToChar(StringPool.ReadString(11240)) });
                        cmdletCommand.Parameters[StringPool.ReadString(44343)].CmdletParameterValue = values[dlg.cboDatabase.SelectedIndex];
                    }
                }

                return retval;
            }
        }

        /// <summary>
        /// Checks the required input and shows the error markers
        /// </summary>
        /// <returns>true if all required values are given</returns>
        private bool ValidateInput()
        {
            // Each marker is shown or hidden on every call, so a field corrected since the last OK
            // loses its marker.
            bool valid = true;

            // The database check applies only when the check box is ticked and the account radio
            // button is not checked.
            if (chkDatabase.Checked && !rdbAccount.Checked)
            {
                if (string.IsNullOrEmpty(cboDatabase.Text))
                {
                    picDatabaseError.Visible = true;
                    valid = false;
                }
                else
                {
                    picDatabaseError.Visible = false;
                }
            }

            // Independent of the database check, so both markers can be visible at once.
            if (rdbAccount.Checked)
            {
                if (string.IsNullOrEmpty(trustee.Text))
                {
                    picAccountError.Visible = true;
                    valid = false;
                }
                else
                {
                    picAccountError.Visible = false;
                }
            }

            return valid;
        }

        #endregion UI Methods

        #region Events

        #region Buttons

        /// <summary>
        /// btnOk has DialogResult.OK in the designer, so a click would close the form; resetting to
        /// None below keeps it open when validation fails.
        /// </summary>
        private void ButtonOkClick(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                DialogResult = DialogResult.OK;
                return;
            }

            _userInteraction.ShowMessage(null, UiResources.MissingRequiredInput, EventSeverity.Warning, false);
            DialogResult = DialogResult.None;
        }

        private void ButtonAbortClick(object sender, EventArgs e)
        {
            // Closing through Abort goes through the shared confirmation helper.
            ExchangeHelpers.ConfirmAndClose(this, _userInteraction);
        }

        private void ButtonSearchClick(object sender, EventArgs e)
        {
            // Disabled while the search dialog is open so it cannot be started twice, then
            // re-enabled after it closes.
            btnSearch.Enabled = false;

            // Searches recipients and asks for their PrimarySmtpAddress property.
            PowerShellSearcher searcher = new PowerShellSearcher("Get-Recipient", _organizationName, "", 0, new StringCollection { "PrimarySmtpAddress" });

            IObjectSearchResult objectSearchResult = ObjectSearchDialog.Show(this, searcher, false, null);

            // A null result means nothing was picked, and the trustee text stays as it was.
            if (objectSearchResult != null)
            {
                trustee.Text = objectSearchResult.ExObjectName;
            }

            btnSearch.Enabled = true;
        }

        #endregion Buttons

        #region checkboxes and comboboxes

        /// <summary>
        /// Each tick clears both lists and queries the servers again; unticking only disables the
        /// lists and keeps their items.
        /// </summary>
        private void ChkDatabaseCheckedChanged(object sender, EventArgs e)
        {
            if (chkDatabase.Checked)
            {
                cboServer.Enabled = true;
                cboDatabase.Enabled = true;
                ExchangeHelpers.ClearComboBox(cboServer);
                ExchangeHelpers.ClearComboBox(cboDatabase);
                ExchangeHelpers.FillComboBox(cboServer, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, _organizationName), null);
                return;
            }

            cboServer.Enabled = false;
            cboDatabase.Enabled = false;
        }

        /// <summary>
        /// Clearing the combo box raises this event with empty text; returning early leaves the
        /// database list unchanged.
        /// </summary>
        private void CboServerSelectedIndexChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboServer.Text))
            {
                return;
            }

            // Old databases are removed first so the list never mixes entries from two servers.
            ExchangeHelpers.ClearComboBox(cboDatabase);

            // Same parallel-list layout as the database Tag: one version string per server item,
            // picked by SelectedIndex.
            string versions = cboServer.Tag.ToString();
            string[] values = versions.Split(new[] { Convert.ToChar(StringPool.ReadString(11240)) });
            string version = values[cboServer.SelectedIndex];

            // For these two versions the database list is disabled, yet it is still filled below.
            if (version == ExchangeVersions.Exchange2000.ToString() || version == ExchangeVersions.Exchange2003.ToString())
            {
                cboDatabase.Enabled = false;
            }
            else
            {
                cboDatabase.Enabled = true;
            }

            // The server name replaces a placeholder token in the template to build the per-server
            // filter.
            string filter = StringPool.ReadString(41262).Replace(StringPool.ReadString(1163), cboServer.Text);
            ExchangeHelpers.FillComboBox(cboDatabase, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41262), filter, null, _organizationName), null);
        }

        /// <summary>
        /// Keeps the shared flag equal to the check box for as long as the dialog is open.
        /// </summary>
        private void ChkExecuteCheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = chkExecute.Checked;
        }

        #endregion checkboxes and comboboxes

        #region radiobuttons

        private void RdbDatabaseCheckedChanged(object sender, EventArgs e)
        {
            // The database check box can be used only in the local domain. The handler does not
            // test rdbDatabase.Checked, so it also runs when the button is unchecked.
            chkDatabase.Enabled = _powerShellExecutor.IsLocalDomain;
            trustee.Enabled = false;
            btnSearch.Enabled = false;
            lblAccount.Enabled = false;
            picAccountError.Visible = false;

            // The server and database lists are re-enabled only if the database box was already
            // ticked; their earlier contents are kept.
            if (chkDatabase.Checked)
            {
                cboServer.Enabled = true;
                cboDatabase.Enabled = true;
            }
        }

        /// <summary>
        /// Database controls are disabled but keep their values and check state; Show's precedence
        /// stops them from being written.
        /// </summary>
        private void RdbAccountCheckedChanged(object sender, EventArgs e)
        {
            trustee.Enabled = true;
            btnSearch.Enabled = true;
            lblAccount.Enabled = true;
            chkDatabase.Enabled = false;
            cboServer.Enabled = false;
            cboDatabase.Enabled = false;
        }

        #endregion radiobuttons

        /// <summary>
        /// Form closing event
        /// </summary>
        private void CmdletParameterFormFormClosing(object sender, FormClosingEventArgs e)
        {
            // A close caused by setting DialogResult has CloseReason.None and skips confirmation;
            // the title bar close or Alt+F4 goes through ConfirmAndClose.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, _userInteraction);
            }
        }

        /// <summary>
        /// Help button event, shows the help topic of this dialog
        /// </summary>
        private void FormHelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16857);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        /// <summary>
        /// Processes a command key.
        /// </summary>
        /// <param name="msg">A <see cref = "T:System.Windows.Forms.Message" />, passed by reference, that represents the Win32 message to process.</param>
        /// <param name="keyData">One of the <see cref = "T:System.Windows.Forms.Keys" /> values that represents the key to process.</param>
        /// <returns>
        /// true if the keystroke was processed and consumed by the control; otherwise, false to allow further processing.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 is consumed here so the base class does not handle it as well; the handler
            // ignores its null arguments.
            if (keyData == Keys.F1)
            {
                FormHelpButtonClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion Events

        #region Designer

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
        /// Layout and event wiring for the dialog; the Ok, Abort and Cancel buttons carry their own
        /// DialogResult, and Cancel is also the form's CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            lblHeader = new Label();
            btnOk = new Button();
            lblObjectName = new Label();
            btnAbort = new Button();
            btnCancel = new Button();
            grpOptions = new GroupBox();
            btnSearch = new Button();
            trustee = new TextBox();
            lblAccount = new Label();
            lblServer = new Label();
            cboServer = new ComboBox();
            lblDatabase = new Label();
            picAccountError = new PictureBox();
            picDatabaseError = new PictureBox();
            cboDatabase = new ComboBox();
            chkDatabase = new CheckBox();
            rdbAccount = new RadioButton();
            rdbDatabase = new RadioButton();
            chkExecute = new CheckBox();
            grpOptions.SuspendLayout();
            ((ISupportInitialize)picAccountError).BeginInit();
            ((ISupportInitialize)picDatabaseError).BeginInit();
            SuspendLayout();
            // 
            // lblHeader
            // 
            lblHeader.AutoSize = true;
            lblHeader.Font = new Font(StringPool.ReadString(731), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblHeader.Location = new Point(12, 9);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new Size(100, 13);
            lblHeader.TabIndex = 0;
            lblHeader.Text = StringPool.ReadString(44407);
            // 
            // btnOk
            // 
            btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(185, 282);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 4;
            btnOk.Text = StringPool.ReadString(258);
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += new EventHandler(ButtonOkClick);
            // 
            // lblObjectName
            // 
            lblObjectName.AutoEllipsis = true;
            lblObjectName.Font = new Font(StringPool.ReadString(731), 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblObjectName.Location = new Point(12, 28);
            lblObjectName.Name = "lblObjectName";
            lblObjectName.Size = new Size(410, 16);
            lblObjectName.TabIndex = 1;
            lblObjectName.Text = StringPool.ReadString(40965);
            // 
            // btnAbort
            // 
            btnAbort.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnAbort.DialogResult = DialogResult.Abort;
            btnAbort.Location = new Point(266, 282);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 5;
            btnAbort.Text = StringPool.ReadString(20569);
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += new EventHandler(ButtonAbortClick);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(347, 282);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = StringPool.ReadString(830);
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // grpOptions
            // 
            grpOptions.Controls.Add(btnSearch);
            grpOptions.Controls.Add(trustee);
            grpOptions.Controls.Add(lblAccount);
            grpOptions.Controls.Add(lblServer);
            grpOptions.Controls.Add(cboServer);
            grpOptions.Controls.Add(lblDatabase);
            grpOptions.Controls.Add(picAccountError);
            grpOptions.Controls.Add(picDatabaseError);
            grpOptions.Controls.Add(cboDatabase);
            grpOptions.Controls.Add(chkDatabase);
            grpOptions.Controls.Add(rdbAccount);
            grpOptions.Controls.Add(rdbDatabase);
            grpOptions.Location = new Point(12, 50);
            grpOptions.Name = "grpOptions";
            grpOptions.Size = new Size(410, 185);
            grpOptions.TabIndex = 2;
            grpOptions.TabStop = false;
            // 
            // btnSearch
            // 
            btnSearch.Enabled = false;
            btnSearch.Location = new Point(325, 40);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(75, 23);
            btnSearch.TabIndex = 3;
            btnSearch.Text = StringPool.ReadString(44471);
            btnSearch.UseVisualStyleBackColor = true;
            btnSearch.Click += new EventHandler(ButtonSearchClick);
            // 
            // trustee
            // 
            trustee.Location = new Point(89, 42);
            trustee.Name = "trustee";
            trustee.Size = new Size(210, 20);
            trustee.TabIndex = 2;
            // 
            // lblAccount
            // 
            lblAccount.Enabled = false;
            lblAccount.Location = new Point(23, 45);
            lblAccount.Name = "lblAccount";
            lblAccount.Size = new Size(60, 13);
            lblAccount.TabIndex = 1;
            lblAccount.Text = StringPool.ReadString(44548);
            // 
            // lblServer
            // 
            lblServer.AutoSize = true;
            lblServer.Location = new Point(40, 124);
            lblServer.Name = "lblServer";
            lblServer.Size = new Size(41, 13);
            lblServer.TabIndex = 6;
            lblServer.Tag = "";
            lblServer.Text = StringPool.ReadString(44903);
            // 
            // cboServer
            // 
            cboServer.DropDownStyle = ComboBoxStyle.DropDownList;
            cboServer.Enabled = false;
            cboServer.FormattingEnabled = true;
            cboServer.Location = new Point(110, 121);
            cboServer.Name = "cboServer";
            cboServer.Size = new Size(189, 21);
            cboServer.TabIndex = 7;
            cboServer.Tag = "";
            cboServer.SelectedIndexChanged += new EventHandler(CboServerSelectedIndexChanged);
            // 
            // lblDatabase
            // 
            lblDatabase.AutoSize = true;
            lblDatabase.Location = new Point(40, 151);
            lblDatabase.Name = "lblDatabase";
            lblDatabase.Size = new Size(56, 13);
            lblDatabase.TabIndex = 8;
            lblDatabase.Tag = "";
            lblDatabase.Text = StringPool.ReadString(45012);
            // 
            // picAccountError
            // 
            picAccountError.Image = UiResources.ErrorImage;
            picAccountError.Location = new Point(302, 44);
            picAccountError.Name = "picAccountError";
            picAccountError.Size = new Size(16, 16);
            picAccountError.SizeMode = PictureBoxSizeMode.StretchImage;
            picAccountError.TabIndex = 11;
            picAccountError.TabStop = false;
            picAccountError.Tag = StringPool.ReadString(327);
            picAccountError.Visible = false;
            // 
            // picDatabaseError
            // 
            picDatabaseError.Image = UiResources.ErrorImage;
            picDatabaseError.Location = new Point(302, 150);
            picDatabaseError.Name = "picDatabaseError";
            picDatabaseError.Size = new Size(16, 16);
            picDatabaseError.SizeMode = PictureBoxSizeMode.StretchImage;
            picDatabaseError.TabIndex = 10;
            picDatabaseError.TabStop = false;
            picDatabaseError.Tag = StringPool.ReadString(327);
            picDatabaseError.Visible = false;
            // 
            // cboDatabase
            // 
            cboDatabase.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDatabase.Enabled = false;
            cboDatabase.FormattingEnabled = true;
            cboDatabase.Location = new Point(110, 148);
            cboDatabase.Name = "cboDatabase";
            cboDatabase.Size = new Size(189, 21);
            cboDatabase.TabIndex = 9;
            cboDatabase.Tag = "";
            // 
            // chkDatabase
            // 
            chkDatabase.AutoSize = true;
            chkDatabase.Location = new Point(23, 98);
            chkDatabase.Name = "chkDatabase";
            chkDatabase.Size = new Size(120, 17);
            chkDatabase.TabIndex = 5;
            chkDatabase.Text = StringPool.ReadString(45193);
            chkDatabase.UseVisualStyleBackColor = true;
            chkDatabase.CheckedChanged += new EventHandler(ChkDatabaseCheckedChanged);
            // 
            // rdbAccount
            // 
            rdbAccount.AutoSize = true;
            rdbAccount.Location = new Point(6, 19);
            rdbAccount.Name = "rdbAccount";
            rdbAccount.Size = new Size(113, 17);
            rdbAccount.TabIndex = 0;
            rdbAccount.TabStop = true;
            rdbAccount.Text = StringPool.ReadString(45392);
            rdbAccount.UseVisualStyleBackColor = true;
            rdbAccount.CheckedChanged += new EventHandler(RdbAccountCheckedChanged);
            // 
            // rdbDatabase
            // 
            rdbDatabase.AutoSize = true;
            rdbDatabase.Location = new Point(6, 75);
            rdbDatabase.Name = "rdbDatabase";
            rdbDatabase.Size = new Size(113, 17);
            rdbDatabase.TabIndex = 4;
            rdbDatabase.TabStop = true;
            rdbDatabase.Text = StringPool.ReadString(45486);
            rdbDatabase.UseVisualStyleBackColor = true;
            rdbDatabase.CheckedChanged += new EventHandler(RdbDatabaseCheckedChanged);
            // 
            // chkExecute
            // 
            chkExecute.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            chkExecute.AutoSize = true;
            chkExecute.Location = new Point(12, 285);
            chkExecute.Name = "chkExecute";
            chkExecute.Size = new Size(100, 17);
            chkExecute.TabIndex = 3;
            chkExecute.Text = StringPool.ReadString(20540);
            chkExecute.UseVisualStyleBackColor = true;
            chkExecute.CheckedChanged += new EventHandler(ChkExecuteCheckedChanged);
            // 
            // CmdletParameterForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(434, 317);
            Controls.Add(chkExecute);
            Controls.Add(lblObjectName);
            Controls.Add(lblHeader);
            Controls.Add(btnOk);
            Controls.Add(btnAbort);
            Controls.Add(btnCancel);
            Controls.Add(grpOptions);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            HelpButtonClicked += new CancelEventHandler(FormHelpButtonClicked);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CmdletParameterForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = StringPool.ReadString(45578);
            FormClosing += new FormClosingEventHandler(CmdletParameterFormFormClosing);
            grpOptions.ResumeLayout(false);
            grpOptions.PerformLayout();
            ((ISupportInitialize)picAccountError).EndInit();
            ((ISupportInitialize)picDatabaseError).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
