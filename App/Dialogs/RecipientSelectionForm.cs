using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Text;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.ExchangeTasks.Interfaces;
using System.Linq;

namespace App.Dialogs
{
    /// <summary>
    /// Modal dialog that collects either script options (a mailbox, startup entries, a script
    /// choice and a switch) or a single recipient, and writes them onto the caller's command only
    /// when the dialog is confirmed.
    /// </summary>
    internal sealed class RecipientSelectionForm : Form
    {
        private IExchangeConnection commandSource;
        private readonly IUserInteraction userInteraction;

        private IContainer components;
        private CheckBox chkRememberMeOnThisMachine;
        private Button btnOK;
        private Button btnCancel;
        private Button btnClose;
        private GroupBox grpOptions;
        private RadioButton optRecipient;
        private RadioButton optScriptOptions;
        private Label lblSubjectCaption;
        private Label lblSubject;
        private Button btnSelectRecipient;
        private PictureBox picRecipientError;
        private Label lblRecipient;
        private Label lblSeparator5;
        private Label lblSeparator4;
        private Panel pnlScriptOptions;
        private PictureBox picStartupsError;
        private RadioButton optScript1;
        private RadioButton optScript2;
        private RadioButton optScript3;
        private RadioButton optScript4;
        private CheckBox chkSwitchParameter;
        private Label lblSeparator1;
        private Label lblSeparator2;
        private Label lblStartupsCaption;
        private CheckBox chkStartup1;
        private CheckBox chkStartup2;
        private CheckBox chkStartup3;
        private CheckBox chkStartup4;
        private CheckBox chkStartup5;
        private Label lblSeparator3;
        private Label lblMailboxCaption;
        private Label lblScriptCaption;
        private Button btnBrowse;
        private PictureBox picMailboxError;
        private Label lblMailbox;
        private Label lblDescription;

        /// <summary>
        /// Kept in step with the startup check boxes by chkStartup_CheckedChanged. Entries appear
        /// in the order the boxes were checked, and an unchecked entry is removed.
        /// </summary>
        private readonly List<string> _startups = new List<string>();

        /// <summary>
        /// Reads the same pool entry as optScript3's Text and the optScript3 branch in
        /// optConnectionOptions_Changed. optScript3 starts checked, so this default must stay in
        /// step with those two places.
        /// </summary>
        private string file = StringPool.ReadString(10655);

        private RecipientSelectionForm(IUserInteraction ui)
        {
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            InitializeComponent();

            userInteraction = ui;
            // Set after InitializeComponent, so this title replaces the one the designer code
            // assigns.
            Text = SingletonHolder132.Call();
        }

        /// <summary>
        /// Writes parameters onto command only for one particular dialog result. For any other
        /// result the command is left untouched. The form is always disposed before returning.
        /// </summary>
        internal static DialogResult ShowRecipientDialog(IWin32Window owner, IExchangeObject editingObject, CmdletCommand command, IExchangeConnection connection, bool exchange2010OnlineOnly, IUserInteraction ui)
        {
            RecipientSelectionForm opt = new RecipientSelectionForm(ui);
            try
            {
                opt.lblSubject.Text = SharedHolder126.Invoke(editingObject);
                opt.chkRememberMeOnThisMachine.Checked = (int)InstanceHolder1292.Invoke(exchange2010OnlineOnly, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(8608);
                // Mirrors the initial check state into the shared static flag. The CheckedChanged
                // handler keeps it in step after this.
                ExchangeTasksForm2.IsRunning = opt.chkRememberMeOnThisMachine.Checked;

                opt.commandSource = connection;

                DialogResult result = opt.ShowDialog(owner);
                if ((int)result == BlobReader.ReadInt32(8612))
                {
                    if (opt.optScriptOptions.Checked)
                    {
                        // The startup parameter is added only when at least one entry was
                        // collected, so an empty array is never passed.
                        if (opt._startups.Count > BlobReader.ReadInt32(8616))
                        {
                            SharedHolder100.Invoke(
                                SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19835)),
                                opt._startups.ToArray());
                        }

                        if (!string.IsNullOrEmpty(opt.lblMailbox.Text))
                        {
                            // Calls Tag.ToString() whenever the label text is non-empty. This
                            // relies on the browse handler setting Tag and Text together.
                            if (!string.IsNullOrEmpty(opt.lblMailbox.Tag.ToString()))
                            {
                                SharedHolder100.Invoke(
                                    SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(1113)),
                                    opt.lblMailbox.Tag.ToString());
                            }
                        }

                        // The script file and the switch are always written in script mode, even
                        // if the user never touched them. file then holds the default script
                        // choice.
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19860)),
                            opt.file);

                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19891)),
                            opt.chkSwitchParameter.Checked);
                    }
                    else if (!string.IsNullOrEmpty(opt.lblRecipient.Text))
                    {
                        if (!string.IsNullOrEmpty(opt.lblRecipient.Tag.ToString()))
                        {
                            SharedHolder100.Invoke(
                                SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19900)),
                                opt.lblRecipient.Tag.ToString());
                        }
                    }
                }

                return result;
            }
            finally
            {
                if (opt != null)
                    opt.Dispose();
            }
        }

        /// <summary>
        /// Checks every field in the active mode without stopping at the first failure, so all
        /// error icons are updated in one pass.
        /// </summary>
        private bool CheckConfiguration()
        {
            bool isValid = BlobReader.ReadInt32(8620) != 0;

            if (optScriptOptions.Checked)
            {
                if (string.IsNullOrEmpty(lblMailbox.Text))
                {
                    picMailboxError.Visible = BlobReader.ReadInt32(8624) != 0;

                    isValid = BlobReader.ReadInt32(8628) != 0;
                }
                else
                {
                    picMailboxError.Visible = BlobReader.ReadInt32(8632) != 0;
                }

                // At least one startup entry must be checked. The check boxes themselves are
                // tested here, not _startups.
                if (!chkStartup5.Checked && !chkStartup3.Checked && !chkStartup4.Checked &&
                    !chkStartup2.Checked && !chkStartup1.Checked)
                {
                    picStartupsError.Visible = BlobReader.ReadInt32(8636) != 0;

                    isValid = BlobReader.ReadInt32(8640) != 0;
                }
                else
                {
                    picStartupsError.Visible = BlobReader.ReadInt32(8644) != 0;
                }
            }
            else if (string.IsNullOrEmpty(lblRecipient.Text))
            {
                picRecipientError.Visible = BlobReader.ReadInt32(8648) != 0;

                isValid = BlobReader.ReadInt32(8652) != 0;
            }
            else
            {
                picRecipientError.Visible = BlobReader.ReadInt32(8656) != 0;
            }

            return isValid;
        }

        private void chkRememberMeOnThisMachine_CheckedChanged(
            object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = 
                chkRememberMeOnThisMachine.Checked;
        }

        /// <summary>
        /// When validation fails, the user is notified and a DialogResult is still assigned. That
        /// assignment decides whether the dialog closes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckConfiguration())
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(8660);
                return;
            }

            CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(),
                (EventSeverity)BlobReader.ReadInt32(8664), BlobReader.ReadInt32(8668) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(8672);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        /// <summary>
        /// The button is disabled while the search runs so a second click cannot start another
        /// search. It is re-enabled at the end.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            btnBrowse.Enabled = BlobReader.ReadInt32(8676) != 0;

            List<RecipientType> recipientTypes = new List<RecipientType>();
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(8680));
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(8684));
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(8688));

            IObjectSearcher searcher = Fern.Invoke(commandSource, recipientTypes);

            IObjectSearchResult result = HollowGroveSingleton.Call(this, 
                searcher, BlobReader.ReadInt32(8692) != 0, null);
            if (result != null)
            {
                string name = ObjectNameAccessor.Invoke(result);

                string type = InstanceHolder25.Call(LazyRosterHolder.Invoke(result));

                // For this one result type, the label shows a built value instead of the plain
                // name. Text and Tag are then given the same value.
                if (type == StringPool.ReadString(19911))
                {
                    lblMailbox.Text = ChoiceBuilder.Call(InstanceHolder1334.Call(), name);

                    lblMailbox.Tag = ChoiceBuilder.Call(InstanceHolder1334.Call(), name);
                }
                else
                {
                    // Tag holds the value later passed to the command. Text is only what the user
                    // sees.
                    lblMailbox.Tag = LunarAnchorSingleton.Invoke(result);
                    
                    lblMailbox.Text = name;
                }
            }

            btnBrowse.Enabled = BlobReader.ReadInt32(8696) != 0;
        }

        private void btnSelectRecipient_Click(object sender, EventArgs e)
        {
            btnSelectRecipient.Enabled = BlobReader.ReadInt32(8700) != 0;

            IObjectSearcher searcher = CoralGroveSingleton.Invoke(commandSource,
                (RecipientType)BlobReader.ReadInt32(8704));

            IObjectSearchResult result = HollowGroveSingleton.Call(this,
                searcher, BlobReader.ReadInt32(8708) != 0, null);
            if (result != null)
            {
                lblRecipient.Tag = LunarAnchorSingleton.Invoke(result);
                lblRecipient.Text = ObjectNameAccessor.Invoke(result);
            }

            btnSelectRecipient.Enabled = BlobReader.ReadInt32(8712) != 0;
        }

        /// <summary>
        /// Leaving script mode hides the script-side error icons, so stale errors do not stay
        /// visible.
        /// </summary>
        private void optRecipient_CheckedChanged(object sender, EventArgs e)
        {
            lblRecipient.Enabled = optRecipient.Checked;
            btnSelectRecipient.Enabled = optRecipient.Checked;
            picStartupsError.Visible = BlobReader.ReadInt32(8716) != 0;
            picMailboxError.Visible = BlobReader.ReadInt32(8720) != 0;
        }

        /// <summary>
        /// The whole panel is enabled or disabled as one unit. Only the recipient-side error icon
        /// needs hiding here.
        /// </summary>
        private void optScriptOptions_CheckedChanged(object sender, EventArgs e)
        {
            pnlScriptOptions.Enabled = optScriptOptions.Checked;
            picRecipientError.Visible = BlobReader.ReadInt32(8724) != 0;
        }

        private void RecipientSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Setting DialogResult closes the form with CloseReason.None, so OK-driven closes skip
            // this confirmation. Other closes, such as by the user or Windows, ask first.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        /// <summary>
        /// The mapping goes from control Name to startup value, and each value equals that box's
        /// Text pool entry. Renaming a check box in InitializeComponent makes the handler silently
        /// ignore it.
        /// </summary>
        private void chkStartup_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox option = sender as CheckBox;
            if (option == null)
                return;

            string name = option.Name;
            if (name == null)
                return;

            string startup;
            if (name == StringPool.ReadString(19960))
            {
                startup = StringPool.ReadString(20167);
            }
            else if (name == StringPool.ReadString(19997))
            {
                startup = StringPool.ReadString(20188);
            }
            else if (name == StringPool.ReadString(20034))
            {
                startup = StringPool.ReadString(20209);
            }
            else if (name == StringPool.ReadString(20083))
            {
                startup = StringPool.ReadString(20242);
            }
            else if (name == StringPool.ReadString(20128))
            {
                startup = StringPool.ReadString(20271);
            }
            else
            {
                return;
            }

            if (option.Checked)
            {
                _startups.Add(startup);
            }
            else
            {
                _startups.Remove(startup);
            }
        }

        /// <summary>
        /// Wired to both CheckedChanged and Click, so it can run twice for one selection. It acts
        /// only on the button that is now checked, which makes the repeat harmless. A name that
        /// matches none of the branches leaves file unchanged.
        /// </summary>
        private void optConnectionOptions_Changed(object sender, EventArgs e)
        {
            RadioButton option = sender as RadioButton;
            if (option == null)
                return;

            if (option.Checked)
            {
                string name = option.Name;

                if (name == null)
                {
                    return;
                }
                else if (name == StringPool.ReadString(20294))
                {
                    file = StringPool.ReadString(20446);
                }
                else if (name == StringPool.ReadString(20325))
                {
                    file = StringPool.ReadString(10655);
                }
                else if (name == StringPool.ReadString(20354))
                {
                    file = StringPool.ReadString(20455);
                }
                else if (name == StringPool.ReadString(20393))
                {
                    file = StringPool.ReadString(20472);
                }
            }
        }

        /// <summary>
        /// Extends the base window creation parameters instead of replacing them, so styles set by
        /// the base class are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                SingletonHolder073.Invoke(createParams, FixedLedgerHolder.Invoke(createParams) | BlobReader.ReadInt32(8728));
                return createParams;
            }
        }

        private void RecipientSelectionForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16086);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // This key shows the same help as the title-bar help button. Returning the stored flag
            // marks the key as handled, so it does not reach the focused control.
            if ((int)keyData == BlobReader.ReadInt32(8732))
            {
                RecipientSelectionForm_HelpButtonClicked(null, null);
                return BlobReader.ReadInt32(8736) != 0;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Standard pattern for Windows Forms: designer components are released only on an explicit
        /// dispose, never from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecipientSelectionForm));
            chkRememberMeOnThisMachine = new CheckBox();
            btnOK = new Button();
            btnCancel = new Button();
            btnClose = new Button();
            grpOptions = new GroupBox();
            pnlScriptOptions = new Panel();
            picStartupsError = new PictureBox();
            optScript1 = new RadioButton();
            optScript2 = new RadioButton();
            optScript3 = new RadioButton();
            optScript4 = new RadioButton();
            chkSwitchParameter = new CheckBox();
            lblSeparator1 = new Label();
            lblSeparator2 = new Label();
            lblStartupsCaption = new Label();
            chkStartup1 = new CheckBox();
            chkStartup2 = new CheckBox();
            chkStartup3 = new CheckBox();
            chkStartup4 = new CheckBox();
            chkStartup5 = new CheckBox();
            lblSeparator3 = new Label();
            lblMailboxCaption = new Label();
            lblScriptCaption = new Label();
            btnBrowse = new Button();
            picMailboxError = new PictureBox();
            lblMailbox = new Label();
            lblSeparator4 = new Label();
            lblSeparator5 = new Label();
            optScriptOptions = new RadioButton();
            btnSelectRecipient = new Button();
            picRecipientError = new PictureBox();
            lblRecipient = new Label();
            optRecipient = new RadioButton();
            lblSubjectCaption = new Label();
            lblSubject = new Label();
            lblDescription = new Label();
            grpOptions.SuspendLayout();
            pnlScriptOptions.SuspendLayout();
            ((ISupportInitialize)picStartupsError).BeginInit();
            ((ISupportInitialize)picMailboxError).BeginInit();
            ((ISupportInitialize)picRecipientError).BeginInit();
            SuspendLayout();
            // 
            // chkRememberMeOnThisMachine
            // 
            chkRememberMeOnThisMachine.Anchor = (AnchorStyles)BlobReader.ReadInt32(8740);
            chkRememberMeOnThisMachine.AutoSize = BlobReader.ReadInt32(8744) != 0;
            chkRememberMeOnThisMachine.Location = new Point(BlobReader.ReadInt32(8748), BlobReader.ReadInt32(8752));
            chkRememberMeOnThisMachine.Name = StringPool.ReadString(20503);
            chkRememberMeOnThisMachine.Size = new Size(BlobReader.ReadInt32(8756), BlobReader.ReadInt32(8760));
            chkRememberMeOnThisMachine.TabIndex = BlobReader.ReadInt32(8764);
            chkRememberMeOnThisMachine.Text = StringPool.ReadString(20540);
            chkRememberMeOnThisMachine.UseVisualStyleBackColor = BlobReader.ReadInt32(8768) != 0;
            chkRememberMeOnThisMachine.CheckedChanged += new EventHandler(chkRememberMeOnThisMachine_CheckedChanged);
            // 
            // btnOK
            // 
            btnOK.Anchor = (AnchorStyles)BlobReader.ReadInt32(8772);
            btnOK.DialogResult = (DialogResult)BlobReader.ReadInt32(8776);
            btnOK.Location = new Point(BlobReader.ReadInt32(8780), BlobReader.ReadInt32(8784));
            btnOK.Name = StringPool.ReadString(241);
            btnOK.Size = new Size(BlobReader.ReadInt32(8788), BlobReader.ReadInt32(8792));
            btnOK.TabIndex = BlobReader.ReadInt32(8796);
            btnOK.Text = StringPool.ReadString(258);
            btnOK.UseVisualStyleBackColor = BlobReader.ReadInt32(8800) != 0;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = (AnchorStyles)BlobReader.ReadInt32(8804);
            btnCancel.DialogResult = (DialogResult)BlobReader.ReadInt32(8808);
            btnCancel.Location = new Point(BlobReader.ReadInt32(8812), BlobReader.ReadInt32(8816));
            btnCancel.Name = StringPool.ReadString(855);
            btnCancel.Size = new Size(BlobReader.ReadInt32(8820), BlobReader.ReadInt32(8824));
            btnCancel.TabIndex = BlobReader.ReadInt32(8828);
            btnCancel.Text = StringPool.ReadString(20569);
            btnCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(8832) != 0;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnClose
            // 
            btnClose.Anchor = (AnchorStyles)BlobReader.ReadInt32(8836);
            btnClose.DialogResult = (DialogResult)BlobReader.ReadInt32(8840);
            btnClose.Location = new Point(BlobReader.ReadInt32(8844), BlobReader.ReadInt32(8848));
            btnClose.Name = StringPool.ReadString(809);
            btnClose.Size = new Size(BlobReader.ReadInt32(8852), BlobReader.ReadInt32(8856));
            btnClose.TabIndex = BlobReader.ReadInt32(8860);
            btnClose.Text = StringPool.ReadString(830);
            btnClose.UseVisualStyleBackColor = BlobReader.ReadInt32(8864) != 0;
            // 
            // grpOptions
            // 
            grpOptions.Anchor = (AnchorStyles)BlobReader.ReadInt32(8868);
            grpOptions.Controls.Add(pnlScriptOptions);
            grpOptions.Controls.Add(lblSeparator4);
            grpOptions.Controls.Add(lblSeparator5);
            grpOptions.Controls.Add(optScriptOptions);
            grpOptions.Controls.Add(btnSelectRecipient);
            grpOptions.Controls.Add(picRecipientError);
            grpOptions.Controls.Add(lblRecipient);
            grpOptions.Controls.Add(optRecipient);
            grpOptions.Location = new Point(BlobReader.ReadInt32(8872), BlobReader.ReadInt32(8876));
            grpOptions.Name = StringPool.ReadString(265);
            grpOptions.Size = new Size(BlobReader.ReadInt32(8880), BlobReader.ReadInt32(8884));
            grpOptions.TabIndex = BlobReader.ReadInt32(8888);
            grpOptions.TabStop = BlobReader.ReadInt32(8892) != 0;
            // 
            // pnlScriptOptions
            // 
            pnlScriptOptions.Controls.Add(picStartupsError);
            pnlScriptOptions.Controls.Add(optScript1);
            pnlScriptOptions.Controls.Add(optScript2);
            pnlScriptOptions.Controls.Add(optScript3);
            pnlScriptOptions.Controls.Add(optScript4);
            pnlScriptOptions.Controls.Add(chkSwitchParameter);
            pnlScriptOptions.Controls.Add(lblSeparator1);
            pnlScriptOptions.Controls.Add(lblSeparator2);
            pnlScriptOptions.Controls.Add(lblStartupsCaption);
            pnlScriptOptions.Controls.Add(chkStartup1);
            pnlScriptOptions.Controls.Add(chkStartup2);
            pnlScriptOptions.Controls.Add(chkStartup3);
            pnlScriptOptions.Controls.Add(chkStartup4);
            pnlScriptOptions.Controls.Add(chkStartup5);
            pnlScriptOptions.Controls.Add(lblSeparator3);
            pnlScriptOptions.Controls.Add(lblMailboxCaption);
            pnlScriptOptions.Controls.Add(lblScriptCaption);
            pnlScriptOptions.Controls.Add(btnBrowse);
            pnlScriptOptions.Controls.Add(picMailboxError);
            pnlScriptOptions.Controls.Add(lblMailbox);
            pnlScriptOptions.Location = new Point(BlobReader.ReadInt32(8896), BlobReader.ReadInt32(8900));
            pnlScriptOptions.Name = StringPool.ReadString(20596);
            pnlScriptOptions.Size = new Size(BlobReader.ReadInt32(8904), BlobReader.ReadInt32(8908));
            pnlScriptOptions.TabIndex = BlobReader.ReadInt32(8912);
            // 
            // picStartupsError
            // 
            picStartupsError.Image = DefaultAnchorProvider.Call();
            picStartupsError.Location = new Point(BlobReader.ReadInt32(8916), BlobReader.ReadInt32(8920));
            picStartupsError.Name = StringPool.ReadString(20615);
            picStartupsError.Size = new Size(BlobReader.ReadInt32(8924), BlobReader.ReadInt32(8928));
            picStartupsError.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(8932);
            picStartupsError.TabIndex = BlobReader.ReadInt32(8936);
            picStartupsError.TabStop = BlobReader.ReadInt32(8940) != 0;
            picStartupsError.Tag = StringPool.ReadString(327);
            picStartupsError.Visible = BlobReader.ReadInt32(8944) != 0;
            // 
            // optScript1
            // 
            optScript1.AutoSize = BlobReader.ReadInt32(8948) != 0;
            optScript1.Location = new Point(BlobReader.ReadInt32(8952), BlobReader.ReadInt32(8956));
            optScript1.Name = StringPool.ReadString(20393);
            optScript1.Size = new Size(BlobReader.ReadInt32(8960), BlobReader.ReadInt32(8964));
            optScript1.TabIndex = BlobReader.ReadInt32(8968);
            optScript1.Text = StringPool.ReadString(20472);
            optScript1.UseVisualStyleBackColor = BlobReader.ReadInt32(8972) != 0;
            optScript1.CheckedChanged += new EventHandler(optConnectionOptions_Changed);
            optScript1.Click += new EventHandler(optConnectionOptions_Changed);
            // 
            // optScript2
            // 
            optScript2.AutoSize = BlobReader.ReadInt32(8976) != 0;
            optScript2.Location = new Point(BlobReader.ReadInt32(8980), BlobReader.ReadInt32(8984));
            optScript2.Name = StringPool.ReadString(20354);
            optScript2.Size = new Size(BlobReader.ReadInt32(8988), BlobReader.ReadInt32(8992));
            optScript2.TabIndex = BlobReader.ReadInt32(8996);
            optScript2.Text = StringPool.ReadString(20455);
            optScript2.UseVisualStyleBackColor = BlobReader.ReadInt32(9000) != 0;
            optScript2.CheckedChanged += new EventHandler(optConnectionOptions_Changed);
            optScript2.Click += new EventHandler(optConnectionOptions_Changed);
            // 
            // optScript3
            // 
            optScript3.AutoSize = BlobReader.ReadInt32(9004) != 0;
            optScript3.Checked = BlobReader.ReadInt32(9008) != 0;
            optScript3.Location = new Point(BlobReader.ReadInt32(9012), BlobReader.ReadInt32(9016));
            optScript3.Name = StringPool.ReadString(20325);
            optScript3.Size = new Size(BlobReader.ReadInt32(9020), BlobReader.ReadInt32(9024));
            optScript3.TabIndex = BlobReader.ReadInt32(9028);
            optScript3.TabStop = BlobReader.ReadInt32(9032) != 0;
            optScript3.Text = StringPool.ReadString(10655);
            optScript3.UseVisualStyleBackColor = BlobReader.ReadInt32(9036) != 0;
            optScript3.CheckedChanged += new EventHandler(optConnectionOptions_Changed);
            optScript3.Click += new EventHandler(optConnectionOptions_Changed);
            // 
            // optScript4
            // 
            optScript4.AutoSize = BlobReader.ReadInt32(9040) != 0;
            optScript4.Location = new Point(BlobReader.ReadInt32(9044), BlobReader.ReadInt32(9048));
            optScript4.Name = StringPool.ReadString(20294);
            optScript4.Size = new Size(BlobReader.ReadInt32(9052), BlobReader.ReadInt32(9056));
            optScript4.TabIndex = BlobReader.ReadInt32(9060);
            optScript4.Text = StringPool.ReadString(20446);
            optScript4.UseVisualStyleBackColor = BlobReader.ReadInt32(9064) != 0;
            optScript4.CheckedChanged += new EventHandler(optConnectionOptions_Changed);
            optScript4.Click += new EventHandler(optConnectionOptions_Changed);
            // 
            // chkSwitchParameter
            // 
            chkSwitchParameter.AutoSize = BlobReader.ReadInt32(9068) != 0;
            chkSwitchParameter.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9072), (FontStyle)BlobReader.ReadInt32(9076), (GraphicsUnit)BlobReader.ReadInt32(9080), (byte)BlobReader.ReadInt32(9084));
            chkSwitchParameter.Location = new Point(BlobReader.ReadInt32(9088), BlobReader.ReadInt32(9092));
            chkSwitchParameter.Name = StringPool.ReadString(20658);
            chkSwitchParameter.Size = new Size(BlobReader.ReadInt32(9096), BlobReader.ReadInt32(9100));
            chkSwitchParameter.TabIndex = BlobReader.ReadInt32(9104);
            chkSwitchParameter.Text = StringPool.ReadString(19891);
            chkSwitchParameter.UseVisualStyleBackColor = BlobReader.ReadInt32(9108) != 0;
            // 
            // lblSeparator1
            // 
            lblSeparator1.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9112);
            lblSeparator1.Location = new Point(BlobReader.ReadInt32(9116), BlobReader.ReadInt32(9120));
            lblSeparator1.Name = StringPool.ReadString(20683);
            lblSeparator1.Size = new Size(BlobReader.ReadInt32(9124), BlobReader.ReadInt32(9128));
            lblSeparator1.TabIndex = BlobReader.ReadInt32(9132);
            // 
            // lblSeparator2
            // 
            lblSeparator2.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9136);
            lblSeparator2.Location = new Point(BlobReader.ReadInt32(9140), BlobReader.ReadInt32(9144));
            lblSeparator2.Name = StringPool.ReadString(20704);
            lblSeparator2.Size = new Size(BlobReader.ReadInt32(9148), BlobReader.ReadInt32(9152));
            lblSeparator2.TabIndex = BlobReader.ReadInt32(9156);
            // 
            // lblStartupsCaption
            // 
            lblStartupsCaption.AutoSize = BlobReader.ReadInt32(9160) != 0;
            lblStartupsCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9164), (FontStyle)BlobReader.ReadInt32(9168), (GraphicsUnit)BlobReader.ReadInt32(9172), (byte)BlobReader.ReadInt32(9176));
            lblStartupsCaption.Location = new Point(BlobReader.ReadInt32(9180), BlobReader.ReadInt32(9184));
            lblStartupsCaption.Name = StringPool.ReadString(20717);
            lblStartupsCaption.Size = new Size(BlobReader.ReadInt32(9188), BlobReader.ReadInt32(9192));
            lblStartupsCaption.TabIndex = BlobReader.ReadInt32(9196);
            lblStartupsCaption.Tag = "";
            lblStartupsCaption.Text = StringPool.ReadString(20750);
            // 
            // chkStartup1
            // 
            chkStartup1.AutoSize = BlobReader.ReadInt32(9200) != 0;
            chkStartup1.Location = new Point(BlobReader.ReadInt32(9204), BlobReader.ReadInt32(9208));
            chkStartup1.Name = StringPool.ReadString(20128);
            chkStartup1.Size = new Size(BlobReader.ReadInt32(9212), BlobReader.ReadInt32(9216));
            chkStartup1.TabIndex = BlobReader.ReadInt32(9220);
            chkStartup1.Text = StringPool.ReadString(20271);
            chkStartup1.UseVisualStyleBackColor = BlobReader.ReadInt32(9224) != 0;
            chkStartup1.CheckedChanged += new EventHandler(chkStartup_CheckedChanged);
            // 
            // chkStartup2
            // 
            chkStartup2.AutoSize = BlobReader.ReadInt32(9228) != 0;
            chkStartup2.Location = new Point(BlobReader.ReadInt32(9232), BlobReader.ReadInt32(9236));
            chkStartup2.Name = StringPool.ReadString(20034);
            chkStartup2.Size = new Size(BlobReader.ReadInt32(9240), BlobReader.ReadInt32(9244));
            chkStartup2.TabIndex = BlobReader.ReadInt32(9248);
            chkStartup2.Text = StringPool.ReadString(20209);
            chkStartup2.UseVisualStyleBackColor = BlobReader.ReadInt32(9252) != 0;
            chkStartup2.CheckedChanged += new EventHandler(chkStartup_CheckedChanged);
            // 
            // chkStartup3
            // 
            chkStartup3.AutoSize = BlobReader.ReadInt32(9256) != 0;
            chkStartup3.Location = new Point(BlobReader.ReadInt32(9260), BlobReader.ReadInt32(9264));
            chkStartup3.Name = StringPool.ReadString(20083);
            chkStartup3.Size = new Size(BlobReader.ReadInt32(9268), BlobReader.ReadInt32(9272));
            chkStartup3.TabIndex = BlobReader.ReadInt32(9276);
            chkStartup3.Text = StringPool.ReadString(20242);
            chkStartup3.UseVisualStyleBackColor = BlobReader.ReadInt32(9280) != 0;
            chkStartup3.CheckedChanged += new EventHandler(chkStartup_CheckedChanged);
            // 
            // chkStartup4
            // 
            chkStartup4.AutoSize = BlobReader.ReadInt32(9284) != 0;
            chkStartup4.Location = new Point(BlobReader.ReadInt32(9288), BlobReader.ReadInt32(9292));
            chkStartup4.Name = StringPool.ReadString(19997);
            chkStartup4.Size = new Size(BlobReader.ReadInt32(9296), BlobReader.ReadInt32(9300));
            chkStartup4.TabIndex = BlobReader.ReadInt32(9304);
            chkStartup4.Text = StringPool.ReadString(20188);
            chkStartup4.UseVisualStyleBackColor = BlobReader.ReadInt32(9308) != 0;
            chkStartup4.CheckedChanged += new EventHandler(chkStartup_CheckedChanged);
            // 
            // chkStartup5
            // 
            chkStartup5.AutoSize = BlobReader.ReadInt32(9312) != 0;
            chkStartup5.Location = new Point(BlobReader.ReadInt32(9316), BlobReader.ReadInt32(9320));
            chkStartup5.Name = StringPool.ReadString(19960);
            chkStartup5.Size = new Size(BlobReader.ReadInt32(9324), BlobReader.ReadInt32(9328));
            chkStartup5.TabIndex = BlobReader.ReadInt32(9332);
            chkStartup5.Text = StringPool.ReadString(20167);
            chkStartup5.UseVisualStyleBackColor = BlobReader.ReadInt32(9336) != 0;
            chkStartup5.CheckedChanged += new EventHandler(chkStartup_CheckedChanged);
            // 
            // lblSeparator3
            // 
            lblSeparator3.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9340);
            lblSeparator3.Location = new Point(BlobReader.ReadInt32(9344), BlobReader.ReadInt32(9348));
            lblSeparator3.Name = StringPool.ReadString(20773);
            lblSeparator3.Size = new Size(BlobReader.ReadInt32(9352), BlobReader.ReadInt32(9356));
            lblSeparator3.TabIndex = BlobReader.ReadInt32(9360);
            // 
            // lblMailboxCaption
            // 
            lblMailboxCaption.AutoSize = BlobReader.ReadInt32(9364) != 0;
            lblMailboxCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9368), (FontStyle)BlobReader.ReadInt32(9372), (GraphicsUnit)BlobReader.ReadInt32(9376), (byte)BlobReader.ReadInt32(9380));
            lblMailboxCaption.Location = new Point(BlobReader.ReadInt32(9384), BlobReader.ReadInt32(9388));
            lblMailboxCaption.Name = StringPool.ReadString(20786);
            lblMailboxCaption.Size = new Size(BlobReader.ReadInt32(9392), BlobReader.ReadInt32(9396));
            lblMailboxCaption.TabIndex = BlobReader.ReadInt32(9400);
            lblMailboxCaption.Tag = "";
            lblMailboxCaption.Text = StringPool.ReadString(20819);
            // 
            // lblScriptCaption
            // 
            lblScriptCaption.AutoSize = BlobReader.ReadInt32(9404) != 0;
            lblScriptCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9408), (FontStyle)BlobReader.ReadInt32(9412), (GraphicsUnit)BlobReader.ReadInt32(9416), (byte)BlobReader.ReadInt32(9420));
            lblScriptCaption.Location = new Point(BlobReader.ReadInt32(9424), BlobReader.ReadInt32(9428));
            lblScriptCaption.Name = StringPool.ReadString(20842);
            lblScriptCaption.Size = new Size(BlobReader.ReadInt32(9432), BlobReader.ReadInt32(9436));
            lblScriptCaption.TabIndex = BlobReader.ReadInt32(9440);
            lblScriptCaption.Text = StringPool.ReadString(20867);
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new Point(BlobReader.ReadInt32(9444), BlobReader.ReadInt32(9448));
            btnBrowse.Name = StringPool.ReadString(1538);
            btnBrowse.Size = new Size(BlobReader.ReadInt32(9452), BlobReader.ReadInt32(9456));
            btnBrowse.TabIndex = BlobReader.ReadInt32(9460);
            btnBrowse.Text = StringPool.ReadString(1589);
            btnBrowse.UseVisualStyleBackColor = BlobReader.ReadInt32(9464) != 0;
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            // 
            // picMailboxError
            // 
            picMailboxError.Image = DefaultAnchorProvider.Call();
            picMailboxError.Location = new Point(BlobReader.ReadInt32(9468), BlobReader.ReadInt32(9472));
            picMailboxError.Name = StringPool.ReadString(1596);
            picMailboxError.Size = new Size(BlobReader.ReadInt32(9476), BlobReader.ReadInt32(9480));
            picMailboxError.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(9484);
            picMailboxError.TabIndex = BlobReader.ReadInt32(9488);
            picMailboxError.TabStop = BlobReader.ReadInt32(9492) != 0;
            picMailboxError.Tag = StringPool.ReadString(327);
            picMailboxError.Visible = BlobReader.ReadInt32(9496) != 0;
            // 
            // lblMailbox
            // 
            lblMailbox.AutoEllipsis = BlobReader.ReadInt32(9500) != 0;
            lblMailbox.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9504);
            lblMailbox.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9508), (FontStyle)BlobReader.ReadInt32(9512), (GraphicsUnit)BlobReader.ReadInt32(9516), (byte)BlobReader.ReadInt32(9520));
            lblMailbox.Location = new Point(BlobReader.ReadInt32(9524), BlobReader.ReadInt32(9528));
            lblMailbox.Name = StringPool.ReadString(772);
            lblMailbox.Size = new Size(BlobReader.ReadInt32(9532), BlobReader.ReadInt32(9536));
            lblMailbox.TabIndex = BlobReader.ReadInt32(9540);
            // 
            // lblSeparator4
            // 
            lblSeparator4.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9544);
            lblSeparator4.Location = new Point(BlobReader.ReadInt32(9548), BlobReader.ReadInt32(9552));
            lblSeparator4.Name = StringPool.ReadString(20890);
            lblSeparator4.Size = new Size(BlobReader.ReadInt32(9556), BlobReader.ReadInt32(9560));
            lblSeparator4.TabIndex = BlobReader.ReadInt32(9564);
            // 
            // lblSeparator5
            // 
            lblSeparator5.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9568);
            lblSeparator5.Location = new Point(BlobReader.ReadInt32(9572), BlobReader.ReadInt32(9576));
            lblSeparator5.Name = StringPool.ReadString(1643);
            lblSeparator5.Size = new Size(BlobReader.ReadInt32(9580), BlobReader.ReadInt32(9584));
            lblSeparator5.TabIndex = BlobReader.ReadInt32(9588);
            // 
            // optScriptOptions
            // 
            optScriptOptions.AutoSize = BlobReader.ReadInt32(9592) != 0;
            optScriptOptions.Checked = BlobReader.ReadInt32(9596) != 0;
            optScriptOptions.Location = new Point(BlobReader.ReadInt32(9600), BlobReader.ReadInt32(9604));
            optScriptOptions.Name = StringPool.ReadString(20911);
            optScriptOptions.Size = new Size(BlobReader.ReadInt32(9608), BlobReader.ReadInt32(9612));
            optScriptOptions.TabIndex = BlobReader.ReadInt32(9616);
            optScriptOptions.TabStop = BlobReader.ReadInt32(9620) != 0;
            optScriptOptions.Text = StringPool.ReadString(20956);
            optScriptOptions.UseVisualStyleBackColor = BlobReader.ReadInt32(9624) != 0;
            optScriptOptions.CheckedChanged += new EventHandler(optScriptOptions_CheckedChanged);
            // 
            // btnSelectRecipient
            // 
            btnSelectRecipient.Enabled = BlobReader.ReadInt32(9628) != 0;
            btnSelectRecipient.Location = new Point(BlobReader.ReadInt32(9632), BlobReader.ReadInt32(9636));
            btnSelectRecipient.Name = StringPool.ReadString(20989);
            btnSelectRecipient.Size = new Size(BlobReader.ReadInt32(9640), BlobReader.ReadInt32(9644));
            btnSelectRecipient.TabIndex = BlobReader.ReadInt32(9648);
            btnSelectRecipient.Text = StringPool.ReadString(1589);
            btnSelectRecipient.UseVisualStyleBackColor = BlobReader.ReadInt32(9652) != 0;
            btnSelectRecipient.Click += new EventHandler(btnSelectRecipient_Click);
            // 
            // picRecipientError
            // 
            picRecipientError.Image = DefaultAnchorProvider.Call();
            picRecipientError.Location = new Point(BlobReader.ReadInt32(9656), BlobReader.ReadInt32(9660));
            picRecipientError.Name = StringPool.ReadString(21024);
            picRecipientError.Size = new Size(BlobReader.ReadInt32(9664), BlobReader.ReadInt32(9668));
            picRecipientError.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(9672);
            picRecipientError.TabIndex = BlobReader.ReadInt32(9676);
            picRecipientError.TabStop = BlobReader.ReadInt32(9680) != 0;
            picRecipientError.Tag = StringPool.ReadString(327);
            picRecipientError.Visible = BlobReader.ReadInt32(9684) != 0;
            // 
            // lblRecipient
            // 
            lblRecipient.AutoEllipsis = BlobReader.ReadInt32(9688) != 0;
            lblRecipient.BorderStyle = (BorderStyle)BlobReader.ReadInt32(9692);
            lblRecipient.Enabled = BlobReader.ReadInt32(9696) != 0;
            lblRecipient.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9700), (FontStyle)BlobReader.ReadInt32(9704), (GraphicsUnit)BlobReader.ReadInt32(9708), (byte)BlobReader.ReadInt32(9712));
            lblRecipient.Location = new Point(BlobReader.ReadInt32(9716), BlobReader.ReadInt32(9720));
            lblRecipient.Name = StringPool.ReadString(21055);
            lblRecipient.Size = new Size(BlobReader.ReadInt32(9724), BlobReader.ReadInt32(9728));
            lblRecipient.TabIndex = BlobReader.ReadInt32(9732);
            // 
            // optRecipient
            // 
            optRecipient.AutoSize = BlobReader.ReadInt32(9736) != 0;
            optRecipient.Location = new Point(BlobReader.ReadInt32(9740), BlobReader.ReadInt32(9744));
            optRecipient.Name = StringPool.ReadString(21076);
            optRecipient.Size = new Size(BlobReader.ReadInt32(9748), BlobReader.ReadInt32(9752));
            optRecipient.TabIndex = BlobReader.ReadInt32(9756);
            optRecipient.Text = StringPool.ReadString(21109);
            optRecipient.UseVisualStyleBackColor = BlobReader.ReadInt32(9760) != 0;
            optRecipient.CheckedChanged += new EventHandler(optRecipient_CheckedChanged);
            // 
            // lblSubjectCaption
            // 
            lblSubjectCaption.AutoSize = BlobReader.ReadInt32(9764) != 0;
            lblSubjectCaption.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9768), (FontStyle)BlobReader.ReadInt32(9772), (GraphicsUnit)BlobReader.ReadInt32(9776), (byte)BlobReader.ReadInt32(9780));
            lblSubjectCaption.Location = new Point(BlobReader.ReadInt32(9784), BlobReader.ReadInt32(9788));
            lblSubjectCaption.Name = StringPool.ReadString(21130);
            lblSubjectCaption.Size = new Size(BlobReader.ReadInt32(9792), BlobReader.ReadInt32(9796));
            lblSubjectCaption.TabIndex = BlobReader.ReadInt32(9800);
            lblSubjectCaption.Text = StringPool.ReadString(21151);
            // 
            // lblSubject
            // 
            lblSubject.AutoEllipsis = BlobReader.ReadInt32(9804) != 0;
            lblSubject.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(9808), (FontStyle)BlobReader.ReadInt32(9812), (GraphicsUnit)BlobReader.ReadInt32(9816), (byte)BlobReader.ReadInt32(9820));
            lblSubject.Location = new Point(BlobReader.ReadInt32(9824), BlobReader.ReadInt32(9828));
            lblSubject.Name = StringPool.ReadString(21204);
            lblSubject.Size = new Size(BlobReader.ReadInt32(9832), BlobReader.ReadInt32(9836));
            lblSubject.TabIndex = BlobReader.ReadInt32(9840);
            lblSubject.Text = StringPool.ReadString(21227);
            // 
            // lblDescription
            // 
            lblDescription.Location = new Point(BlobReader.ReadInt32(9844), BlobReader.ReadInt32(9848));
            lblDescription.Name = StringPool.ReadString(21258);
            lblDescription.Size = new Size(BlobReader.ReadInt32(9852), BlobReader.ReadInt32(9856));
            lblDescription.TabIndex = BlobReader.ReadInt32(9860);
            lblDescription.Text = resources.GetString(StringPool.ReadString(21293));
            // 
            // RecipientSelectionForm
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(9864), BlobReader.ReadSingle(9868));
            AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(9872);
            CancelButton = btnClose;
            ClientSize = new Size(BlobReader.ReadInt32(9876), BlobReader.ReadInt32(9880));
            Controls.Add(lblDescription);
            Controls.Add(lblSubjectCaption);
            Controls.Add(lblSubject);
            Controls.Add(grpOptions);
            Controls.Add(chkRememberMeOnThisMachine);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(btnClose);
            FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(9884);
            HelpButton = BlobReader.ReadInt32(9888) != 0;
            HelpButtonClicked += new CancelEventHandler(RecipientSelectionForm_HelpButtonClicked);
            MaximizeBox = BlobReader.ReadInt32(9892) != 0;
            MinimizeBox = BlobReader.ReadInt32(9896) != 0;
            Name = StringPool.ReadString(21338);
            ShowIcon = BlobReader.ReadInt32(9900) != 0;
            ShowInTaskbar = BlobReader.ReadInt32(9904) != 0;
            SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(9908);
            StartPosition = (FormStartPosition)BlobReader.ReadInt32(9912);
            Text = StringPool.ReadString(21401);
            FormClosing += new FormClosingEventHandler(RecipientSelectionForm_FormClosing);
            grpOptions.ResumeLayout(BlobReader.ReadInt32(9916) != 0);
            grpOptions.PerformLayout();
            pnlScriptOptions.ResumeLayout(BlobReader.ReadInt32(9920) != 0);
            pnlScriptOptions.PerformLayout();
            ((ISupportInitialize)picStartupsError).EndInit();
            ((ISupportInitialize)picMailboxError).EndInit();
            ((ISupportInitialize)picRecipientError).EndInit();
            ResumeLayout(BlobReader.ReadInt32(9924) != 0);
            PerformLayout();
        }
    }
}
