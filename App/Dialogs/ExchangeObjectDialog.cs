/*
 * A modal WinForms dialog that gathers options for one object and writes them into a
 * CmdletCommand's parameters. The constructor fills the combo boxes from PowerShell searches and
 * sets which controls are enabled from registry settings. ShowExchangeObjectDialog then adds the
 * per-call state, shows the dialog and, on a matching result, copies the selections back by list
 * index. Each combo box keeps a separator-joined id list in Tag, in the same order as Items. Event
 * handlers keep the checkboxes, their combo boxes and error icons in step, and mirror chk_Running
 * into the static ExchangeTasksForm2.IsRunning.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;


namespace App.Dialogs
{
    /// <summary>
    /// Instances come only from the private constructor, called by ShowExchangeObjectDialog inside
    /// a using block, so the form is disposed as soon as that method returns.
    /// </summary>
    internal sealed class ExchangeObjectDialog : Form
    {
        #region Construction

        /// <summary>
        /// Assigned only after the constructor returns. The constructor uses its own parameter, and
        /// the server-change and automatic-toggle handlers read this field for their searches.
        /// </summary>
        private string m_cmdletName;
        /// <summary>
        /// Session used for the missing-values message and for the close confirmation in
        /// ConfirmAndClose.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        private IContainer m_components;
        private GroupBox grp_Options;
        private Button btn_Cancel;
        private Button btn_Close;
        private Button btn_OK;
        private Label lbl_Object;
        private Label lbl_Title;
        private Label lbl_Target;
        private ComboBox cmb_Target;
        private PictureBox pic_TargetError;
        private CheckBox chk_Running;
        private GroupBox grp_Mode;
        private RadioButton rb_Option2;
        private RadioButton rb_Option3;
        private RadioButton rb_None;
        private CheckBox chk_OptionC;
        private CheckBox chk_OptionB;
        private PictureBox pic_OptionCError;
        private ComboBox cmb_OptionC;
        private PictureBox pic_OptionBError;
        private ComboBox cmb_OptionB;
        private ComboBox cmb_Server;
        private Label lbl_Server;
        private CheckBox chk_Automatic;
        private RadioButton rb_Option1;
        private CheckBox chk_OptionA;
        private PictureBox pic_OptionAError;
        private ComboBox cmb_OptionA;

        private ExchangeObjectDialog(string cmdletName, bool isOnPremise, IUserInteraction session) {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            userInteraction = session;
            Text = Application.ProductName;

            // Every combo box is cleared before any list is filled.
            ExchangeHelpers.ClearComboBox(cmb_Server);
            ExchangeHelpers.ClearComboBox(cmb_Target);
            ExchangeHelpers.ClearComboBox(cmb_OptionB);
            ExchangeHelpers.ClearComboBox(cmb_OptionA);
            ExchangeHelpers.ClearComboBox(cmb_OptionC);

            // The server list comes from a search that passes the same pool string as both query
            // and text. Its exclusion argument is null, while the OptionA and OptionB searches
            // pass SearchExclusions.
            ExchangeHelpers.FillComboBox(cmb_Server, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, cmdletName), null);

            // The (int) cast unboxes the registry value, so a value of any other type throws
            // InvalidCastException. When the setting matches the stored value, the automatic
            // checkbox and the server and target combo boxes are set from stored flags.
            if ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(48826)) == BlobReader.ReadInt32(27344)) {
                chk_Automatic.Checked = BlobReader.ReadInt32(27348) != 0;
                chk_Automatic.Enabled = BlobReader.ReadInt32(27352) != 0;
                cmb_Server.Enabled = BlobReader.ReadInt32(27356) != 0;
                cmb_Target.Enabled = BlobReader.ReadInt32(27360) != 0;
            }

            ExchangeHelpers.FillComboBox(cmb_OptionA, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(46862), StringPool.ReadString(46862), LordeTro.ExchangeTasksNew.Properties.Settings.Default.SearchExclusions, cmdletName), null);
            ExchangeHelpers.FillComboBox(cmb_OptionB, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(47802), StringPool.ReadString(47802), LordeTro.ExchangeTasksNew.Properties.Settings.Default.SearchExclusions, cmdletName), null);
            ExchangeHelpers.FillComboBox(cmb_OptionC, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(42312), StringPool.ReadString(42312), null, cmdletName), null);

            // The setting is read twice. If it equals the first stored value, a third stored value
            // decides. Otherwise the checkbox is enabled only when the setting equals the second
            // stored value. For example, a setting that matches neither gives 0, so the checkbox
            // is disabled.
            chk_OptionA.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(27364)
                ? BlobReader.ReadInt32(27372)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(27368) ? 1 : 0) != 0;
            chk_OptionB.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(27376)
                ? BlobReader.ReadInt32(27384)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(27380) ? 1 : 0) != 0;
            chk_OptionC.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(27388)
                ? BlobReader.ReadInt32(27396)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(27392) ? 1 : 0) != 0;
            // The radio buttons follow the same three-way rule, but under a different settings
            // section.
            rb_None.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(10796)) == BlobReader.ReadInt32(27400)
                ? BlobReader.ReadInt32(27408)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(10796)) == BlobReader.ReadInt32(27404) ? 1 : 0) != 0;
            rb_Option3.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1024)) == BlobReader.ReadInt32(27412)
                ? BlobReader.ReadInt32(27420)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1024)) == BlobReader.ReadInt32(27416) ? 1 : 0) != 0;
            rb_Option2.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1049)) == BlobReader.ReadInt32(27424)
                ? BlobReader.ReadInt32(27432)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1049)) == BlobReader.ReadInt32(27428) ? 1 : 0) != 0;
            rb_Option1.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1084)) == BlobReader.ReadInt32(27436)
                ? BlobReader.ReadInt32(27444)
                : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(999), StringPool.ReadString(1084)) == BlobReader.ReadInt32(27440) ? 1 : 0) != 0;

            // This runs only when rb_None is disabled. Its Checked comes from a stored flag, then
            // the first enabled button in the order Option3, Option2, Option1 gets a stored flag.
            // The early returns give Option3 precedence and end the constructor.
            if (!rb_None.Enabled) {
                rb_None.Checked = BlobReader.ReadInt32(27448) != 0;
                if (rb_Option3.Enabled) {
                    rb_Option3.Checked = BlobReader.ReadInt32(27452) != 0;
                    return;
                }
                if (rb_Option2.Enabled) {
                    rb_Option2.Checked = BlobReader.ReadInt32(27456) != 0;
                    return;
                }
                if (rb_Option1.Enabled) {
                    rb_Option1.Checked = BlobReader.ReadInt32(27460) != 0;
                }
            }
        }

        /// <summary>
        /// Returns whatever ShowDialog returned. lastCommand is written only when that result
        /// matches a stored value, and exchangeObject must be non-null because its ToString fills
        /// the label.
        /// </summary>
        internal static DialogResult ShowExchangeObjectDialog(IWin32Window owner, IUserInteraction session, IExchangeObject exchangeObject, CmdletCommand lastCommand, string cmdletName, bool isOnPremise)
        {
            using (ExchangeObjectDialog dlg = new ExchangeObjectDialog(cmdletName, isOnPremise, session))
            {
                dlg.lbl_Object.Text = exchangeObject.ToString();
                // The static IsRunning is set here as well as in the CheckedChanged handler, so it
                // matches the checkbox even if the user never toggles it.
                dlg.chk_Running.Checked = (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(26172);
                ExchangeTasksForm2.IsRunning = dlg.chk_Running.Checked;
                dlg.m_cmdletName = cmdletName;
                // These stored flags override the combo boxes' Enabled values from
                // InitializeComponent. The checkbox handlers change them again later.
                dlg.cmb_OptionA.Enabled = BlobReader.ReadInt32(26176) != 0;
                dlg.cmb_OptionB.Enabled = BlobReader.ReadInt32(26180) != 0;
                dlg.cmb_OptionC.Enabled = BlobReader.ReadInt32(26184) != 0;
                // The OptionA checkbox's enablement is recomputed, by the constructor's rule, only
                // when the list has more items than a stored count and the server text parses to a
                // version at or above a stored minimum. Otherwise the constructor's value stays.
                if (dlg.cmb_OptionA.Items.Count > BlobReader.ReadInt32(26188))
                {
                    if ((int)ExchangeHelpers.ParseExchangeVersion(dlg.cmb_Server.Text) >= BlobReader.ReadInt32(26192))
                    {
                        dlg.chk_OptionA.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(26196)
                            ? BlobReader.ReadInt32(26204)
                            : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(26200) ? 1 : 0) != 0;
                    }
                }
                // OptionC recomputes its checkbox enablement only when its list is long enough,
                // with no version check.
                if (dlg.cmb_OptionC.Items.Count > BlobReader.ReadInt32(26208))
                {
                    dlg.chk_OptionC.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(26212)
                        ? BlobReader.ReadInt32(26220)
                        : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(26216) ? 1 : 0) != 0;
                }
                // OptionB follows the same list-length rule as OptionC.
                if (dlg.cmb_OptionB.Items.Count > BlobReader.ReadInt32(26224))
                {
                    dlg.chk_OptionB.Enabled = ((int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(26228)
                        ? BlobReader.ReadInt32(26236)
                        : (int)SettingsRegistry.GetValue(isOnPremise, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(26232) ? 1 : 0) != 0;
                }

                // Blocks until the form closes. The result comes from a button's DialogResult or
                // from btn_OK_Click.
                DialogResult result = dlg.ShowDialog(owner);
                if ((int)result == BlobReader.ReadInt32(26240))
                {
                    // Tag holds one id per item, joined by a single separator and in the same
                    // order as Items, so the split part at SelectedIndex is the chosen target's
                    // id. In automatic mode no target is needed, and none is read.
                    string targetIds = dlg.cmb_Target.Tag.ToString();
                    // char.Parse requires the pool string to be exactly one character, or it
                    // throws. Any array slots left unset hold '\0', which Split also treats as a
                    // separator. For three joined ids and SelectedIndex 2, parts[2] is the third
                    // id. SelectedIndex must lie within parts.
                    char[] separators = new char[BlobReader.ReadInt32(26244)];
                    separators[BlobReader.ReadInt32(26248)] = char.Parse(StringPool.ReadString(11240));
                    string[] parts = targetIds.Split(separators);
                    string identity = dlg.chk_Automatic.Checked ? null : parts[dlg.cmb_Target.SelectedIndex];
                    // The version comes from GetDefaultExchangeVersion, not from the chosen
                    // server. It is written both to the parameter and to the command so the two
                    // agree.
                    ExchangeVersions version = ExchangeHelpers.GetDefaultExchangeVersion();
                    lastCommand.Parameters[StringPool.ReadString(47863)].CmdletParameterValue = version;
                    lastCommand.ExchangeVersion = version;
                    // In automatic mode the identity parameter is not written at all, so any
                    // earlier value remains on lastCommand. This differs from the options below,
                    // which are reset.
                    if (!dlg.chk_Automatic.Checked)
                    {
                        lastCommand.Parameters[StringPool.ReadString(10)].CmdletParameterValue = identity;
                    }
                    // Each checked mode button writes a stored flag to its own parameter.
                    // Unchecked buttons leave their parameters unchanged, and rb_None writes no
                    // parameter.
                    if (dlg.rb_Option2.Checked)
                    {
                        lastCommand.Parameters[StringPool.ReadString(1122)].CmdletParameterValue = BlobReader.ReadInt32(26252) != 0;
                    }
                    if (dlg.rb_Option3.Checked)
                    {
                        lastCommand.Parameters[StringPool.ReadString(1141)].CmdletParameterValue = BlobReader.ReadInt32(26256) != 0;
                    }
                    if (dlg.rb_Option1.Checked)
                    {
                        lastCommand.Parameters[StringPool.ReadString(1150)].CmdletParameterValue = BlobReader.ReadInt32(26260) != 0;
                    }
                    // Each option is reset to null when unchecked, so a value from an earlier run
                    // of the same command does not carry over.
                    if (dlg.chk_OptionB.Checked)
                    {
                        // This uses the same Tag split and index lookup as the target above,
                        // applied to the OptionB list.
                        string optionBIds = dlg.cmb_OptionB.Tag.ToString();
                        char[] separatorsB = new char[BlobReader.ReadInt32(26264)];
                        separatorsB[BlobReader.ReadInt32(26268)] = char.Parse(StringPool.ReadString(11240));
                        parts = optionBIds.Split(separatorsB);
                        lastCommand.Parameters[StringPool.ReadString(14036)].CmdletParameterValue = parts[dlg.cmb_OptionB.SelectedIndex];
                    }
                    else
                    {
                        lastCommand.Parameters[StringPool.ReadString(14036)].CmdletParameterValue = null;
                    }
                    // The OptionA parameter gets its list's id at SelectedIndex, or null when
                    // unchecked.
                    if (dlg.chk_OptionA.Checked)
                    {
                        string optionAIds = dlg.cmb_OptionA.Tag.ToString();
                        char[] separatorsA = new char[BlobReader.ReadInt32(26272)];
                        separatorsA[BlobReader.ReadInt32(26276)] = char.Parse(StringPool.ReadString(11240));
                        parts = optionAIds.Split(separatorsA);
                        lastCommand.Parameters[StringPool.ReadString(14005)].CmdletParameterValue = parts[dlg.cmb_OptionA.SelectedIndex];
                    }
                    else
                    {
                        lastCommand.Parameters[StringPool.ReadString(14005)].CmdletParameterValue = null;
                    }
                    // OptionC follows the same pattern with its own Tag and parameter name.
                    if (dlg.chk_OptionC.Checked)
                    {
                        string optionCIds = dlg.cmb_OptionC.Tag.ToString();
                        char[] separatorsC = new char[BlobReader.ReadInt32(26280)];
                        separatorsC[BlobReader.ReadInt32(26284)] = char.Parse(StringPool.ReadString(11240));
                        parts = optionCIds.Split(separatorsC);
                        lastCommand.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = parts[dlg.cmb_OptionC.SelectedIndex];
                    }
                    else
                    {
                        lastCommand.Parameters[StringPool.ReadString(41955)].CmdletParameterValue = null;
                    }
                }

                // The result is returned whether or not lastCommand changed. The using block
                // disposes the dialog after this.
                return result;
            }
        }

        /// <summary>
        /// m_components is disposed only on the explicit Dispose path. When disposing is false,
        /// only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (m_components != null)) {
                m_components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Checks every required field without stopping at the first failure, so all error icons
        /// update in one pass. Each icon's Visible is set on every call, which clears icons left
        /// from an earlier failed click. For example, an empty target plus a checked, empty OptionA
        /// updates both icons and sets valid twice.
        /// </summary>
        private bool ValidateInput() {
            bool valid = BlobReader.ReadInt32(26288) != 0;
            // The target is required only when automatic mode is off. In automatic mode its icon
            // is set from a stored flag, whatever the text.
            if (!chk_Automatic.Checked) {
                if (String.IsNullOrEmpty(cmb_Target.Text)) {
                    pic_TargetError.Visible = BlobReader.ReadInt32(26292) != 0;
                    valid = BlobReader.ReadInt32(26296) != 0;
                }
                else {
                    pic_TargetError.Visible = BlobReader.ReadInt32(26300) != 0;
                }
            }
            else {
                pic_TargetError.Visible = BlobReader.ReadInt32(26304) != 0;
            }
            // An option's text is checked only when its checkbox is checked. An unchecked option
            // never affects valid.
            if (chk_OptionA.Checked) {
                if (String.IsNullOrEmpty(cmb_OptionA.Text)) {
                    pic_OptionAError.Visible = BlobReader.ReadInt32(26308) != 0;
                    valid = BlobReader.ReadInt32(26312) != 0;
                }
                else {
                    pic_OptionAError.Visible = BlobReader.ReadInt32(26316) != 0;
                }
            }
            else {
                pic_OptionAError.Visible = BlobReader.ReadInt32(26320) != 0;
            }
            if (chk_OptionB.Checked) {
                if (String.IsNullOrEmpty(cmb_OptionB.Text)) {
                    pic_OptionBError.Visible = BlobReader.ReadInt32(26324) != 0;
                    valid = BlobReader.ReadInt32(26328) != 0;
                }
                else {
                    pic_OptionBError.Visible = BlobReader.ReadInt32(26332) != 0;
                }
            }
            else {
                pic_OptionBError.Visible = BlobReader.ReadInt32(26336) != 0;
            }
            if (chk_OptionC.Checked) {
                if (String.IsNullOrEmpty(cmb_OptionC.Text)) {
                    pic_OptionCError.Visible = BlobReader.ReadInt32(26340) != 0;
                    valid = BlobReader.ReadInt32(26344) != 0;
                }
                else {
                    pic_OptionCError.Visible = BlobReader.ReadInt32(26348) != 0;
                }
            }
            else {
                pic_OptionCError.Visible = BlobReader.ReadInt32(26352) != 0;
            }
            return valid;
        }

        /// <summary>
        /// Setting Form.DialogResult on a modal form decides whether ShowDialog returns. On failure
        /// the message appears first, then a second stored result is applied.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e) {
            if (ValidateInput()) {
                DialogResult = (DialogResult)BlobReader.ReadInt32(26356);
                return;
            }
            userInteraction.ShowMessage(null, UiResources.RequiredValuesMissing, (EventSeverity)BlobReader.ReadInt32(26360), BlobReader.ReadInt32(26364) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(26368);
        }

        /// <summary>
        /// IsRunning is static, so the value outlives this dialog and is shared with whatever else
        /// reads it.
        /// </summary>
        private void chk_Running_CheckedChanged(object sender, EventArgs e) {
            ExchangeTasksForm2.IsRunning = chk_Running.Checked;
        }

        /// <summary>
        /// Closing is left to ConfirmAndClose, which gets this form and the session.
        /// </summary>
        private void btn_Close_Click(object sender, EventArgs e) {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        /// <summary>
        /// Only closes whose reason is None skip the confirmation. Every other reason runs
        /// ConfirmAndClose.
        /// </summary>
        private void ExchangeObjectDialog_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason != CloseReason.None) {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        /// <summary>
        /// This handler is wired to CheckStateChanged, not CheckedChanged. Checking OptionB sets
        /// chk_OptionA.Checked, and if that changes the value, chk_OptionA_CheckedChanged runs and
        /// may set chk_OptionB back.
        /// </summary>
        private void chk_OptionB_CheckStateChanged(object sender, EventArgs e) {
            cmb_OptionB.Enabled = chk_OptionB.Checked;
            if (!chk_OptionB.Checked) {
                pic_OptionBError.Visible = BlobReader.ReadInt32(26372) != 0;
                return;
            }
            chk_OptionA.Checked = BlobReader.ReadInt32(26376) != 0;
        }

        /// <summary>
        /// This mirrors the OptionB handler. The two handlers can change each other's checkbox, and
        /// WinForms raises CheckedChanged only when the value actually changes.
        /// </summary>
        private void chk_OptionA_CheckedChanged(object sender, EventArgs e) {
            cmb_OptionA.Enabled = chk_OptionA.Checked;
            if (!chk_OptionA.Checked) {
                pic_OptionAError.Visible = BlobReader.ReadInt32(26380) != 0;
                return;
            }
            chk_OptionB.Checked = BlobReader.ReadInt32(26384) != 0;
        }

        /// <summary>
        /// OptionC does not interact with the other checkboxes. Unchecking it only disables its
        /// combo box and sets its icon's visibility.
        /// </summary>
        private void chk_OptionC_CheckedChanged(object sender, EventArgs e) {
            cmb_OptionC.Enabled = chk_OptionC.Checked;
            if (!chk_OptionC.Checked) {
                pic_OptionCError.Visible = BlobReader.ReadInt32(26388) != 0;
            }
        }

        /// <summary>
        /// Empty server text returns at once and leaves the target list as it is. Otherwise the
        /// target list is cleared and rebuilt for the selected server.
        /// </summary>
        private void cmb_Server_SelectedIndexChanged(object sender, EventArgs e) {
            if (String.IsNullOrEmpty(cmb_Server.Text)) {
                return;
            }
            ExchangeHelpers.ClearComboBox(cmb_Target);
            string serverIds = cmb_Server.Tag.ToString();
            string[] parts;
            string serverVersion, search;
            char[] separators = new char[BlobReader.ReadInt32(26392)];
            separators[BlobReader.ReadInt32(26396)] = char.Parse(StringPool.ReadString(11240));
            parts = serverIds.Split(separators);
            // The server's Tag holds one version string per item, read with the same split and
            // index lookup as in ShowExchangeObjectDialog.
            serverVersion = parts[cmb_Server.SelectedIndex];
            // A single quote is doubled for a single-quoted PowerShell string. For example, a'b
            // becomes a''b before it is put into the search template.
            string server = cmb_Server.Text.Replace("'", "''");
            search = StringPool.ReadString(41262).Replace(StringPool.ReadString(1163), server);
            ExchangeHelpers.FillComboBox(cmb_Target, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41262), search, null, m_cmdletName), null);
            // The comparison yields 1 when the version is below a stored threshold and 0
            // otherwise. The checkbox is enabled only when that equals another stored value.
            chk_Automatic.Enabled = ((int)ExchangeHelpers.ParseExchangeVersion(serverVersion) < BlobReader.ReadInt32(26400) ? 1 : 0) == BlobReader.ReadInt32(26404);
            // Below a second stored threshold, the OptionA checkbox and combo box both get stored
            // flags and the method returns. Otherwise only the checkbox changes.
            if ((int)ExchangeHelpers.ParseExchangeVersion(serverVersion) < BlobReader.ReadInt32(26408)) {
                chk_OptionA.Enabled = BlobReader.ReadInt32(26412) != 0;
                cmb_OptionA.Enabled = BlobReader.ReadInt32(26416) != 0;
                return;
            }
            chk_OptionA.Enabled = BlobReader.ReadInt32(26420) != 0;
        }

        /// <summary>
        /// When checked, only the enablement of the server and target boxes changes. When
        /// unchecked, the server list is cleared and reloaded with the constructor's search, using
        /// m_cmdletName.
        /// </summary>
        private void chk_Automatic_CheckedChanged(object sender, EventArgs e) {
            if (chk_Automatic.Checked) {
                cmb_Server.Enabled = BlobReader.ReadInt32(26424) != 0;
                cmb_Target.Enabled = BlobReader.ReadInt32(26428) != 0;
                return;
            }
            ExchangeHelpers.ClearComboBox(cmb_Server);
            ExchangeHelpers.FillComboBox(cmb_Server, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, m_cmdletName), null);
        }

        /// <summary>
        /// The handler never reads sender or e, so ProcessCmdKey can call it with nulls.
        /// </summary>
        private void ExchangeObjectDialog_HelpButtonClicked(object sender, CancelEventArgs e) {
            string topic = StringPool.ReadString(15346);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        /// <summary>
        /// A single key combination, compared as an int with a stored value, opens help and returns
        /// a stored flag. All other keys go to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            if ((int)keyData == BlobReader.ReadInt32(26432)) {
                ExchangeObjectDialog_HelpButtonClicked(null, null);
                return BlobReader.ReadInt32(26436) != 0;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Builds and places every control, with sizes, positions, flags and texts read from
        /// BlobReader and StringPool. SuspendLayout and BeginInit pair with ResumeLayout and
        /// EndInit at the end, so layout runs once. Event wiring happens here too, which is why the
        /// handlers above fire only after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.grp_Options = new System.Windows.Forms.GroupBox();
            this.chk_OptionA = new System.Windows.Forms.CheckBox();
            this.pic_OptionAError = new System.Windows.Forms.PictureBox();
            this.cmb_OptionA = new System.Windows.Forms.ComboBox();
            this.chk_Automatic = new System.Windows.Forms.CheckBox();
            this.cmb_Server = new System.Windows.Forms.ComboBox();
            this.lbl_Server = new System.Windows.Forms.Label();
            this.chk_OptionC = new System.Windows.Forms.CheckBox();
            this.chk_OptionB = new System.Windows.Forms.CheckBox();
            this.pic_OptionCError = new System.Windows.Forms.PictureBox();
            this.cmb_OptionC = new System.Windows.Forms.ComboBox();
            this.pic_OptionBError = new System.Windows.Forms.PictureBox();
            this.cmb_OptionB = new System.Windows.Forms.ComboBox();
            this.grp_Mode = new System.Windows.Forms.GroupBox();
            this.rb_Option1 = new System.Windows.Forms.RadioButton();
            this.rb_Option2 = new System.Windows.Forms.RadioButton();
            this.rb_Option3 = new System.Windows.Forms.RadioButton();
            this.rb_None = new System.Windows.Forms.RadioButton();
            this.pic_TargetError = new System.Windows.Forms.PictureBox();
            this.lbl_Target = new System.Windows.Forms.Label();
            this.cmb_Target = new System.Windows.Forms.ComboBox();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_Object = new System.Windows.Forms.Label();
            this.chk_Running = new System.Windows.Forms.CheckBox();
            this.grp_Options.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionAError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionCError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionBError)).BeginInit();
            this.grp_Mode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TargetError)).BeginInit();
            this.SuspendLayout();
            // 
            // grp_Options
            // 
            this.grp_Options.Controls.Add(this.chk_OptionA);
            this.grp_Options.Controls.Add(this.pic_OptionAError);
            this.grp_Options.Controls.Add(this.cmb_OptionA);
            this.grp_Options.Controls.Add(this.chk_Automatic);
            this.grp_Options.Controls.Add(this.cmb_Server);
            this.grp_Options.Controls.Add(this.lbl_Server);
            this.grp_Options.Controls.Add(this.chk_OptionC);
            this.grp_Options.Controls.Add(this.chk_OptionB);
            this.grp_Options.Controls.Add(this.pic_OptionCError);
            this.grp_Options.Controls.Add(this.cmb_OptionC);
            this.grp_Options.Controls.Add(this.pic_OptionBError);
            this.grp_Options.Controls.Add(this.cmb_OptionB);
            this.grp_Options.Controls.Add(this.grp_Mode);
            this.grp_Options.Controls.Add(this.pic_TargetError);
            this.grp_Options.Controls.Add(this.lbl_Target);
            this.grp_Options.Controls.Add(this.cmb_Target);
            this.grp_Options.Location = new System.Drawing.Point(BlobReader.ReadInt32(26440), BlobReader.ReadInt32(26444));
            this.grp_Options.Name = StringPool.ReadString(265);
            this.grp_Options.Size = new System.Drawing.Size(BlobReader.ReadInt32(26448), BlobReader.ReadInt32(26452));
            this.grp_Options.TabIndex = BlobReader.ReadInt32(26456);
            this.grp_Options.TabStop = BlobReader.ReadInt32(26460) != 0;
            // 
            // chk_OptionA
            // 
            this.chk_OptionA.AutoSize = BlobReader.ReadInt32(26464) != 0;
            this.chk_OptionA.Enabled = BlobReader.ReadInt32(26468) != 0;
            this.chk_OptionA.Location = new System.Drawing.Point(BlobReader.ReadInt32(26472), BlobReader.ReadInt32(26476));
            this.chk_OptionA.Name = StringPool.ReadString(47430);
            this.chk_OptionA.Size = new System.Drawing.Size(BlobReader.ReadInt32(26480), BlobReader.ReadInt32(26484));
            this.chk_OptionA.TabIndex = BlobReader.ReadInt32(26488);
            this.chk_OptionA.Text = StringPool.ReadString(47916);
            this.chk_OptionA.UseVisualStyleBackColor = BlobReader.ReadInt32(26492) != 0;
            this.chk_OptionA.CheckedChanged += new System.EventHandler(this.chk_OptionA_CheckedChanged);
            // 
            // pic_OptionAError
            // 
            this.pic_OptionAError.Image = UiResources.ErrorIcon;
            this.pic_OptionAError.Location = new System.Drawing.Point(BlobReader.ReadInt32(26496), BlobReader.ReadInt32(26500));
            this.pic_OptionAError.Name = StringPool.ReadString(47963);
            this.pic_OptionAError.Size = new System.Drawing.Size(BlobReader.ReadInt32(26504), BlobReader.ReadInt32(26508));
            this.pic_OptionAError.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(26512);
            this.pic_OptionAError.TabIndex = BlobReader.ReadInt32(26516);
            this.pic_OptionAError.TabStop = BlobReader.ReadInt32(26520) != 0;
            this.pic_OptionAError.Tag = StringPool.ReadString(327);
            this.pic_OptionAError.Visible = BlobReader.ReadInt32(26524) != 0;
            // 
            // cmb_OptionA
            // 
            this.cmb_OptionA.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(26528);
            this.cmb_OptionA.Enabled = BlobReader.ReadInt32(26532) != 0;
            this.cmb_OptionA.FormattingEnabled = BlobReader.ReadInt32(26536) != 0;
            this.cmb_OptionA.Location = new System.Drawing.Point(BlobReader.ReadInt32(26540), BlobReader.ReadInt32(26544));
            this.cmb_OptionA.Name = StringPool.ReadString(48002);
            this.cmb_OptionA.Size = new System.Drawing.Size(BlobReader.ReadInt32(26548), BlobReader.ReadInt32(26552));
            this.cmb_OptionA.TabIndex = BlobReader.ReadInt32(26556);
            this.cmb_OptionA.Tag = "";
            // 
            // chk_Automatic
            // 
            this.chk_Automatic.AutoSize = BlobReader.ReadInt32(26560) != 0;
            this.chk_Automatic.Enabled = BlobReader.ReadInt32(26564) != 0;
            this.chk_Automatic.Location = new System.Drawing.Point(BlobReader.ReadInt32(26568), BlobReader.ReadInt32(26572));
            this.chk_Automatic.Name = StringPool.ReadString(48037);
            this.chk_Automatic.Size = new System.Drawing.Size(BlobReader.ReadInt32(26576), BlobReader.ReadInt32(26580));
            this.chk_Automatic.TabIndex = BlobReader.ReadInt32(26584);
            this.chk_Automatic.Text = StringPool.ReadString(48070);
            this.chk_Automatic.UseVisualStyleBackColor = BlobReader.ReadInt32(26588) != 0;
            this.chk_Automatic.CheckedChanged += new System.EventHandler(this.chk_Automatic_CheckedChanged);
            // 
            // cmb_Server
            // 
            this.cmb_Server.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(26592);
            this.cmb_Server.Enabled = BlobReader.ReadInt32(26596) != 0;
            this.cmb_Server.FormattingEnabled = BlobReader.ReadInt32(26600) != 0;
            this.cmb_Server.Location = new System.Drawing.Point(BlobReader.ReadInt32(26604), BlobReader.ReadInt32(26608));
            this.cmb_Server.Name = StringPool.ReadString(39883);
            this.cmb_Server.Size = new System.Drawing.Size(BlobReader.ReadInt32(26612), BlobReader.ReadInt32(26616));
            this.cmb_Server.TabIndex = BlobReader.ReadInt32(26620);
            this.cmb_Server.Tag = "";
            this.cmb_Server.SelectedIndexChanged += new System.EventHandler(this.cmb_Server_SelectedIndexChanged);
            // 
            // lbl_Server
            // 
            this.lbl_Server.AutoSize = BlobReader.ReadInt32(26624) != 0;
            this.lbl_Server.Location = new System.Drawing.Point(BlobReader.ReadInt32(26628), BlobReader.ReadInt32(26632));
            this.lbl_Server.Name = StringPool.ReadString(44989);
            this.lbl_Server.Size = new System.Drawing.Size(BlobReader.ReadInt32(26636), BlobReader.ReadInt32(26640));
            this.lbl_Server.TabIndex = BlobReader.ReadInt32(26644);
            this.lbl_Server.Tag = "";
            this.lbl_Server.Text = StringPool.ReadString(45012);
            // 
            // chk_OptionC
            // 
            this.chk_OptionC.AutoSize = BlobReader.ReadInt32(26648) != 0;
            this.chk_OptionC.Enabled = BlobReader.ReadInt32(26652) != 0;
            this.chk_OptionC.Location = new System.Drawing.Point(BlobReader.ReadInt32(26656), BlobReader.ReadInt32(26660));
            this.chk_OptionC.Name = StringPool.ReadString(48210);
            this.chk_OptionC.Size = new System.Drawing.Size(BlobReader.ReadInt32(26664), BlobReader.ReadInt32(26668));
            this.chk_OptionC.TabIndex = BlobReader.ReadInt32(26672);
            this.chk_OptionC.Text = StringPool.ReadString(48247);
            this.chk_OptionC.UseVisualStyleBackColor = BlobReader.ReadInt32(26676) != 0;
            this.chk_OptionC.CheckedChanged += new System.EventHandler(this.chk_OptionC_CheckedChanged);
            // 
            // chk_OptionB
            // 
            this.chk_OptionB.AutoSize = BlobReader.ReadInt32(26680) != 0;
            this.chk_OptionB.Enabled = BlobReader.ReadInt32(26684) != 0;
            this.chk_OptionB.Location = new System.Drawing.Point(BlobReader.ReadInt32(26688), BlobReader.ReadInt32(26692));
            this.chk_OptionB.Name = StringPool.ReadString(48300);
            this.chk_OptionB.Size = new System.Drawing.Size(BlobReader.ReadInt32(26696), BlobReader.ReadInt32(26700));
            this.chk_OptionB.TabIndex = BlobReader.ReadInt32(26704);
            this.chk_OptionB.Text = StringPool.ReadString(48331);
            this.chk_OptionB.UseVisualStyleBackColor = BlobReader.ReadInt32(26708) != 0;
            this.chk_OptionB.CheckStateChanged += new System.EventHandler(this.chk_OptionB_CheckStateChanged);
            // 
            // pic_OptionCError
            // 
            this.pic_OptionCError.Image = UiResources.ErrorIcon;
            this.pic_OptionCError.Location = new System.Drawing.Point(BlobReader.ReadInt32(26712), BlobReader.ReadInt32(26716));
            this.pic_OptionCError.Name = StringPool.ReadString(48392);
            this.pic_OptionCError.Size = new System.Drawing.Size(BlobReader.ReadInt32(26720), BlobReader.ReadInt32(26724));
            this.pic_OptionCError.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(26728);
            this.pic_OptionCError.TabIndex = BlobReader.ReadInt32(26732);
            this.pic_OptionCError.TabStop = BlobReader.ReadInt32(26736) != 0;
            this.pic_OptionCError.Tag = StringPool.ReadString(327);
            this.pic_OptionCError.Visible = BlobReader.ReadInt32(26740) != 0;
            // 
            // cmb_OptionC
            // 
            this.cmb_OptionC.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(26744);
            this.cmb_OptionC.Enabled = BlobReader.ReadInt32(26748) != 0;
            this.cmb_OptionC.FormattingEnabled = BlobReader.ReadInt32(26752) != 0;
            this.cmb_OptionC.Location = new System.Drawing.Point(BlobReader.ReadInt32(26756), BlobReader.ReadInt32(26760));
            this.cmb_OptionC.Name = StringPool.ReadString(48433);
            this.cmb_OptionC.Size = new System.Drawing.Size(BlobReader.ReadInt32(26764), BlobReader.ReadInt32(26768));
            this.cmb_OptionC.TabIndex = BlobReader.ReadInt32(26772);
            this.cmb_OptionC.Tag = "";
            // 
            // pic_OptionBError
            // 
            this.pic_OptionBError.Image = UiResources.ErrorIcon;
            this.pic_OptionBError.Location = new System.Drawing.Point(BlobReader.ReadInt32(26776), BlobReader.ReadInt32(26780));
            this.pic_OptionBError.Name = StringPool.ReadString(48470);
            this.pic_OptionBError.Size = new System.Drawing.Size(BlobReader.ReadInt32(26784), BlobReader.ReadInt32(26788));
            this.pic_OptionBError.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(26792);
            this.pic_OptionBError.TabIndex = BlobReader.ReadInt32(26796);
            this.pic_OptionBError.TabStop = BlobReader.ReadInt32(26800) != 0;
            this.pic_OptionBError.Tag = StringPool.ReadString(327);
            this.pic_OptionBError.Visible = BlobReader.ReadInt32(26804) != 0;
            // 
            // cmb_OptionB
            // 
            this.cmb_OptionB.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(26808);
            this.cmb_OptionB.Enabled = BlobReader.ReadInt32(26812) != 0;
            this.cmb_OptionB.FormattingEnabled = BlobReader.ReadInt32(26816) != 0;
            this.cmb_OptionB.Location = new System.Drawing.Point(BlobReader.ReadInt32(26820), BlobReader.ReadInt32(26824));
            this.cmb_OptionB.Name = StringPool.ReadString(48505);
            this.cmb_OptionB.Size = new System.Drawing.Size(BlobReader.ReadInt32(26828), BlobReader.ReadInt32(26832));
            this.cmb_OptionB.TabIndex = BlobReader.ReadInt32(26836);
            this.cmb_OptionB.Tag = "";
            // 
            // grp_Mode
            // 
            this.grp_Mode.Controls.Add(this.rb_Option1);
            this.grp_Mode.Controls.Add(this.rb_Option2);
            this.grp_Mode.Controls.Add(this.rb_Option3);
            this.grp_Mode.Controls.Add(this.rb_None);
            this.grp_Mode.Location = new System.Drawing.Point(BlobReader.ReadInt32(26840), BlobReader.ReadInt32(26844));
            this.grp_Mode.Name = StringPool.ReadString(40683);
            this.grp_Mode.Size = new System.Drawing.Size(BlobReader.ReadInt32(26848), BlobReader.ReadInt32(26852));
            this.grp_Mode.TabIndex = BlobReader.ReadInt32(26856);
            this.grp_Mode.TabStop = BlobReader.ReadInt32(26860) != 0;
            // 
            // rb_Option1
            // 
            this.rb_Option1.AutoSize = BlobReader.ReadInt32(26864) != 0;
            this.rb_Option1.Location = new System.Drawing.Point(BlobReader.ReadInt32(26868), BlobReader.ReadInt32(26872));
            this.rb_Option1.Name = StringPool.ReadString(48536);
            this.rb_Option1.Size = new System.Drawing.Size(BlobReader.ReadInt32(26876), BlobReader.ReadInt32(26880));
            this.rb_Option1.TabIndex = BlobReader.ReadInt32(26884);
            this.rb_Option1.Text = StringPool.ReadString(1084);
            this.rb_Option1.UseVisualStyleBackColor = BlobReader.ReadInt32(26888) != 0;
            // 
            // rb_Option2
            // 
            this.rb_Option2.AutoSize = BlobReader.ReadInt32(26892) != 0;
            this.rb_Option2.Location = new System.Drawing.Point(BlobReader.ReadInt32(26896), BlobReader.ReadInt32(26900));
            this.rb_Option2.Name = StringPool.ReadString(48585);
            this.rb_Option2.Size = new System.Drawing.Size(BlobReader.ReadInt32(26904), BlobReader.ReadInt32(26908));
            this.rb_Option2.TabIndex = BlobReader.ReadInt32(26912);
            this.rb_Option2.Text = StringPool.ReadString(1049);
            this.rb_Option2.UseVisualStyleBackColor = BlobReader.ReadInt32(26916) != 0;
            // 
            // rb_Option3
            // 
            this.rb_Option3.AutoSize = BlobReader.ReadInt32(26920) != 0;
            this.rb_Option3.Location = new System.Drawing.Point(BlobReader.ReadInt32(26924), BlobReader.ReadInt32(26928));
            this.rb_Option3.Name = StringPool.ReadString(48640);
            this.rb_Option3.Size = new System.Drawing.Size(BlobReader.ReadInt32(26932), BlobReader.ReadInt32(26936));
            this.rb_Option3.TabIndex = BlobReader.ReadInt32(26940);
            this.rb_Option3.Text = StringPool.ReadString(1024);
            this.rb_Option3.UseVisualStyleBackColor = BlobReader.ReadInt32(26944) != 0;
            // 
            // rb_None
            // 
            this.rb_None.AutoSize = BlobReader.ReadInt32(26948) != 0;
            this.rb_None.Checked = BlobReader.ReadInt32(26952) != 0;
            this.rb_None.Location = new System.Drawing.Point(BlobReader.ReadInt32(26956), BlobReader.ReadInt32(26960));
            this.rb_None.Name = StringPool.ReadString(48685);
            this.rb_None.Size = new System.Drawing.Size(BlobReader.ReadInt32(26964), BlobReader.ReadInt32(26968));
            this.rb_None.TabIndex = BlobReader.ReadInt32(26972);
            this.rb_None.TabStop = BlobReader.ReadInt32(26976) != 0;
            this.rb_None.Text = StringPool.ReadString(10796);
            this.rb_None.UseVisualStyleBackColor = BlobReader.ReadInt32(26980) != 0;
            // 
            // pic_TargetError
            // 
            this.pic_TargetError.Image = UiResources.ErrorIcon;
            this.pic_TargetError.Location = new System.Drawing.Point(BlobReader.ReadInt32(26984), BlobReader.ReadInt32(26988));
            this.pic_TargetError.Name = StringPool.ReadString(39773);
            this.pic_TargetError.Size = new System.Drawing.Size(BlobReader.ReadInt32(26992), BlobReader.ReadInt32(26996));
            this.pic_TargetError.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)BlobReader.ReadInt32(27000);
            this.pic_TargetError.TabIndex = BlobReader.ReadInt32(27004);
            this.pic_TargetError.TabStop = BlobReader.ReadInt32(27008) != 0;
            this.pic_TargetError.Tag = StringPool.ReadString(327);
            this.pic_TargetError.Visible = BlobReader.ReadInt32(27012) != 0;
            // 
            // lbl_Target
            // 
            this.lbl_Target.AutoSize = BlobReader.ReadInt32(27016) != 0;
            this.lbl_Target.Location = new System.Drawing.Point(BlobReader.ReadInt32(27020), BlobReader.ReadInt32(27024));
            this.lbl_Target.Name = StringPool.ReadString(44876);
            this.lbl_Target.Size = new System.Drawing.Size(BlobReader.ReadInt32(27028), BlobReader.ReadInt32(27032));
            this.lbl_Target.TabIndex = BlobReader.ReadInt32(27036);
            this.lbl_Target.Tag = "";
            this.lbl_Target.Text = StringPool.ReadString(44903);
            // 
            // cmb_Target
            // 
            this.cmb_Target.DropDownStyle = (System.Windows.Forms.ComboBoxStyle)BlobReader.ReadInt32(27040);
            this.cmb_Target.Enabled = BlobReader.ReadInt32(27044) != 0;
            this.cmb_Target.FormattingEnabled = BlobReader.ReadInt32(27048) != 0;
            this.cmb_Target.Location = new System.Drawing.Point(BlobReader.ReadInt32(27052), BlobReader.ReadInt32(27056));
            this.cmb_Target.Name = StringPool.ReadString(39810);
            this.cmb_Target.Size = new System.Drawing.Size(BlobReader.ReadInt32(27060), BlobReader.ReadInt32(27064));
            this.cmb_Target.TabIndex = BlobReader.ReadInt32(27068);
            this.cmb_Target.Tag = "";
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27072);
            this.btn_Cancel.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(27076);
            this.btn_Cancel.Location = new System.Drawing.Point(BlobReader.ReadInt32(27080), BlobReader.ReadInt32(27084));
            this.btn_Cancel.Name = StringPool.ReadString(809);
            this.btn_Cancel.Size = new System.Drawing.Size(BlobReader.ReadInt32(27088), BlobReader.ReadInt32(27092));
            this.btn_Cancel.TabIndex = BlobReader.ReadInt32(27096);
            this.btn_Cancel.Text = StringPool.ReadString(830);
            this.btn_Cancel.UseVisualStyleBackColor = BlobReader.ReadInt32(27100) != 0;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27104);
            this.btn_Close.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(27108);
            this.btn_Close.Location = new System.Drawing.Point(BlobReader.ReadInt32(27112), BlobReader.ReadInt32(27116));
            this.btn_Close.Name = StringPool.ReadString(855);
            this.btn_Close.Size = new System.Drawing.Size(BlobReader.ReadInt32(27120), BlobReader.ReadInt32(27124));
            this.btn_Close.TabIndex = BlobReader.ReadInt32(27128);
            this.btn_Close.Text = StringPool.ReadString(20569);
            this.btn_Close.UseVisualStyleBackColor = BlobReader.ReadInt32(27132) != 0;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27136);
            this.btn_OK.DialogResult = (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(27140);
            this.btn_OK.Location = new System.Drawing.Point(BlobReader.ReadInt32(27144), BlobReader.ReadInt32(27148));
            this.btn_OK.Name = StringPool.ReadString(241);
            this.btn_OK.Size = new System.Drawing.Size(BlobReader.ReadInt32(27152), BlobReader.ReadInt32(27156));
            this.btn_OK.TabIndex = BlobReader.ReadInt32(27160);
            this.btn_OK.Text = StringPool.ReadString(258);
            this.btn_OK.UseVisualStyleBackColor = BlobReader.ReadInt32(27164) != 0;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = BlobReader.ReadInt32(27168) != 0;
            this.lbl_Title.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(27172), (System.Drawing.FontStyle)BlobReader.ReadInt32(27176), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27180), (byte)BlobReader.ReadInt32(27184));
            this.lbl_Title.Location = new System.Drawing.Point(BlobReader.ReadInt32(27188), BlobReader.ReadInt32(27192));
            this.lbl_Title.Name = StringPool.ReadString(21130);
            this.lbl_Title.Size = new System.Drawing.Size(BlobReader.ReadInt32(27196), BlobReader.ReadInt32(27200));
            this.lbl_Title.TabIndex = BlobReader.ReadInt32(27204);
            this.lbl_Title.Text = StringPool.ReadString(44407);
            // 
            // lbl_Object
            // 
            this.lbl_Object.AutoEllipsis = BlobReader.ReadInt32(27208) != 0;
            this.lbl_Object.Font = new System.Drawing.Font(StringPool.ReadString(731), BlobReader.ReadSingle(27212), (System.Drawing.FontStyle)BlobReader.ReadInt32(27216), (System.Drawing.GraphicsUnit)BlobReader.ReadInt32(27220), (byte)BlobReader.ReadInt32(27224));
            this.lbl_Object.Location = new System.Drawing.Point(BlobReader.ReadInt32(27228), BlobReader.ReadInt32(27232));
            this.lbl_Object.Name = StringPool.ReadString(21204);
            this.lbl_Object.Size = new System.Drawing.Size(BlobReader.ReadInt32(27236), BlobReader.ReadInt32(27240));
            this.lbl_Object.TabIndex = BlobReader.ReadInt32(27244);
            this.lbl_Object.Text = StringPool.ReadString(40965);
            // 
            // chk_Running
            // 
            this.chk_Running.Anchor = (System.Windows.Forms.AnchorStyles)BlobReader.ReadInt32(27248);
            this.chk_Running.AutoSize = BlobReader.ReadInt32(27252) != 0;
            this.chk_Running.Location = new System.Drawing.Point(BlobReader.ReadInt32(27256), BlobReader.ReadInt32(27260));
            this.chk_Running.Name = StringPool.ReadString(20503);
            this.chk_Running.Size = new System.Drawing.Size(BlobReader.ReadInt32(27264), BlobReader.ReadInt32(27268));
            this.chk_Running.TabIndex = BlobReader.ReadInt32(27272);
            this.chk_Running.Text = StringPool.ReadString(20540);
            this.chk_Running.UseVisualStyleBackColor = BlobReader.ReadInt32(27276) != 0;
            this.chk_Running.CheckedChanged += new System.EventHandler(this.chk_Running_CheckedChanged);
            // 
            // ExchangeObjectDialog
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(BlobReader.ReadSingle(27280), BlobReader.ReadSingle(27284));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)BlobReader.ReadInt32(27288);
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(BlobReader.ReadInt32(27292), BlobReader.ReadInt32(27296));
            this.Controls.Add(this.chk_Running);
            this.Controls.Add(this.lbl_Object);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.grp_Options);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)BlobReader.ReadInt32(27300);
            this.HelpButton = BlobReader.ReadInt32(27304) != 0;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ExchangeObjectDialog_HelpButtonClicked);
            this.MaximizeBox = BlobReader.ReadInt32(27308) != 0;
            this.MinimizeBox = BlobReader.ReadInt32(27312) != 0;
            this.Name = StringPool.ReadString(48730);
            this.ShowIcon = BlobReader.ReadInt32(27316) != 0;
            this.ShowInTaskbar = BlobReader.ReadInt32(27320) != 0;
            this.SizeGripStyle = (System.Windows.Forms.SizeGripStyle)BlobReader.ReadInt32(27324);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)BlobReader.ReadInt32(27328);
            this.Text = StringPool.ReadString(48765);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExchangeObjectDialog_FormClosing);
            this.grp_Options.ResumeLayout(BlobReader.ReadInt32(27332) != 0);
            this.grp_Options.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionAError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionCError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_OptionBError)).EndInit();
            this.grp_Mode.ResumeLayout(BlobReader.ReadInt32(27336) != 0);
            this.grp_Mode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_TargetError)).EndInit();
            this.ResumeLayout(BlobReader.ReadInt32(27340) != 0);
            this.PerformLayout();
        }
    }
}
