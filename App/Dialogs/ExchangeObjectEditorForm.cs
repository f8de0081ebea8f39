/*
 * Shows a modal dialog where the user picks which of fifteen cmdlet parameters to set on a command
 * for one Exchange object, with each text box pre-filled from that object's properties.
 * ShowExchangeDialog builds the form, fills it through LoadValues, and seeds the bypass check box
 * from a settings lookup. After OK it copies the text of every checked parameter into the
 * command's Parameters. Each parameter check box enables or disables its paired text box through
 * one shared CheckedChanged handler, which looks up the sender's name in a static map built on
 * first use. Closing by the Close button or by the window goes through a confirmation helper, and
 * F1 or the caption help button opens a help topic.
 */
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed class ExchangeObjectEditorForm : Form
    {
        /// <summary>
        /// The object being edited; LoadValues reads its properties, so it must be set before
        /// LoadValues runs.
        /// </summary>
        IExchangeObject currentRow;

        /// <summary>
        /// Passed to ExchangeHelpers.ConfirmAndClose whenever the dialog is about to close.
        /// </summary>
        readonly IUserInteraction userInteraction;

        /// <summary>
        /// Static, so it is built once and then shared by every instance of the form. It maps a
        /// check box's Name to the case number used in CheckBox_CheckedChanged.
        /// </summary>
        private static Dictionary<string, int> _controlMap;

        /// <summary>
        /// Container for designer-created components; Dispose releases it when it is non-null.
        /// </summary>
        private IContainer components;
        private CheckBox chkBypassDynamicDistributionGroupRestriction;
        private Button cmdOK;
        private Button cmdClose;
        private Button cmdCancel;
        private Label lblDescription;
        private Label lblObjectName;
        private GroupBox grpParameters;
        private CheckBox chkAccessRights;
        private TextBox txtAccessRights;
        private TextBox txtAdditionalParameter;
        private CheckBox chkAdditionalParameter;
        private TextBox txtSendModerationNotifications;
        private CheckBox chkSendModerationNotifications;
        private TextBox txtReportToOriginatorEnabled;
        private CheckBox chkReportToOriginatorEnabled;
        private TextBox txtReportToManagerEnabled;
        private CheckBox chkReportToManagerEnabled;
        private TextBox txtModerationEnabled;
        private CheckBox chkModerationEnabled;
        private TextBox txtModeratedBy;
        private CheckBox chkModeratedBy;
        private TextBox txtMemberJoinRestriction;
        private CheckBox chkMemberJoinRestriction;
        private TextBox txtMemberDepartRestriction;
        private CheckBox chkMemberDepartRestriction;
        private TextBox txtManagedBy;
        private CheckBox chkManagedBy;
        private TextBox txtRequiredSenderAuthenticationEnabled;
        private CheckBox chkRequiredSenderAuthenticationEnabled;
        private TextBox txtEmailAddresses;
        private CheckBox chkEmailAddresses;
        private TextBox txtPrimarySMTPAddress;
        private CheckBox chkPrimarySMTPAddress;
        private TextBox txtAlias;
        private CheckBox chkAlias;
        private TextBox txtDisplayName;
        private CheckBox chkDisplayName;

        private ExchangeObjectEditorForm(IUserInteraction userInteraction)
        {
            // Set before InitializeComponent so the child controls pick up this font as the form's
            // ambient font. The two labels still use the explicit fonts assigned to them there.
            Font = SystemFonts.MessageBoxFont;

            InitializeComponent();

            this.userInteraction = userInteraction;

            // Runs after InitializeComponent so the product name replaces the caption set there.
            Text = Application.ProductName;
        }

        /// <summary>
        /// The form is created, shown and disposed inside this call, so the caller only ever sees
        /// the result. The command is changed only when the user presses OK, and then only for
        /// checked parameters; unchecked ones keep whatever value they already had.
        /// </summary>
        internal static DialogResult ShowExchangeDialog(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject, CmdletCommand command, bool set)
        {
            ExchangeObjectEditorForm dialog = new ExchangeObjectEditorForm(userInteraction);

            try
            {
                dialog.currentRow = exchangeObject;
                // The label's Tag keeps a reference to the object itself, next to its text form.
                dialog.lblObjectName.Text = exchangeObject.ToString();
                dialog.lblObjectName.Tag = exchangeObject;
                dialog.LoadValues();

                // Setting Checked raises CheckedChanged only when the value actually changes.
                dialog.chkBypassDynamicDistributionGroupRestriction.Checked = ((int)SettingsRegistry.GetValue(set, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(79020));
                // This assignment is needed because of that: if the box keeps its default state,
                // no event fires and case 0 of CheckBox_CheckedChanged never sets the flag.
                ExchangeTasksForm2.IsRunning = dialog.chkBypassDynamicDistributionGroupRestriction.Checked;

                if (dialog.ShowDialog(owner) == DialogResult.OK)
                {
                    if (dialog.chkAccessRights.Checked)
                    {
                        // Each block copies a text box's contents into one named parameter, even
                        // when the box is empty, so checking a box with no text sends an empty
                        // string.
                        command.Parameters[StringPool.ReadString(29674)].CmdletParameterValue = dialog.txtAccessRights.Text;
                    }

                    if (dialog.chkDisplayName.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29707)].CmdletParameterValue = dialog.txtDisplayName.Text;
                    }

                    if (dialog.chkAlias.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29740)].CmdletParameterValue = dialog.txtAlias.Text;
                    }
                    if (dialog.chkPrimarySMTPAddress.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29773)].CmdletParameterValue = dialog.txtPrimarySMTPAddress.Text;
                    }

                    if (dialog.chkEmailAddresses.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29806)].CmdletParameterValue = dialog.txtEmailAddresses.Text;
                    }

                    if (dialog.chkRequiredSenderAuthenticationEnabled.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29839)].CmdletParameterValue = dialog.txtRequiredSenderAuthenticationEnabled.Text;
                    }

                    if (dialog.chkManagedBy.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29872)].CmdletParameterValue = dialog.txtManagedBy.Text;
                    }

                    if (dialog.chkMemberDepartRestriction.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29905)].CmdletParameterValue = dialog.txtMemberDepartRestriction.Text;
                    }

                    if (dialog.chkMemberJoinRestriction.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29938)].CmdletParameterValue = dialog.txtMemberJoinRestriction.Text;
                    }

                    if (dialog.chkModeratedBy.Checked)
                    {
                        command.Parameters[StringPool.ReadString(29971)].CmdletParameterValue = dialog.txtModeratedBy.Text;
                    }

                    if (dialog.chkModerationEnabled.Checked)
                    {
                        command.Parameters[StringPool.ReadString(30006)].CmdletParameterValue = dialog.txtModerationEnabled.Text;
                    }
                    if (dialog.chkReportToManagerEnabled.Checked)
                    {
                        command.Parameters[StringPool.ReadString(30041)].CmdletParameterValue = dialog.txtReportToManagerEnabled.Text;
                    }

                    if (dialog.chkReportToOriginatorEnabled.Checked)
                    {
                        command.Parameters[StringPool.ReadString(30076)].CmdletParameterValue = dialog.txtReportToOriginatorEnabled.Text;
                    }

                    if (dialog.chkSendModerationNotifications.Checked)
                    {
                        command.Parameters[StringPool.ReadString(30111)].CmdletParameterValue = dialog.txtSendModerationNotifications.Text;
                    }

                    if (dialog.chkAdditionalParameter.Checked)
                    {
                        command.Parameters[StringPool.ReadString(30146)].CmdletParameterValue = dialog.txtAdditionalParameter.Text;
                    }

                    return DialogResult.OK;
                }

                // If the dialog is dismissed any other way, the dialog's own result is returned
                // and the command is left unchanged.
                return dialog.DialogResult;
            }
            finally
            {
                // Runs even when loading values or filling parameters throws, so the form's
                // handles and components are released on every path.
                if (dialog != null) { dialog.Dispose(); };
            }
        }

        /// <summary>
        /// Reads numbered properties from currentRow and puts each into a text box by position. The
        /// array order matches the order the parameters are applied in ShowExchangeDialog.
        /// </summary>
        private void LoadValues()
        {
            TextBox[] valueBoxes =
            {
                txtAccessRights, txtDisplayName, txtAlias, txtPrimarySMTPAddress, txtEmailAddresses,
                txtRequiredSenderAuthenticationEnabled, txtManagedBy, txtMemberDepartRestriction, txtMemberJoinRestriction,
                txtModeratedBy, txtModerationEnabled, txtReportToManagerEnabled, txtReportToOriginatorEnabled,
                txtSendModerationNotifications, txtAdditionalParameter
            };

            // This is the property number that lands in the first box.
            int firstIndex = BlobReader.ReadInt32(79100);

            for (int index = BlobReader.ReadInt32(79096); index <= BlobReader.ReadInt32(79108); index += BlobReader.ReadInt32(79104))
            {
                // The property name comes from a format string with the loop index in place of the
                // number.
                string value = currentRow.GetProperty(string.Format(StringPool.ReadString(13201), index));

                // Missing or empty properties are skipped, so those boxes keep their designer
                // text.
                if (string.IsNullOrEmpty(value)) { continue; }

                // Converts the property number into an array slot. For example, an index equal to
                // firstIndex + 2 gives position 2, which is txtAlias. Numbers outside 0 to 14 are
                // ignored, so the loop can run wider than the array without failing.
                int position = index - firstIndex;

                if (position >= 0 && position < valueBoxes.Length)
                {
                    valueBoxes[position].Text = value;
                }
            }
        }

        /// <summary>
        /// Wired to the Close button; closing happens only through the confirmation helper.
        /// </summary>
        private void lbl_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void ExchangeObjectEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing a modal dialog by setting DialogResult, as the OK and Cancel buttons do,
            // reports CloseReason.None, so those closes skip the prompt. The prompt runs only for
            // closes with a real reason, such as the window's close box.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        /// <summary>
        /// One handler serves all sixteen check boxes. It looks up the sender's Name in _controlMap
        /// and ignores senders that are not check boxes, have no name, or are not in the map.
        /// </summary>
        private void CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox chk = sender as CheckBox;

            if (chk == null) { return; }

            string checkBoxName = chk.Name;

            if (checkBoxName == null) { return; }

            if (_controlMap == null)
            {
                // Sixteen entries, so the capacity matches. Add throws if two entries share the
                // same name.
                Dictionary<string, int> boxMap = new Dictionary<string, int>(16);

                // Each key is the same pool entry that InitializeComponent assigns as that check
                // box's Name. For example, entry 125308 is chkAccessRights and maps to 1, so
                // renaming a control there means changing its key here too.
                boxMap.Add(StringPool.ReadString(20503), 0);

                boxMap.Add(StringPool.ReadString(125308), 1);

                boxMap.Add(StringPool.ReadString(125357), 2);

                boxMap.Add(StringPool.ReadString(125406), 3);

                boxMap.Add(StringPool.ReadString(125455), 4);

                boxMap.Add(StringPool.ReadString(125504), 5);

                boxMap.Add(StringPool.ReadString(125553), 6);

                boxMap.Add(StringPool.ReadString(125602), 7);

                boxMap.Add(StringPool.ReadString(125651), 8);

                boxMap.Add(StringPool.ReadString(125700), 9);

                boxMap.Add(StringPool.ReadString(125749), 10);

                boxMap.Add(StringPool.ReadString(125800), 11);

                boxMap.Add(StringPool.ReadString(125851), 12);

                boxMap.Add(StringPool.ReadString(125902), 13);

                boxMap.Add(StringPool.ReadString(125953), 14);

                boxMap.Add(StringPool.ReadString(126004), 15);
                _controlMap = boxMap;
            }

            int subIndex;

            if (!_controlMap.TryGetValue(checkBoxName, out subIndex))
            {
                return;
            }

            switch (subIndex)
            {
                case 0:
                    // The bypass box drives the shared ExchangeTasksForm2.IsRunning flag instead
                    // of a text box.
                    ExchangeTasksForm2.IsRunning = chk.Checked;
                    break;
                case 1:
                    // Each text box is editable only while its check box is ticked, which matches
                    // the boxes ShowExchangeDialog reads after OK.
                    this.txtAccessRights.Enabled = chk.Checked;
                    break;
                case 2:
                    this.txtDisplayName.Enabled = chk.Checked;
                    break;
                case 3:
                    this.txtAlias.Enabled = chk.Checked;
                    break;
                case 4:
                    this.txtPrimarySMTPAddress.Enabled = chk.Checked;
                    break;
                case 5:
                    this.txtEmailAddresses.Enabled = chk.Checked;
                    break;
                case 6:
                    this.txtRequiredSenderAuthenticationEnabled.Enabled = chk.Checked;
                    break;
                case 7:
                    this.txtManagedBy.Enabled = chk.Checked;
                    break;
                case 8:
                    this.txtMemberDepartRestriction.Enabled = chk.Checked;
                    break;
                case 9:
                    this.txtMemberJoinRestriction.Enabled = chk.Checked;
                    break;
                case 10:
                    this.txtModeratedBy.Enabled = chk.Checked;
                    break;
                case 11:
                    this.txtModerationEnabled.Enabled = chk.Checked;
                    break;
                case 12:
                    this.txtReportToManagerEnabled.Enabled = chk.Checked;
                    break;
                case 13:
                    this.txtReportToOriginatorEnabled.Enabled = chk.Checked;
                    break;
                case 14:
                    this.txtSendModerationNotifications.Enabled = chk.Checked;
                    break;
                case 15:
                    this.txtAdditionalParameter.Enabled = chk.Checked;
                    break;
            }
        }

        /// <summary>
        /// Shared Enter handler for every text box: selecting all the text means typing replaces
        /// the loaded value instead of adding to it.
        /// </summary>
        private void TextBox_Enter(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;

            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        /// <summary>
        /// Handles the caption help button. The cancel argument is left untouched, and F1 calls
        /// this with null arguments, which the body never reads.
        /// </summary>
        private void cmdHelp_Click(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(17838);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F1)
            {
                cmdHelp_Click(null, null);
                // Returns false without calling the base, so F1 shows help but is reported as
                // unhandled.
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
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
        /// Creates every control and then sets layout, names, captions, tab order and handlers from
        /// pooled values, with layout suspended until the end. Every text box gets TextBox_Enter
        /// and every check box gets CheckBox_CheckedChanged. cmdOK and cmdCancel become the Accept
        /// and Cancel buttons, so Enter and Esc trigger them.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkBypassDynamicDistributionGroupRestriction = new CheckBox();
            this.cmdOK = new Button();
            this.cmdClose = new Button();
            this.cmdCancel = new Button();
            this.lblDescription = new Label();
            this.lblObjectName = new Label();
            this.grpParameters = new GroupBox();
            this.txtAdditionalParameter = new TextBox();
            this.chkAdditionalParameter = new CheckBox();
            this.txtSendModerationNotifications = new TextBox();
            this.chkSendModerationNotifications = new CheckBox();
            this.txtReportToOriginatorEnabled = new TextBox();
            this.chkReportToOriginatorEnabled = new CheckBox();
            this.txtReportToManagerEnabled = new TextBox();
            this.chkReportToManagerEnabled = new CheckBox();
            this.txtModerationEnabled = new TextBox();
            this.chkModerationEnabled = new CheckBox();
            this.txtModeratedBy = new TextBox();
            this.chkModeratedBy = new CheckBox();
            this.txtMemberJoinRestriction = new TextBox();
            this.chkMemberJoinRestriction = new CheckBox();
            this.txtMemberDepartRestriction = new TextBox();
            this.chkMemberDepartRestriction = new CheckBox();
            this.txtManagedBy = new TextBox();
            this.chkManagedBy = new CheckBox();
            this.txtRequiredSenderAuthenticationEnabled = new TextBox();
            this.chkRequiredSenderAuthenticationEnabled = new CheckBox();
            this.txtEmailAddresses = new TextBox();
            this.chkEmailAddresses = new CheckBox();
            this.txtPrimarySMTPAddress = new TextBox();
            this.chkPrimarySMTPAddress = new CheckBox();
            this.txtAlias = new TextBox();
            this.chkAlias = new CheckBox();
            this.txtDisplayName = new TextBox();
            this.chkDisplayName = new CheckBox();
            this.txtAccessRights = new TextBox();
            this.chkAccessRights = new CheckBox();
            this.grpParameters.SuspendLayout();
            this.SuspendLayout();
            //
            // chkBypassDynamicDistributionGroupRestriction
            //
            this.chkBypassDynamicDistributionGroupRestriction.AutoSize = BlobReader.ReadInt32(79120) != 0;
            this.chkBypassDynamicDistributionGroupRestriction.Location = new Point(BlobReader.ReadInt32(79124), BlobReader.ReadInt32(79128));
            this.chkBypassDynamicDistributionGroupRestriction.Name = StringPool.ReadString(20503);
            this.chkBypassDynamicDistributionGroupRestriction.Size = new Size(BlobReader.ReadInt32(79132), BlobReader.ReadInt32(79136));
            this.chkBypassDynamicDistributionGroupRestriction.TabIndex = BlobReader.ReadInt32(79140);
            this.chkBypassDynamicDistributionGroupRestriction.Text = StringPool.ReadString(20540);
            this.chkBypassDynamicDistributionGroupRestriction.UseVisualStyleBackColor = BlobReader.ReadInt32(79144) != 0;
            this.chkBypassDynamicDistributionGroupRestriction.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // cmdOK
            //
            this.cmdOK.DialogResult = (DialogResult)BlobReader.ReadInt32(79148);
            this.cmdOK.Location = new Point(BlobReader.ReadInt32(79152), BlobReader.ReadInt32(79156));
            this.cmdOK.Name = StringPool.ReadString(241);
            this.cmdOK.Size = new Size(BlobReader.ReadInt32(79160), BlobReader.ReadInt32(79164));
            this.cmdOK.TabIndex = BlobReader.ReadInt32(79168);
            this.cmdOK.Text = StringPool.ReadString(258);
            this.cmdOK.UseVisualStyleBackColor = BlobReader.ReadInt32(79172) != 0;
            //
            // cmdClose
            //
            this.cmdClose.DialogResult = (DialogResult)BlobReader.ReadInt32(79176);
            this.cmdClose.Location = new Point(BlobReader.ReadInt32(79180), BlobReader.ReadInt32(79184));
            this.cmdClose.Name = StringPool.ReadString(855);
            this.cmdClose.Size = new Size(BlobReader.ReadInt32(79188), BlobReader.ReadInt32(79192));
            this.cmdClose.TabIndex = BlobReader.ReadInt32(79196);
            this.cmdClose.Text = StringPool.ReadString(20569);
            this.cmdClose.UseVisualStyleBackColor = BlobReader.ReadInt32(79200) != 0;
            this.cmdClose.Click += new EventHandler(this.lbl_Click);
            //
            // cmdCancel
            //
            this.cmdCancel.DialogResult = (DialogResult)BlobReader.ReadInt32(79204);
            this.cmdCancel.Location = new Point(BlobReader.ReadInt32(79208), BlobReader.ReadInt32(79212));
            this.cmdCancel.Name = StringPool.ReadString(809);
            this.cmdCancel.Size = new Size(BlobReader.ReadInt32(79216), BlobReader.ReadInt32(79220));
            this.cmdCancel.TabIndex = BlobReader.ReadInt32(79224);
            this.cmdCancel.Text = StringPool.ReadString(830);
            this.cmdCancel.UseVisualStyleBackColor = BlobReader.ReadInt32(79228) != 0;
            //
            // lblDescription
            //
            this.lblDescription.AutoSize = BlobReader.ReadInt32(79232) != 0;
            this.lblDescription.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(79236), (FontStyle)BlobReader.ReadInt32(79240), (GraphicsUnit)BlobReader.ReadInt32(79244), (byte)BlobReader.ReadInt32(79248));
            this.lblDescription.Location = new Point(BlobReader.ReadInt32(79252), BlobReader.ReadInt32(79256));
            this.lblDescription.Name = StringPool.ReadString(21130);
            this.lblDescription.Size = new Size(BlobReader.ReadInt32(79260), BlobReader.ReadInt32(79264));
            this.lblDescription.TabIndex = BlobReader.ReadInt32(79268);
            this.lblDescription.Text = StringPool.ReadString(126055);
            //
            // lblObjectName
            //
            this.lblObjectName.AutoEllipsis = BlobReader.ReadInt32(79272) != 0;
            this.lblObjectName.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(79276), (FontStyle)BlobReader.ReadInt32(79280), (GraphicsUnit)BlobReader.ReadInt32(79284), (byte)BlobReader.ReadInt32(79288));
            this.lblObjectName.Location = new Point(BlobReader.ReadInt32(79292), BlobReader.ReadInt32(79296));
            this.lblObjectName.Name = StringPool.ReadString(21204);
            this.lblObjectName.Size = new Size(BlobReader.ReadInt32(79300), BlobReader.ReadInt32(79304));
            this.lblObjectName.TabIndex = BlobReader.ReadInt32(79308);
            this.lblObjectName.Text = StringPool.ReadString(21227);
            //
            // grpParameters
            //
            this.grpParameters.Controls.Add(this.txtAdditionalParameter);
            this.grpParameters.Controls.Add(this.chkAdditionalParameter);
            this.grpParameters.Controls.Add(this.txtSendModerationNotifications);
            this.grpParameters.Controls.Add(this.chkSendModerationNotifications);
            this.grpParameters.Controls.Add(this.txtReportToOriginatorEnabled);
            this.grpParameters.Controls.Add(this.chkReportToOriginatorEnabled);
            this.grpParameters.Controls.Add(this.txtReportToManagerEnabled);
            this.grpParameters.Controls.Add(this.chkReportToManagerEnabled);
            this.grpParameters.Controls.Add(this.txtModerationEnabled);
            this.grpParameters.Controls.Add(this.chkModerationEnabled);
            this.grpParameters.Controls.Add(this.txtModeratedBy);
            this.grpParameters.Controls.Add(this.chkModeratedBy);
            this.grpParameters.Controls.Add(this.txtMemberJoinRestriction);
            this.grpParameters.Controls.Add(this.chkMemberJoinRestriction);
            this.grpParameters.Controls.Add(this.txtMemberDepartRestriction);
            this.grpParameters.Controls.Add(this.chkMemberDepartRestriction);
            this.grpParameters.Controls.Add(this.txtManagedBy);
            this.grpParameters.Controls.Add(this.chkManagedBy);
            this.grpParameters.Controls.Add(this.txtRequiredSenderAuthenticationEnabled);
            this.grpParameters.Controls.Add(this.chkRequiredSenderAuthenticationEnabled);
            this.grpParameters.Controls.Add(this.txtEmailAddresses);
            this.grpParameters.Controls.Add(this.chkEmailAddresses);
            this.grpParameters.Controls.Add(this.txtPrimarySMTPAddress);
            this.grpParameters.Controls.Add(this.chkPrimarySMTPAddress);
            this.grpParameters.Controls.Add(this.txtAlias);
            this.grpParameters.Controls.Add(this.chkAlias);
            this.grpParameters.Controls.Add(this.txtDisplayName);
            this.grpParameters.Controls.Add(this.chkDisplayName);
            this.grpParameters.Controls.Add(this.txtAccessRights);
            this.grpParameters.Controls.Add(this.chkAccessRights);
            this.grpParameters.Location = new Point(BlobReader.ReadInt32(79312), BlobReader.ReadInt32(79316));
            this.grpParameters.Name = StringPool.ReadString(265);
            this.grpParameters.Size = new Size(BlobReader.ReadInt32(79320), BlobReader.ReadInt32(79324));
            this.grpParameters.TabIndex = BlobReader.ReadInt32(79328);
            this.grpParameters.TabStop = BlobReader.ReadInt32(79332) != 0;
            //
            // txtAdditionalParameter
            //
            this.txtAdditionalParameter.Enabled = BlobReader.ReadInt32(79336) != 0;
            this.txtAdditionalParameter.Location = new Point(BlobReader.ReadInt32(79340), BlobReader.ReadInt32(79344));
            this.txtAdditionalParameter.MaxLength = BlobReader.ReadInt32(79348);
            this.txtAdditionalParameter.Name = StringPool.ReadString(126114);
            this.txtAdditionalParameter.Size = new Size(BlobReader.ReadInt32(79352), BlobReader.ReadInt32(79356));
            this.txtAdditionalParameter.TabIndex = BlobReader.ReadInt32(79360);
            this.txtAdditionalParameter.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkAdditionalParameter
            //
            this.chkAdditionalParameter.AutoSize = BlobReader.ReadInt32(79364) != 0;
            this.chkAdditionalParameter.Location = new Point(BlobReader.ReadInt32(79368), BlobReader.ReadInt32(79372));
            this.chkAdditionalParameter.Name = StringPool.ReadString(126004);
            this.chkAdditionalParameter.Size = new Size(BlobReader.ReadInt32(79376), BlobReader.ReadInt32(79380));
            this.chkAdditionalParameter.TabIndex = BlobReader.ReadInt32(79384);
            this.chkAdditionalParameter.Text = StringPool.ReadString(126163);
            this.chkAdditionalParameter.UseVisualStyleBackColor = BlobReader.ReadInt32(79388) != 0;
            this.chkAdditionalParameter.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtSendModerationNotifications
            //
            this.txtSendModerationNotifications.Enabled = BlobReader.ReadInt32(79392) != 0;
            this.txtSendModerationNotifications.Location = new Point(BlobReader.ReadInt32(79396), BlobReader.ReadInt32(79400));
            this.txtSendModerationNotifications.MaxLength = BlobReader.ReadInt32(79404);
            this.txtSendModerationNotifications.Name = StringPool.ReadString(126206);
            this.txtSendModerationNotifications.Size = new Size(BlobReader.ReadInt32(79408), BlobReader.ReadInt32(79412));
            this.txtSendModerationNotifications.TabIndex = BlobReader.ReadInt32(79416);
            this.txtSendModerationNotifications.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkSendModerationNotifications
            //
            this.chkSendModerationNotifications.AutoSize = BlobReader.ReadInt32(79420) != 0;
            this.chkSendModerationNotifications.Location = new Point(BlobReader.ReadInt32(79424), BlobReader.ReadInt32(79428));
            this.chkSendModerationNotifications.Name = StringPool.ReadString(125953);
            this.chkSendModerationNotifications.Size = new Size(BlobReader.ReadInt32(79432), BlobReader.ReadInt32(79436));
            this.chkSendModerationNotifications.TabIndex = BlobReader.ReadInt32(79440);
            this.chkSendModerationNotifications.Text = StringPool.ReadString(126255);
            this.chkSendModerationNotifications.UseVisualStyleBackColor = BlobReader.ReadInt32(79444) != 0;
            this.chkSendModerationNotifications.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtReportToOriginatorEnabled
            //
            this.txtReportToOriginatorEnabled.Enabled = BlobReader.ReadInt32(79448) != 0;
            this.txtReportToOriginatorEnabled.Location = new Point(BlobReader.ReadInt32(79452), BlobReader.ReadInt32(79456));
            this.txtReportToOriginatorEnabled.MaxLength = BlobReader.ReadInt32(79460);
            this.txtReportToOriginatorEnabled.Name = StringPool.ReadString(126298);
            this.txtReportToOriginatorEnabled.Size = new Size(BlobReader.ReadInt32(79464), BlobReader.ReadInt32(79468));
            this.txtReportToOriginatorEnabled.TabIndex = BlobReader.ReadInt32(79472);
            this.txtReportToOriginatorEnabled.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkReportToOriginatorEnabled
            //
            this.chkReportToOriginatorEnabled.AutoSize = BlobReader.ReadInt32(79476) != 0;
            this.chkReportToOriginatorEnabled.Location = new Point(BlobReader.ReadInt32(79480), BlobReader.ReadInt32(79484));
            this.chkReportToOriginatorEnabled.Name = StringPool.ReadString(125902);
            this.chkReportToOriginatorEnabled.Size = new Size(BlobReader.ReadInt32(79488), BlobReader.ReadInt32(79492));
            this.chkReportToOriginatorEnabled.TabIndex = BlobReader.ReadInt32(79496);
            this.chkReportToOriginatorEnabled.Text = StringPool.ReadString(126347);
            this.chkReportToOriginatorEnabled.UseVisualStyleBackColor = BlobReader.ReadInt32(79500) != 0;
            this.chkReportToOriginatorEnabled.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtReportToManagerEnabled
            //
            this.txtReportToManagerEnabled.Enabled = BlobReader.ReadInt32(79504) != 0;
            this.txtReportToManagerEnabled.Location = new Point(BlobReader.ReadInt32(79508), BlobReader.ReadInt32(79512));
            this.txtReportToManagerEnabled.MaxLength = BlobReader.ReadInt32(79516);
            this.txtReportToManagerEnabled.Name = StringPool.ReadString(126390);
            this.txtReportToManagerEnabled.Size = new Size(BlobReader.ReadInt32(79520), BlobReader.ReadInt32(79524));
            this.txtReportToManagerEnabled.TabIndex = BlobReader.ReadInt32(79528);
            this.txtReportToManagerEnabled.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkReportToManagerEnabled
            //
            this.chkReportToManagerEnabled.AutoSize = BlobReader.ReadInt32(79532) != 0;
            this.chkReportToManagerEnabled.Location = new Point(BlobReader.ReadInt32(79536), BlobReader.ReadInt32(79540));
            this.chkReportToManagerEnabled.Name = StringPool.ReadString(125851);
            this.chkReportToManagerEnabled.Size = new Size(BlobReader.ReadInt32(79544), BlobReader.ReadInt32(79548));
            this.chkReportToManagerEnabled.TabIndex = BlobReader.ReadInt32(79552);
            this.chkReportToManagerEnabled.Text = StringPool.ReadString(126439);
            this.chkReportToManagerEnabled.UseVisualStyleBackColor = BlobReader.ReadInt32(79556) != 0;
            this.chkReportToManagerEnabled.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtModerationEnabled
            //
            this.txtModerationEnabled.Enabled = BlobReader.ReadInt32(79560) != 0;
            this.txtModerationEnabled.Location = new Point(BlobReader.ReadInt32(79564), BlobReader.ReadInt32(79568));
            this.txtModerationEnabled.MaxLength = BlobReader.ReadInt32(79572);
            this.txtModerationEnabled.Name = StringPool.ReadString(126482);
            this.txtModerationEnabled.Size = new Size(BlobReader.ReadInt32(79576), BlobReader.ReadInt32(79580));
            this.txtModerationEnabled.TabIndex = BlobReader.ReadInt32(79584);
            this.txtModerationEnabled.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkModerationEnabled
            //
            this.chkModerationEnabled.AutoSize = BlobReader.ReadInt32(79588) != 0;
            this.chkModerationEnabled.Location = new Point(BlobReader.ReadInt32(79592), BlobReader.ReadInt32(79596));
            this.chkModerationEnabled.Name = StringPool.ReadString(125800);
            this.chkModerationEnabled.Size = new Size(BlobReader.ReadInt32(79600), BlobReader.ReadInt32(79604));
            this.chkModerationEnabled.TabIndex = BlobReader.ReadInt32(79608);
            this.chkModerationEnabled.Text = StringPool.ReadString(126531);
            this.chkModerationEnabled.UseVisualStyleBackColor = BlobReader.ReadInt32(79612) != 0;
            this.chkModerationEnabled.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtModeratedBy
            //
            this.txtModeratedBy.Enabled = BlobReader.ReadInt32(79616) != 0;
            this.txtModeratedBy.Location = new Point(BlobReader.ReadInt32(79620), BlobReader.ReadInt32(79624));
            this.txtModeratedBy.MaxLength = BlobReader.ReadInt32(79628);
            this.txtModeratedBy.Name = StringPool.ReadString(126574);
            this.txtModeratedBy.Size = new Size(BlobReader.ReadInt32(79632), BlobReader.ReadInt32(79636));
            this.txtModeratedBy.TabIndex = BlobReader.ReadInt32(79640);
            this.txtModeratedBy.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkModeratedBy
            //
            this.chkModeratedBy.AutoSize = BlobReader.ReadInt32(79644) != 0;
            this.chkModeratedBy.Location = new Point(BlobReader.ReadInt32(79648), BlobReader.ReadInt32(79652));
            this.chkModeratedBy.Name = StringPool.ReadString(125749);
            this.chkModeratedBy.Size = new Size(BlobReader.ReadInt32(79656), BlobReader.ReadInt32(79660));
            this.chkModeratedBy.TabIndex = BlobReader.ReadInt32(79664);
            this.chkModeratedBy.Text = StringPool.ReadString(126623);
            this.chkModeratedBy.UseVisualStyleBackColor = BlobReader.ReadInt32(79668) != 0;
            this.chkModeratedBy.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtMemberJoinRestriction
            //
            this.txtMemberJoinRestriction.Enabled = BlobReader.ReadInt32(79672) != 0;
            this.txtMemberJoinRestriction.Location = new Point(BlobReader.ReadInt32(79676), BlobReader.ReadInt32(79680));
            this.txtMemberJoinRestriction.MaxLength = BlobReader.ReadInt32(79684);
            this.txtMemberJoinRestriction.Name = StringPool.ReadString(126666);
            this.txtMemberJoinRestriction.Size = new Size(BlobReader.ReadInt32(79688), BlobReader.ReadInt32(79692));
            this.txtMemberJoinRestriction.TabIndex = BlobReader.ReadInt32(79696);
            this.txtMemberJoinRestriction.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkMemberJoinRestriction
            //
            this.chkMemberJoinRestriction.AutoSize = BlobReader.ReadInt32(79700) != 0;
            this.chkMemberJoinRestriction.Location = new Point(BlobReader.ReadInt32(79704), BlobReader.ReadInt32(79708));
            this.chkMemberJoinRestriction.Name = StringPool.ReadString(125700);
            this.chkMemberJoinRestriction.Size = new Size(BlobReader.ReadInt32(79712), BlobReader.ReadInt32(79716));
            this.chkMemberJoinRestriction.TabIndex = BlobReader.ReadInt32(79720);
            this.chkMemberJoinRestriction.Text = StringPool.ReadString(126713);
            this.chkMemberJoinRestriction.UseVisualStyleBackColor = BlobReader.ReadInt32(79724) != 0;
            this.chkMemberJoinRestriction.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtMemberDepartRestriction
            //
            this.txtMemberDepartRestriction.Enabled = BlobReader.ReadInt32(79728) != 0;
            this.txtMemberDepartRestriction.Location = new Point(BlobReader.ReadInt32(79732), BlobReader.ReadInt32(79736));
            this.txtMemberDepartRestriction.MaxLength = BlobReader.ReadInt32(79740);
            this.txtMemberDepartRestriction.Name = StringPool.ReadString(126754);
            this.txtMemberDepartRestriction.Size = new Size(BlobReader.ReadInt32(79744), BlobReader.ReadInt32(79748));
            this.txtMemberDepartRestriction.TabIndex = BlobReader.ReadInt32(79752);
            this.txtMemberDepartRestriction.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkMemberDepartRestriction
            //
            this.chkMemberDepartRestriction.AutoSize = BlobReader.ReadInt32(79756) != 0;
            this.chkMemberDepartRestriction.Location = new Point(BlobReader.ReadInt32(79760), BlobReader.ReadInt32(79764));
            this.chkMemberDepartRestriction.Name = StringPool.ReadString(125651);
            this.chkMemberDepartRestriction.Size = new Size(BlobReader.ReadInt32(79768), BlobReader.ReadInt32(79772));
            this.chkMemberDepartRestriction.TabIndex = BlobReader.ReadInt32(79776);
            this.chkMemberDepartRestriction.Text = StringPool.ReadString(126801);
            this.chkMemberDepartRestriction.UseVisualStyleBackColor = BlobReader.ReadInt32(79780) != 0;
            this.chkMemberDepartRestriction.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtManagedBy
            //
            this.txtManagedBy.Enabled = BlobReader.ReadInt32(79784) != 0;
            this.txtManagedBy.Location = new Point(BlobReader.ReadInt32(79788), BlobReader.ReadInt32(79792));
            this.txtManagedBy.MaxLength = BlobReader.ReadInt32(79796);
            this.txtManagedBy.Name = StringPool.ReadString(126842);
            this.txtManagedBy.Size = new Size(BlobReader.ReadInt32(79800), BlobReader.ReadInt32(79804));
            this.txtManagedBy.TabIndex = BlobReader.ReadInt32(79808);
            this.txtManagedBy.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkManagedBy
            //
            this.chkManagedBy.AutoSize = BlobReader.ReadInt32(79812) != 0;
            this.chkManagedBy.Location = new Point(BlobReader.ReadInt32(79816), BlobReader.ReadInt32(79820));
            this.chkManagedBy.Name = StringPool.ReadString(125602);
            this.chkManagedBy.Size = new Size(BlobReader.ReadInt32(79824), BlobReader.ReadInt32(79828));
            this.chkManagedBy.TabIndex = BlobReader.ReadInt32(79832);
            this.chkManagedBy.Text = StringPool.ReadString(126889);
            this.chkManagedBy.UseVisualStyleBackColor = BlobReader.ReadInt32(79836) != 0;
            this.chkManagedBy.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtRequiredSenderAuthenticationEnabled
            //
            this.txtRequiredSenderAuthenticationEnabled.Enabled = BlobReader.ReadInt32(79840) != 0;
            this.txtRequiredSenderAuthenticationEnabled.Location = new Point(BlobReader.ReadInt32(79844), BlobReader.ReadInt32(79848));
            this.txtRequiredSenderAuthenticationEnabled.MaxLength = BlobReader.ReadInt32(79852);
            this.txtRequiredSenderAuthenticationEnabled.Name = StringPool.ReadString(126930);
            this.txtRequiredSenderAuthenticationEnabled.Size = new Size(BlobReader.ReadInt32(79856), BlobReader.ReadInt32(79860));
            this.txtRequiredSenderAuthenticationEnabled.TabIndex = BlobReader.ReadInt32(79864);
            this.txtRequiredSenderAuthenticationEnabled.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkRequiredSenderAuthenticationEnabled
            //
            this.chkRequiredSenderAuthenticationEnabled.AutoSize = BlobReader.ReadInt32(79868) != 0;
            this.chkRequiredSenderAuthenticationEnabled.Location = new Point(BlobReader.ReadInt32(79872), BlobReader.ReadInt32(79876));
            this.chkRequiredSenderAuthenticationEnabled.Name = StringPool.ReadString(125553);
            this.chkRequiredSenderAuthenticationEnabled.Size = new Size(BlobReader.ReadInt32(79880), BlobReader.ReadInt32(79884));
            this.chkRequiredSenderAuthenticationEnabled.TabIndex = BlobReader.ReadInt32(79888);
            this.chkRequiredSenderAuthenticationEnabled.Text = StringPool.ReadString(126977);
            this.chkRequiredSenderAuthenticationEnabled.UseVisualStyleBackColor = BlobReader.ReadInt32(79892) != 0;
            this.chkRequiredSenderAuthenticationEnabled.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtEmailAddresses
            //
            this.txtEmailAddresses.Enabled = BlobReader.ReadInt32(79896) != 0;
            this.txtEmailAddresses.Location = new Point(BlobReader.ReadInt32(79900), BlobReader.ReadInt32(79904));
            this.txtEmailAddresses.MaxLength = BlobReader.ReadInt32(79908);
            this.txtEmailAddresses.Name = StringPool.ReadString(127018);
            this.txtEmailAddresses.Size = new Size(BlobReader.ReadInt32(79912), BlobReader.ReadInt32(79916));
            this.txtEmailAddresses.TabIndex = BlobReader.ReadInt32(79920);
            this.txtEmailAddresses.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkEmailAddresses
            //
            this.chkEmailAddresses.AutoSize = BlobReader.ReadInt32(79924) != 0;
            this.chkEmailAddresses.Location = new Point(BlobReader.ReadInt32(79928), BlobReader.ReadInt32(79932));
            this.chkEmailAddresses.Name = StringPool.ReadString(125504);
            this.chkEmailAddresses.Size = new Size(BlobReader.ReadInt32(79936), BlobReader.ReadInt32(79940));
            this.chkEmailAddresses.TabIndex = BlobReader.ReadInt32(79944);
            this.chkEmailAddresses.Text = StringPool.ReadString(127065);
            this.chkEmailAddresses.UseVisualStyleBackColor = BlobReader.ReadInt32(79948) != 0;
            this.chkEmailAddresses.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtPrimarySMTPAddress
            //
            this.txtPrimarySMTPAddress.Enabled = BlobReader.ReadInt32(79952) != 0;
            this.txtPrimarySMTPAddress.Location = new Point(BlobReader.ReadInt32(79956), BlobReader.ReadInt32(79960));
            this.txtPrimarySMTPAddress.MaxLength = BlobReader.ReadInt32(79964);
            this.txtPrimarySMTPAddress.Name = StringPool.ReadString(127106);
            this.txtPrimarySMTPAddress.Size = new Size(BlobReader.ReadInt32(79968), BlobReader.ReadInt32(79972));
            this.txtPrimarySMTPAddress.TabIndex = BlobReader.ReadInt32(79976);
            this.txtPrimarySMTPAddress.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkPrimarySMTPAddress
            //
            this.chkPrimarySMTPAddress.AutoSize = BlobReader.ReadInt32(79980) != 0;
            this.chkPrimarySMTPAddress.Location = new Point(BlobReader.ReadInt32(79984), BlobReader.ReadInt32(79988));
            this.chkPrimarySMTPAddress.Name = StringPool.ReadString(125455);
            this.chkPrimarySMTPAddress.Size = new Size(BlobReader.ReadInt32(79992), BlobReader.ReadInt32(79996));
            this.chkPrimarySMTPAddress.TabIndex = BlobReader.ReadInt32(80000);
            this.chkPrimarySMTPAddress.Text = StringPool.ReadString(127153);
            this.chkPrimarySMTPAddress.UseVisualStyleBackColor = BlobReader.ReadInt32(80004) != 0;
            this.chkPrimarySMTPAddress.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtAlias
            //
            this.txtAlias.Enabled = BlobReader.ReadInt32(80008) != 0;
            this.txtAlias.Location = new Point(BlobReader.ReadInt32(80012), BlobReader.ReadInt32(80016));
            this.txtAlias.MaxLength = BlobReader.ReadInt32(80020);
            this.txtAlias.Name = StringPool.ReadString(127194);
            this.txtAlias.Size = new Size(BlobReader.ReadInt32(80024), BlobReader.ReadInt32(80028));
            this.txtAlias.TabIndex = BlobReader.ReadInt32(80032);
            this.txtAlias.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkAlias
            //
            this.chkAlias.AutoSize = BlobReader.ReadInt32(80036) != 0;
            this.chkAlias.Location = new Point(BlobReader.ReadInt32(80040), BlobReader.ReadInt32(80044));
            this.chkAlias.Name = StringPool.ReadString(125406);
            this.chkAlias.Size = new Size(BlobReader.ReadInt32(80048), BlobReader.ReadInt32(80052));
            this.chkAlias.TabIndex = BlobReader.ReadInt32(80056);
            this.chkAlias.Text = StringPool.ReadString(127241);
            this.chkAlias.UseVisualStyleBackColor = BlobReader.ReadInt32(80060) != 0;
            this.chkAlias.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtDisplayName
            //
            this.txtDisplayName.Enabled = BlobReader.ReadInt32(80064) != 0;
            this.txtDisplayName.Location = new Point(BlobReader.ReadInt32(80068), BlobReader.ReadInt32(80072));
            this.txtDisplayName.MaxLength = BlobReader.ReadInt32(80076);
            this.txtDisplayName.Name = StringPool.ReadString(127282);
            this.txtDisplayName.Size = new Size(BlobReader.ReadInt32(80080), BlobReader.ReadInt32(80084));
            this.txtDisplayName.TabIndex = BlobReader.ReadInt32(80088);
            this.txtDisplayName.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkDisplayName
            //
            this.chkDisplayName.AutoSize = BlobReader.ReadInt32(80092) != 0;
            this.chkDisplayName.Location = new Point(BlobReader.ReadInt32(80096), BlobReader.ReadInt32(80100));
            this.chkDisplayName.Name = StringPool.ReadString(125357);
            this.chkDisplayName.Size = new Size(BlobReader.ReadInt32(80104), BlobReader.ReadInt32(80108));
            this.chkDisplayName.TabIndex = BlobReader.ReadInt32(80112);
            this.chkDisplayName.Text = StringPool.ReadString(127329);
            this.chkDisplayName.UseVisualStyleBackColor = BlobReader.ReadInt32(80116) != 0;
            this.chkDisplayName.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // txtAccessRights
            //
            this.txtAccessRights.Enabled = BlobReader.ReadInt32(80120) != 0;
            this.txtAccessRights.Location = new Point(BlobReader.ReadInt32(80124), BlobReader.ReadInt32(80128));
            this.txtAccessRights.MaxLength = BlobReader.ReadInt32(80132);
            this.txtAccessRights.Name = StringPool.ReadString(127370);
            this.txtAccessRights.Size = new Size(BlobReader.ReadInt32(80136), BlobReader.ReadInt32(80140));
            this.txtAccessRights.TabIndex = BlobReader.ReadInt32(80144);
            this.txtAccessRights.Enter += new EventHandler(this.TextBox_Enter);
            //
            // chkAccessRights
            //
            this.chkAccessRights.AutoSize = BlobReader.ReadInt32(80148) != 0;
            this.chkAccessRights.Location = new Point(BlobReader.ReadInt32(80152), BlobReader.ReadInt32(80156));
            this.chkAccessRights.Name = StringPool.ReadString(125308);
            this.chkAccessRights.Size = new Size(BlobReader.ReadInt32(80160), BlobReader.ReadInt32(80164));
            this.chkAccessRights.TabIndex = BlobReader.ReadInt32(80168);
            this.chkAccessRights.Text = StringPool.ReadString(127417);
            this.chkAccessRights.UseVisualStyleBackColor = BlobReader.ReadInt32(80172) != 0;
            this.chkAccessRights.CheckedChanged += new EventHandler(this.CheckBox_CheckedChanged);
            //
            // ExchangeObjectEditorForm
            //
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(80176), BlobReader.ReadSingle(80180));
            this.AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(80184);
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new Size(BlobReader.ReadInt32(80188), BlobReader.ReadInt32(80192));
            this.Controls.Add(this.grpParameters);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblObjectName);
            this.Controls.Add(this.chkBypassDynamicDistributionGroupRestriction);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(80196);
            this.HelpButton = BlobReader.ReadInt32(80200) != 0;
            this.HelpButtonClicked += new CancelEventHandler(this.cmdHelp_Click);
            this.MaximizeBox = BlobReader.ReadInt32(80204) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(80208) != 0;
            this.Name = StringPool.ReadString(127458);
            this.ShowIcon = BlobReader.ReadInt32(80212) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(80216) != 0;
            this.SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(80220);
            this.StartPosition = (FormStartPosition)BlobReader.ReadInt32(80224);
            this.Text = StringPool.ReadString(127511);
            this.FormClosing += new FormClosingEventHandler(this.ExchangeObjectEditorForm_FormClosing);
            this.grpParameters.ResumeLayout(BlobReader.ReadInt32(80228) != 0);
            this.grpParameters.PerformLayout();
            this.ResumeLayout(BlobReader.ReadInt32(80232) != 0);
            this.PerformLayout();
        }
    }
}
