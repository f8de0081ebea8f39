/*
 * Shows a modal dialog that gathers cmdlet parameter settings for one Exchange object and, only
 * when the user confirms with OK, writes them into the parameters of a CmdletCommand. The static
 * ShowCmdletParametersDialog method is the only way in: it builds the private form, assigns the
 * object and a PowerShellExecutor, runs the loading steps, sets the confirm checkbox, shows the
 * form, and then copies control values into parameters looked up by pooled string keys. The
 * executor's IsExchangeOnline flag and several checkboxes decide which parameters are written.
 * Many values are a number joined with the text of a companion combo box. The form is disposed in
 * a finally block whatever the outcome.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms.UserControls;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CmdletParametersDialog : Form
    {
        /// <summary>
        /// The object being edited, assigned by the static entry method before any loading step
        /// runs.
        /// </summary>
        private IExchangeObject exchangeObject;
        /// <summary>
        /// Built from the recipient query for each dialog; its IsExchangeOnline flag gates which
        /// parameters the dialog writes back.
        /// </summary>
        private PowerShellExecutor powerShellExecutor;
        private readonly IUserInteraction userInteraction;
        private IContainer components;
        private Label commandLabel;
        private Label descriptionLabel;
        private Button okButton;
        private Label objectNameLabel;
        private Button cancelButton;
        private Label parametersLabel;
        private Button helpButton;
        private GroupBox optionsGroup;
        private CheckBox firstAddressCheck;
        private CheckBox secondAddressCheck;
        private CheckBox secondParameterCheckBox;
        private CheckBox firstPagesCheck;
        private CheckBox mainParameterCheckBox;
        private CheckBox confirmCheckBox;
        private MaskedTextBox firstParameterValueBox;
        private Label secondParameterLabel;
        private Label thirdParameterLabel;
        private CheckBox firstParameterCheckBox;
        private ComboBox firstParameterCombo;
        private ComboBox secondaryServerCombo;
        private ComboBox secondParameterCombo;
        private ComboBox fourthParameterCombo;
        private PictureBox headerIcon;
        private PictureBox warningIcon;
        private PictureBox errorIcon;
        private PictureBox helpIcon;
        private PictureBox stepIcon;
        private Label statusLabel;
        private MaskedTextBox commandPathBox;
        private Label pathLabel;
        private Label valueLabel;
        private Label notesLabel;
        private PictureBox hintIcon;
        private ComboBox secondaryDomainCombo;
        private CheckBox secondaryEnabledCheck;
        private PictureBox statusIcon;
        private ComboBox fifthParameterCombo;
        private CheckBox fifthParameterCheckBox;
        private NumericTextBox firstPortNumeric;
        private NumericTextBox secondPortNumeric;
        private NumericTextBox fifthParameterValue;
        private NumericTextBox fourthPortNumeric;
        private NumericTextBox fourthParameterValue;

        /// <summary>
        /// The constructor is private, so instances come only from ShowCmdletParametersDialog. The
        /// icon is set before InitializeComponent, and the title is set after it, so the product
        /// name replaces any title assigned there.
        /// </summary>
        private CmdletParametersDialog(IUserInteraction uInteraction)
        {
            this.Icon = UiResources.ExchangeIcon;
            InitializeComponent();

            userInteraction = uInteraction;
            this.Text = Application.ProductName;
        }

        /// <summary>
        /// Returns the dialog result and changes cmdType in place only when that result is OK.
        /// Every other result leaves the command untouched. A parameter whose checkbox is ticked
        /// but whose value box is empty also keeps its existing value.
        /// </summary>
        internal static DialogResult ShowCmdletParametersDialog(
            IWin32Window owner, IUserInteraction uInteraction, IExchangeObject objToModify, CmdletCommand cmdType,
            string srecipientquery, bool forceInheritSetting)
        {
            var frm = new CmdletParametersDialog(uInteraction);
            DialogResult dialogResult;
            // Shared by the two scaled-unit branches below and stays 0 when parsing fails.
            var numericValue = 0;

            try
            {
                frm.exchangeObject = objToModify;
                frm.powerShellExecutor = new PowerShellExecutor(srecipientquery);

                frm.objectNameLabel.Text = objToModify.DisplayName;
                // The Tag keeps a reference to the edited object next to its displayed name.
                frm.objectNameLabel.Tag = objToModify;

                // These steps run after exchangeObject and powerShellExecutor are assigned, in
                // this fixed order, before the form is shown.
                frm.LoadConfiguration();
                frm.LoadGeneralSettings();
                frm.LoadScheduleTime();
                frm.LoadFirstAddress();
                frm.LoadSecondAddress();
                frm.LoadThirdAddress();
                frm.LoadDisplayName();
                frm.LoadSecondaryServers();
                frm.LoadThirdServers();

                // Only CheckState.Checked ticks the box, so an indeterminate state from the
                // registry counts as unchecked.
                frm.confirmCheckBox.Checked =
                    SettingsRegistry.GetCheckState(forceInheritSetting, StringPool.ReadString(1836),
                        StringPool.ReadString(19796)) == CheckState.Checked;
                // The static flag records the checkbox state when the dialog opens, not after the
                // user edits it.
                ExchangeTasksForm2.IsRunning = frm.confirmCheckBox.Checked;

                // Blocks until the user closes the form. Everything below reads the controls of
                // the still undisposed form.
                dialogResult = frm.ShowDialog(owner);
                if (dialogResult == DialogResult.OK)
                {
                    // When not IsExchangeOnline, two flags are copied straight from checkboxes,
                    // and the path parameter is the box text with a fixed suffix appended.
                    if (!frm.powerShellExecutor.IsExchangeOnline)
                    {
                        cmdType.Parameters[StringPool.ReadString(14586)].CmdletParameterValue = frm.mainParameterCheckBox.Checked;
                        cmdType.Parameters[StringPool.ReadString(14187)].CmdletParameterValue = frm.firstParameterCheckBox.Checked;
                        cmdType.Parameters[StringPool.ReadString(14465)].CmdletParameterValue =
                            string.Concat(frm.commandPathBox.Text, UiResources.PathSuffix);
                    }

                    // Each of the three blocks below follows the same rule. If its checkbox is
                    // ticked and its number is present, the value is the number text joined to its
                    // combo text, for example "10" plus the combo's unit text. If its checkbox is
                    // clear, the shared pooled value is written instead.
                    if (!frm.mainParameterCheckBox.Checked)
                    {
                        if (frm.firstPagesCheck.Checked)
                        {
                            if (frm.fourthParameterValue.Text != string.Empty)
                            {
                                cmdType.Parameters[StringPool.ReadString(14346)].CmdletParameterValue =
                                    string.Concat(frm.fourthParameterValue.Text, frm.fourthParameterCombo.Text);
                            }
                        }
                        else
                        {
                            cmdType.Parameters[StringPool.ReadString(14346)].CmdletParameterValue = StringPool.ReadString(31752);
                        }

                        if (frm.secondParameterCheckBox.Checked)
                        {
                            if (frm.firstPortNumeric.Text != string.Empty)
                            {
                                cmdType.Parameters[StringPool.ReadString(14381)].CmdletParameterValue =
                                    string.Concat(frm.firstPortNumeric.Text, frm.secondParameterCombo.Text);
                            }
                        }
                        else
                        {
                            cmdType.Parameters[StringPool.ReadString(14381)].CmdletParameterValue = StringPool.ReadString(31752);
                        }

                        if (frm.secondAddressCheck.Checked)
                        {
                            if (frm.secondPortNumeric.Text != string.Empty)
                            {
                                cmdType.Parameters[StringPool.ReadString(14416)].CmdletParameterValue =
                                    string.Concat(frm.secondPortNumeric.Text, frm.secondaryServerCombo.Text);
                            }
                        }
                        else
                        {
                            cmdType.Parameters[StringPool.ReadString(14416)].CmdletParameterValue = StringPool.ReadString(31752);
                        }
                    }

                    // The value is scaled by the selected unit. With the small unit the text
                    // passes through unchanged. With the medium or large unit the text is parsed
                    // and multiplied by a factor from BlobReader, so "12" becomes 12 times that
                    // factor. If the combo text matches none of the three units, nothing is
                    // written.
                    if (!frm.firstParameterCheckBox.Checked)
                    {
                        if (frm.firstParameterValueBox.Text != string.Empty)
                        {
                            if (frm.firstParameterCombo.Text == UiResources.UnitSmall)
                            {
                                cmdType.Parameters[StringPool.ReadString(14303)].CmdletParameterValue =
                                    frm.firstParameterValueBox.Text;
                            }
                            else if (frm.firstParameterCombo.Text == UiResources.UnitMedium)
                            {
                                // If parsing fails, numericValue becomes 0, so "0" is written
                                // rather than the raw text.
                                int.TryParse(frm.firstParameterValueBox.Text, out numericValue);
                                numericValue *= BlobReader.ReadInt32(57012);
                                cmdType.Parameters[StringPool.ReadString(14303)].CmdletParameterValue = numericValue.ToString();
                            }
                            else if (frm.firstParameterCombo.Text == UiResources.UnitLarge)
                            {
                                int.TryParse(frm.firstParameterValueBox.Text, out numericValue);
                                numericValue *= BlobReader.ReadInt32(57016);
                                cmdType.Parameters[StringPool.ReadString(14303)].CmdletParameterValue = numericValue.ToString();
                            }
                        }

                        // These parameters are written only when the first parameter checkbox is
                        // clear and the executor is not IsExchangeOnline. Both conditions must
                        // hold.
                        if (!frm.powerShellExecutor.IsExchangeOnline)
                        {
                            if (frm.fifthParameterCheckBox.Checked)
                            {
                                if (frm.fifthParameterValue.Text != string.Empty)
                                {
                                    cmdType.Parameters[StringPool.ReadString(14486)].CmdletParameterValue =
                                        string.Concat(frm.fifthParameterValue.Text, frm.fifthParameterCombo.Text);
                                }
                            }
                            else
                            {
                                cmdType.Parameters[StringPool.ReadString(14486)].CmdletParameterValue = StringPool.ReadString(31752);
                            }

                            // Uses the same rule as the blocks above: number plus domain combo
                            // text when ticked, the shared pooled value when clear.
                            if (frm.secondaryEnabledCheck.Checked)
                            {
                                if (frm.fourthPortNumeric.Text != string.Empty)
                                {
                                    cmdType.Parameters[StringPool.ReadString(14543)].CmdletParameterValue =
                                        string.Concat(frm.fourthPortNumeric.Text, frm.secondaryDomainCombo.Text);
                                }
                            }
                            else
                            {
                                cmdType.Parameters[StringPool.ReadString(14543)].CmdletParameterValue = StringPool.ReadString(31752);
                            }

                            // Stored as a boolean, not as text, like the flags written near the
                            // top.
                            cmdType.Parameters[StringPool.ReadString(14244)].CmdletParameterValue = frm.firstAddressCheck.Checked;
                        }
                    }
                }
            }
            finally
            {
                // Runs even if a loading step or ShowDialog throws, so the form's resources are
                // released on every path.
                frm?.Dispose();
            }
            // Reached only when no exception occurred, because dialogResult is assigned inside the
            // try block.
            return dialogResult;
        }
    }
}
