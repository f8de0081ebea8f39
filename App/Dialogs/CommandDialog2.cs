/*
 * Shows a modal WinForms dialog that collects server URL, host, port, path, primary and secondary
 * server, user name, domain, additional server and password values, builds a cmdlet command from
 * them and runs it through a PowerShell executor. Prompt is the entry point. It checks the license
 * status, binds the executor for the connection URI, fills the domain list, shows the form, and
 * returns the server URL value when the shown result matches the expected one. The host, path,
 * port and format-checkbox handlers keep serverUrlTextBox in step, and the server URL handler then
 * derives the primary, secondary, user name and additional server fields from it. OkButton_Click
 * validates every field, assembles the parameters and hands the command to ExecuteCommand, whose
 * outcome or exception decides the DialogResult.
 */
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Models;

    /// <summary>
    /// The constructor is private, so only Prompt creates instances. The executor field must be set
    /// before any handler passes it to KeenHarborSingleton or Holder83, and Prompt does this before
    /// the form is shown.
    /// </summary>
    internal sealed class CommandDialog2:Form
    {
        /// <summary>
        /// Holds the command built by the most recent valid OK click; each such click replaces it
        /// instead of adding to it.
        /// </summary>
        private LordeTro.Shared.Domain.PowerShell.CmdletCommand currentCommand;
        /// <summary>
        /// Prompt sets this from TimerToken for the connection URI. ValidateFields and
        /// OkButton_Click branch on KeenHarborSingleton.IsActive for it, and ExecuteCommand and
        /// ProcessResults run and read through it.
        /// </summary>
        private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;

        /// <summary>
        /// Fixed at construction and passed to ExchangeHelpers.BuildConnectionUrl each time the
        /// server URL changes.
        /// </summary>
        private readonly bool isCloud;

        /// <summary>
        /// Receives every prompt, error and result message the dialog raises.
        /// </summary>
        private readonly IUserInteraction userInteraction;

        /// <summary>
        /// Owned by the form and disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label headerLabel;
        private Label subHeaderLabel;
        private Button okButton;
        private Button cancelButton;
        private GroupBox settingsGroupBox;
        private CheckBox optionCheckBox;
        private TextBox confirmPasswordTextBox;
        private Label confirmPasswordLabel;
        private ComboBox domainComboBox;
        private TextBox additionalServerTextBox;
        private Label additionalServerLabel;
        private TextBox passwordTextBox;
        private Label passwordLabel;
        private TextBox userNameTextBox;
        private TextBox serverUrlTextBox;
        private TextBox pathTextBox;
        private TextBox hostTextBox;
        private Label fieldLabel1;
        private Label fieldLabel2;
        private Label fieldLabel3;
        private Label fieldLabel4;
        private PictureBox infoPictureBox;
        private PictureBox passwordErrorIcon;
        private PictureBox userNameErrorIcon;
        private PictureBox serverUrlErrorIcon;
        private Label separatorLabel;
        private PictureBox additionalServerErrorIcon;
        private Label statusLabel;
        private CheckBox formatCheckBox;
        private TextBox portTextBox;
        private Label portLabel;
        private PictureBox secondaryServerErrorIcon;
        private TextBox secondaryServerTextBox;
        private Label secondaryServerLabel;
        private PictureBox primaryServerErrorIcon;
        private TextBox primaryServerTextBox;
        private Label primaryServerLabel;

        /// <summary>
        /// Private so that Prompt owns the lifetime; the using block there disposes the form.
        /// </summary>
        private CommandDialog2(bool isCloud, IUserInteraction userInteraction)
        {
            // Runs before InitializeComponent, so it acts on the form before any child control
            // exists.
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            InitializeComponent();
            this.userInteraction = userInteraction;
            this.isCloud = isCloud;
            // Runs after InitializeComponent, so this value overrides the text the designer code
            // assigned.
            this.headerLabel.Text = "";
            // Starts the domain list empty; Prompt fills it from PowerShell once the executor is
            // known.
            ExchangeHelpers.ClearComboBox(this.domainComboBox);
        }
        /// <summary>
        /// Returns null when the license is not activated or when the dialog result differs from
        /// the expected value. Otherwise it returns the server URL value read from serverUrlTextBox
        /// while the dialog still lives inside the using block.
        /// </summary>
        internal static string Prompt(IWin32Window owner, string connectionUri, bool isCloud, IUserInteraction userInteraction)
        {
            using(CommandDialog2 dialog = new CommandDialog2(isCloud, userInteraction))
            {
                // The license check comes after construction, so even a rejected call builds a
                // form and disposes it.
                if(InstanceHolder011.Invoke(LicenseManager.Instance.GetLicense())
                    != LicenseInfo.Status.Activated)
                {
                    return null;
                }
                // Must come before PopulateComboBoxFromPowerShell, which takes the active state of
                // this executor.
                dialog.executor = TimerToken.Get(connectionUri);
                ExchangeHelpers.PopulateComboBoxFromPowerShell(dialog.domainComboBox,
                    KeenHarborSingleton.IsActive(dialog.executor),
                    connectionUri);
                // optionCheckBox is changed only when the looked-up value matches; otherwise it
                // keeps its designer state.
                if((int)InstanceHolder1292.Invoke(isCloud, StringPool.ReadString(1836), StringPool.ReadString(1853)) == BlobReader.ReadInt32(1128))
                {
                    InstanceHolder056.Invoke(dialog.optionCheckBox, BlobReader.ReadInt32(1132) != 0);
                    Singleton29.Invoke(dialog.optionCheckBox, BlobReader.ReadInt32(1136) != 0);
                }
                // Both formatCheckBox calls look up the same two keys. The second call turns its
                // own match into 1 or 0 and compares that with the value at 1148. For example, a
                // match with 1144 gives 1, and the flag is true only if the value at 1148 is also
                // 1.
                InstanceHolder056.Invoke(dialog.formatCheckBox,
                    (int)InstanceHolder1292.Invoke(isCloud, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(1140));
                Singleton29.Invoke(dialog.formatCheckBox,
                    ((int)InstanceHolder1292.Invoke(isCloud, StringPool.ReadString(1902), StringPool.ReadString(1939)) == BlobReader.ReadInt32(1144) ? 1 : 0) == BlobReader.ReadInt32(1148));
                // Only a result equal to the stored DialogResult returns a URL; any other outcome,
                // including cancel, falls through to null.
                if(FernForgeSingleton.Invoke(dialog, owner) ==
                   (DialogResult)BlobReader.ReadInt32(1152))
                {
                    // Read before the using block disposes the dialog and its controls.
                    return FixedDirectoryHolder.Invoke(dialog.serverUrlTextBox);
                }
                return null;
            }
        }
        /// <summary>
        /// Every check runs even after one fails, so each error icon is refreshed on every call.
        /// The result starts from a blob flag, and each failing check overwrites it with another
        /// blob flag, so the last write decides the returned value.
        /// </summary>
        private bool ValidateFields()
        {
            var result = BlobReader.ReadInt32(1156) != 0;
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(serverUrlTextBox)))
            {
                Juggler.Invoke(serverUrlErrorIcon, BlobReader.ReadInt32(1160) != 0);
                result = BlobReader.ReadInt32(1164) != 0;
            }
            else
            {
                Juggler.Invoke(serverUrlErrorIcon, BlobReader.ReadInt32(1168) != 0);
            }
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(primaryServerTextBox)))
            {
                Juggler.Invoke(primaryServerErrorIcon, BlobReader.ReadInt32(1172) != 0);
                result = BlobReader.ReadInt32(1176) != 0;
            }
            else
            {
                Juggler.Invoke(primaryServerErrorIcon, BlobReader.ReadInt32(1180) != 0);
            }
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(secondaryServerTextBox)))
            {
                Juggler.Invoke(secondaryServerErrorIcon, BlobReader.ReadInt32(1184) != 0);
                result = BlobReader.ReadInt32(1188) != 0;
            }
            else
            {
                Juggler.Invoke(secondaryServerErrorIcon, BlobReader.ReadInt32(1192) != 0);
            }
            // The user name and domain check runs only when the executor is not active; in the
            // active case those fields are not validated here.
            if(!KeenHarborSingleton.IsActive(executor))
            {
                // Fails when either the user name or the domain value passes the BufferToken test;
                // the single user name icon covers both fields.
                if(BufferToken.Call(FixedDirectoryHolder.Invoke(userNameTextBox)) ||
                   BufferToken.Call(FixedDirectoryHolder.Invoke(domainComboBox)))
                {
                    Juggler.Invoke(userNameErrorIcon, BlobReader.ReadInt32(1196) != 0);
                    result = BlobReader.ReadInt32(1200) != 0;
                }
                else
                {
                    Juggler.Invoke(userNameErrorIcon, BlobReader.ReadInt32(1204) != 0);
                }
            }
            // When AmberLedgeSingleton rejects the additional server value, the user is asked
            // through SingletonHolder052. Only a false answer counts as a failure; a true answer
            // only sets the icon.
            if(!AmberLedgeSingleton.Call(FixedDirectoryHolder.Invoke(additionalServerTextBox)))
            {
                if(SingletonHolder052.Invoke(userInteraction, null,
                    DialogTitleProvider.Call(), (EventSeverity)BlobReader.ReadInt32(1208)))
                {
                    Juggler.Invoke(additionalServerErrorIcon, BlobReader.ReadInt32(1212) != 0);
                }
                else
                {
                    Juggler.Invoke(additionalServerErrorIcon, BlobReader.ReadInt32(1216) != 0);
                    result = BlobReader.ReadInt32(1220) != 0;
                }
            }
            else
            {
                Juggler.Invoke(additionalServerErrorIcon, BlobReader.ReadInt32(1224) != 0);
            }
            // InstanceHolder1442 tests the password against the confirmation value; when it
            // returns true, the password icon is set and the result is overwritten.
            if(InstanceHolder1442.Call(
                FixedDirectoryHolder.Invoke(passwordTextBox), FixedDirectoryHolder.Invoke(confirmPasswordTextBox)))
            {
                Juggler.Invoke(passwordErrorIcon, BlobReader.ReadInt32(1228) != 0);
                result = BlobReader.ReadInt32(1232) != 0;
            }
            else
            {
                Juggler.Invoke(passwordErrorIcon, BlobReader.ReadInt32(1236) != 0);
            }
            return result;
        }
        /// <summary>
        /// Called by ExecuteCommand after a run. The branch depends on what SingletonHolder139
        /// returns for the executor, not on the results argument.
        /// </summary>
        private void ProcessResults(ICollection<System.Management.Automation.PSObject> results)
        {
            if(SingletonHolder139.Invoke(executor) != null)
            {
                // Folds every item into one string by passing the running text, the item and the
                // SingletonHolder24 value to Holder58. With items a and b and separator s, message
                // becomes Holder58(Holder58("", a, s), b, s).
                string message = "";
                foreach(object item in SingletonHolder139.Invoke(executor))
                {
                    message = Holder58.Invoke(message,
                        item, SingletonHolder24.Invoke());
                }
                // The status label, group box and both buttons are reset before the DialogResult
                // is set and the message is shown. ExecuteCommand applies the same reset when it
                // catches an exception.
                Juggler.Invoke(statusLabel, BlobReader.ReadInt32(1240) != 0);
                Singleton29.Invoke(settingsGroupBox, BlobReader.ReadInt32(1244) != 0);
                Singleton29.Invoke(cancelButton, BlobReader.ReadInt32(1248) != 0);
                Singleton29.Invoke(okButton, BlobReader.ReadInt32(1252) != 0);
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(1256));
                CoreQueueHolder.Invoke(userInteraction, null, ChoiceBuilder.Call(
                    Holder122.Call(), message), (EventSeverity)BlobReader.ReadInt32(1260), BlobReader.ReadInt32(1264) != 0);
            }
            else
            {
                // This branch sets only the status label and the DialogResult, leaving the group
                // box and buttons as OkButton_Click left them, and then reports the Fluorite
                // message.
                Juggler.Invoke(this.statusLabel, BlobReader.ReadInt32(1268) != 0);
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(1272));
                CoreQueueHolder.Invoke(userInteraction, null, Fluorite.Call(),
                    (EventSeverity)BlobReader.ReadInt32(1276), BlobReader.ReadInt32(1280) != 0);
            }
        }
        /// <summary>
        /// Any exception from Holder83 or ProcessResults is caught and reported with its message
        /// key and the exception. The controls and DialogResult are then reset in the same way as
        /// the first branch of ProcessResults.
        /// </summary>
        private void ExecuteCommand(CmdletCommand command)
        {
            try
            {
                // Runs the command through the executor with a blob flag; the results go to
                // ProcessResults inside the same try block.
                var results = Holder83.Invoke(
                    executor, command, BlobReader.ReadInt32(1284) != 0);
                ProcessResults(results);
            }
            catch(Exception ex)
            {
                InstanceHolder0042.Invoke(userInteraction,
                    StringPool.ReadString(1974), ex, (EventSeverity)BlobReader.ReadInt32(1288));
                Juggler.Invoke(statusLabel, BlobReader.ReadInt32(1292) != 0);
                Singleton29.Invoke(settingsGroupBox, BlobReader.ReadInt32(1296) != 0);
                Singleton29.Invoke(cancelButton, BlobReader.ReadInt32(1300) != 0);
                Singleton29.Invoke(okButton, BlobReader.ReadInt32(1304) != 0);
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(1308));
            }
        }
        /// <summary>
        /// Every parameter must be added before ExecuteCommand runs, because that method receives
        /// currentCommand as it stands at that moment.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if(ValidateFields())
            {
                // The group box, buttons and status label are toggled before the command is built
                // and run; ExecuteCommand and ProcessResults set them back.
                Singleton29.Invoke(settingsGroupBox, BlobReader.ReadInt32(1312) != 0);
                Singleton29.Invoke(okButton, BlobReader.ReadInt32(1316) != 0);
                Singleton29.Invoke(cancelButton, BlobReader.ReadInt32(1320) != 0);
                Juggler.Invoke(statusLabel, BlobReader.ReadInt32(1324) != 0);
                // A new command is built on each click, so parameters from an earlier attempt do
                // not carry over.
                this.currentCommand = CmdletCommandFactory.Invoke(String.Empty, StringPool.ReadString(2017), StringPool.ReadString(2017), (ExchangeVersions)BlobReader.ReadInt32(1328));
                // Each parameter is written in the same three steps: Gorse on the command,
                // SingletonHolder432 with the key string, then SharedHolder100 with the value. The
                // server URL is always added.
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(1)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.serverUrlTextBox)));
                // With an active executor, only the combined user name and domain value is sent,
                // under one key. Otherwise that value goes under a different key, together with
                // the primary server and the optionCheckBox state.
                if(KeenHarborSingleton.IsActive(executor))
                {
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(
                            Gorse.Invoke(this.currentCommand), StringPool.ReadString(123)),
                        MainIndexHolder.Invoke(
                            ChoiceBuilder.Call(FixedDirectoryHolder.Invoke(this.userNameTextBox),
                                FixedDirectoryHolder.Invoke(this.domainComboBox))));
                }
                else
                {
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(
                            Gorse.Invoke(this.currentCommand), StringPool.ReadString(2042)),
                        MainIndexHolder.Invoke(
                            ChoiceBuilder.Call(FixedDirectoryHolder.Invoke(this.userNameTextBox),
                                FixedDirectoryHolder.Invoke(this.domainComboBox))));
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(
                            Gorse.Invoke(this.currentCommand), StringPool.ReadString(2077)),
                        MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox)));
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(
                            Gorse.Invoke(this.currentCommand), StringPool.ReadString(2106)),
                        InstanceHolder100.Invoke(optionCheckBox));
                }
                // These four parameters are added in both branches.
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(2155)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.additionalServerTextBox)));
                // The password goes through ExchangeHelpers.ToSecureString, unlike the other
                // values, which pass through MainIndexHolder.
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(106)),
                    ExchangeHelpers.ToSecureString(FixedDirectoryHolder.Invoke(passwordTextBox)));
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(2196)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.hostTextBox)));
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(2215)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.pathTextBox)));
                SharedHolder100.Invoke(
                    SingletonHolder432.Invoke(
                        Gorse.Invoke(this.currentCommand), StringPool.ReadString(2232)),
                    MainIndexHolder.Invoke(FixedDirectoryHolder.Invoke(this.secondaryServerTextBox)));
                ExecuteCommand(this.currentCommand);
            }
            else
            {
                // Invalid input leaves the command unbuilt. The user is told through
                // CoreQueueHolder, and the DialogResult is set from a blob value.
                CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(),
                    (EventSeverity)BlobReader.ReadInt32(1332), BlobReader.ReadInt32(1336) != 0);
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(1340));
            }
        }
        /// <summary>
        /// Rebuilds serverUrlTextBox from host, port and path. When the host value passes the
        /// BufferToken test, the path value is copied as it is. Otherwise formatCheckBox picks the
        /// argument order: unchecked gives host, port, path, and checked swaps host and path. A
        /// port that fails the BufferToken test selects the four-argument EagerHarborSingleton
        /// form; otherwise the three-argument BriskForgeSingleton form is used. Example: checked,
        /// host h, port p, path q gives EagerHarborSingleton(template, q, p, h).
        /// </summary>
        private void PathTextBox_Changed(object sender, EventArgs e)
        {
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(this.hostTextBox)))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox,
                    FixedDirectoryHolder.Invoke(pathTextBox));
                return;
            }
            if(!InstanceHolder100.Invoke(formatCheckBox))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                    FixedDirectoryHolder.Invoke(this.portTextBox))
                    ? EagerHarborSingleton.Call(StringPool.ReadString(2258),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.portTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox))
                    : BriskForgeSingleton.Call(StringPool.ReadString(2243),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox)));
                return;
            }
            InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                FixedDirectoryHolder.Invoke(this.portTextBox)) ? EagerHarborSingleton.Call(
                StringPool.ReadString(2258), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.portTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)) : BriskForgeSingleton.Call(
                StringPool.ReadString(2243), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)));
        }
        /// <summary>
        /// Mirrors PathTextBox_Changed. When the path value passes the BufferToken test, the host
        /// value is copied as it is; otherwise the same order and template rules apply.
        /// </summary>
        private void HostTextBox_Changed(object sender, EventArgs e)
        {
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(this.pathTextBox)))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox,
                    FixedDirectoryHolder.Invoke(this.hostTextBox));
                return;
            }
            if(!InstanceHolder100.Invoke(formatCheckBox))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                    FixedDirectoryHolder.Invoke(this.portTextBox))
                    ? EagerHarborSingleton.Call(StringPool.ReadString(2258),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.portTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox))
                    : BriskForgeSingleton.Call(StringPool.ReadString(2243),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox)));
                return;
            }
            InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                FixedDirectoryHolder.Invoke(this.portTextBox)) ? EagerHarborSingleton.Call(
                StringPool.ReadString(2258), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.portTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)) : BriskForgeSingleton.Call(
                StringPool.ReadString(2243), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)));
        }
        /// <summary>
        /// Does nothing while either path or host passes the BufferToken test, so a port edit on
        /// its own never writes serverUrlTextBox. Otherwise it applies the same rules as the host
        /// and path handlers.
        /// </summary>
        private void PortTextBox_Changed(object sender, EventArgs e)
        {
            if(BufferToken.Call(FixedDirectoryHolder.Invoke(this.pathTextBox))
                || BufferToken.Call(FixedDirectoryHolder.Invoke(this.hostTextBox)))
            {
                return;
            }
            if(!InstanceHolder100.Invoke(formatCheckBox))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                    FixedDirectoryHolder.Invoke(this.portTextBox))
                    ? EagerHarborSingleton.Call(StringPool.ReadString(2258),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.portTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox))
                    : BriskForgeSingleton.Call(StringPool.ReadString(2243),
                        FixedDirectoryHolder.Invoke(this.hostTextBox),
                        FixedDirectoryHolder.Invoke(this.pathTextBox)));
                return;
            }
            InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                FixedDirectoryHolder.Invoke(this.portTextBox)) ? EagerHarborSingleton.Call(
                StringPool.ReadString(2258), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.portTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)) : BriskForgeSingleton.Call(
                StringPool.ReadString(2243), FixedDirectoryHolder.Invoke(this.pathTextBox),
                FixedDirectoryHolder.Invoke(this.hostTextBox)));
        }
        /// <summary>
        /// For every close reason other than None, the DialogResult is overwritten with a blob
        /// value.
        /// </summary>
        private void Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(CloseReasonReader.Invoke(e) !=
               CloseReason.None)
            {
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(1344));
            }
        }
        /// <summary>
        /// Shared by several text boxes; a sender that is not a TextBox is ignored.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            if(textBox != null)
            {
                Holder56.Invoke(textBox);
            }
        }
        /// <summary>
        /// Performs the same rebuild as the text handlers but without their early exits. Toggling
        /// the box therefore rewrites serverUrlTextBox even when host or path passes the
        /// BufferToken test.
        /// </summary>
        private void FormatCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if(!InstanceHolder100.Invoke(formatCheckBox))
            {
                InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                    FixedDirectoryHolder.Invoke(portTextBox))
                    ? EagerHarborSingleton.Call(StringPool.ReadString(2258),
                        FixedDirectoryHolder.Invoke(hostTextBox),
                        FixedDirectoryHolder.Invoke(portTextBox),
                        FixedDirectoryHolder.Invoke(pathTextBox))
                    : BriskForgeSingleton.Call(StringPool.ReadString(2243),
                        FixedDirectoryHolder.Invoke(hostTextBox),
                        FixedDirectoryHolder.Invoke(pathTextBox)));
                return;
            }
            InstanceHolder1222.Invoke(serverUrlTextBox, !BufferToken.Call(
                FixedDirectoryHolder.Invoke(portTextBox)) ? EagerHarborSingleton.Call(
                StringPool.ReadString(2258), FixedDirectoryHolder.Invoke(pathTextBox),
                FixedDirectoryHolder.Invoke(portTextBox),
                FixedDirectoryHolder.Invoke(hostTextBox)) : BriskForgeSingleton.Call(
                StringPool.ReadString(2243), FixedDirectoryHolder.Invoke(pathTextBox),
                FixedDirectoryHolder.Invoke(hostTextBox)));
        }
        /// <summary>
        /// Derives the other fields from the server URL. When BuildConnectionUrl returns a value,
        /// that value is copied into primary, secondary and user name, the 2281 string is passed to
        /// Singleton41 against the user name, and past a length threshold the additional server
        /// field gets the value joined with another string. When BuildConnectionUrl returns null,
        /// the raw URL goes into primary and secondary.
        /// </summary>
        private void ServerUrlTextBox_Changed(object sender, EventArgs e)
        {
            string softGeneratedProperty = ExchangeHelpers.BuildConnectionUrl(isCloud, FixedDirectoryHolder.Invoke(hostTextBox),
                FixedDirectoryHolder.Invoke(portTextBox), FixedDirectoryHolder.Invoke(pathTextBox), FixedDirectoryHolder.Invoke(this.serverUrlTextBox));
            if(softGeneratedProperty != null)
            {
                InstanceHolder1222.Invoke(this.primaryServerTextBox, softGeneratedProperty);
                InstanceHolder1222.Invoke(this.secondaryServerTextBox, softGeneratedProperty);
                InstanceHolder1222.Invoke(this.userNameTextBox, softGeneratedProperty);
                InstanceHolder1222.Invoke(this.userNameTextBox,
                    Singleton41.Invoke(FixedDirectoryHolder.Invoke(this.userNameTextBox),
                        StringPool.ReadString(2281), ""));
                // Only values longer than the blob threshold fill the additional server field;
                // shorter ones leave its current text in place.
                if(SingletonHolder12.Invoke(softGeneratedProperty) > BlobReader.ReadInt32(1348))
                {
                    InstanceHolder1222.Invoke(this.additionalServerTextBox,
                        ChoiceBuilder.Call(softGeneratedProperty, StringPool.ReadString(2284)));
                    InstanceHolder1222.Invoke(this.additionalServerTextBox,
                        Singleton41.Invoke(FixedDirectoryHolder.Invoke(this.additionalServerTextBox),
                            StringPool.ReadString(2281), ""));
                }
            }
            else
            {
                InstanceHolder1222.Invoke(primaryServerTextBox, FixedDirectoryHolder.Invoke(serverUrlTextBox));
                InstanceHolder1222.Invoke(secondaryServerTextBox, FixedDirectoryHolder.Invoke(serverUrlTextBox));
            }
            // Primary runs Holder87 before Singleton41, while secondary runs Singleton41 before
            // Holder87, so the two fields are processed in different orders.
            InstanceHolder1222.Invoke(primaryServerTextBox,
                Holder87.Call(FixedDirectoryHolder.Invoke(primaryServerTextBox),
                    SingletonHolder080.Call(), SingletonHolder114.Call()));
            InstanceHolder1222.Invoke(this.primaryServerTextBox,
                Singleton41.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox),
                    StringPool.ReadString(2281), ""));
            InstanceHolder1222.Invoke(secondaryServerTextBox,
                Singleton41.Invoke(FixedDirectoryHolder.Invoke(secondaryServerTextBox),
                    StringPool.ReadString(2281), ""));
            InstanceHolder1222.Invoke(secondaryServerTextBox,
                Holder87.Call(
                    FixedDirectoryHolder.Invoke(secondaryServerTextBox),
                    CoralForgeSingleton.Call(), ""));

            // Each pass cuts a blob-given count of characters off the end while SingletonHolder062
            // still holds. The loop ends only when a cut makes that test false.
            while(SingletonHolder062.Invoke(
                 FixedDirectoryHolder.Invoke(this.primaryServerTextBox),
                 StringPool.ReadString(2287)))
            {
                InstanceHolder1222.Invoke(this.primaryServerTextBox,
                    SingletonHolder064.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox),
                        SingletonHolder12.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox)) - BlobReader.ReadInt32(1352)));
            }
            while(SingletonHolder062.Invoke(
                 FixedDirectoryHolder.Invoke(this.secondaryServerTextBox), StringPool.ReadString(2287)))
            {
                InstanceHolder1222.Invoke(this.secondaryServerTextBox,
                    SingletonHolder064.Invoke(FixedDirectoryHolder.Invoke(this.secondaryServerTextBox),
                        SingletonHolder12.Invoke(FixedDirectoryHolder.Invoke(this.secondaryServerTextBox)) - BlobReader.ReadInt32(1356)));
            }
        }
        /// <summary>
        /// Applies the same Singleton41 step and trailing cut to the primary box as
        /// ServerUrlTextBox_Changed, so manual edits end in the same form.
        /// </summary>
        private void PrimaryServerTextBox_Edited(object sender, EventArgs e)
        {
            InstanceHolder1222.Invoke(primaryServerTextBox, Singleton41.Invoke(
                FixedDirectoryHolder.Invoke(primaryServerTextBox),
                StringPool.ReadString(2281), ""));
            while(SingletonHolder062.Invoke(
                 FixedDirectoryHolder.Invoke(this.primaryServerTextBox),
                 StringPool.ReadString(2287)))
            {
                InstanceHolder1222.Invoke(this.primaryServerTextBox,
                    SingletonHolder064.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox),
                        SingletonHolder12.Invoke(FixedDirectoryHolder.Invoke(this.primaryServerTextBox)) - BlobReader.ReadInt32(1360)));
            }
        }
        /// <summary>
        /// Same as PrimaryServerTextBox_Edited but for the secondary server box; the cut count
        /// comes from its own blob entry.
        /// </summary>
        private void SecondaryServerTextBox_Edited(object sender, EventArgs e)
        {
            InstanceHolder1222.Invoke(secondaryServerTextBox,
                Singleton41.Invoke(FixedDirectoryHolder.Invoke(secondaryServerTextBox),
                    StringPool.ReadString(2281), ""));
            while(SingletonHolder062.Invoke(
                 FixedDirectoryHolder.Invoke(this.secondaryServerTextBox),
                 StringPool.ReadString(2287)))
            {
                InstanceHolder1222.Invoke(this.secondaryServerTextBox,
                    SingletonHolder064.Invoke(FixedDirectoryHolder.Invoke(this.secondaryServerTextBox),
                        SingletonHolder12.Invoke(FixedDirectoryHolder.Invoke(this.secondaryServerTextBox)) - BlobReader.ReadInt32(1364)));
            }
        }
        /// <summary>
        /// Load runs when the form is first shown, after Prompt has set the executor and the
        /// checkboxes, so InstanceHolder1064 sees that state.
        /// </summary>
        private void Dialog_Load(object sender, EventArgs e)
        {
            InstanceHolder1064.Call(this);
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then always passes the flag
        /// to GildedJettySingleton.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    InstanceHolder146.Invoke(components);
                }
            }
            GildedJettySingleton.Call(this, disposing);
        }
        /// <summary>
        /// Creates every control, then brackets the property setup: HollowJettySingleton runs on
        /// the group box and the form at the start, and InstanceHolder1212 and InstanceHolder046
        /// run at the end. Most fields go into settingsGroupBox, while the status label, buttons
        /// and group box go onto the form. The error icons start hidden or shown according to blob
        /// flags, the text and checkbox handlers are wired, and okButton and cancelButton are
        /// passed to InstanceHolder47 and CancelButtonSetter.
        /// </summary>
        private void InitializeComponent()
        {
            this.headerLabel = LazyIndexHolder.Call();
            this.subHeaderLabel = LazyIndexHolder.Call();
            this.okButton = Singleton40.Call();
            this.cancelButton = Singleton40.Call();
            this.settingsGroupBox = Singleton71.Call();
            this.primaryServerErrorIcon = PrimaryQueueHolder.Call();
            this.primaryServerTextBox = InstanceHolder0942.Call();
            this.primaryServerLabel = LazyIndexHolder.Call();
            this.secondaryServerErrorIcon = PrimaryQueueHolder.Call();
            this.secondaryServerTextBox = InstanceHolder0942.Call();
            this.secondaryServerLabel = LazyIndexHolder.Call();
            this.portTextBox = InstanceHolder0942.Call();
            this.portLabel = LazyIndexHolder.Call();
            this.formatCheckBox = SingletonHolder34.Call();
            this.additionalServerErrorIcon = PrimaryQueueHolder.Call();
            this.separatorLabel = LazyIndexHolder.Call();
            this.passwordErrorIcon = PrimaryQueueHolder.Call();
            this.userNameErrorIcon = PrimaryQueueHolder.Call();
            this.serverUrlErrorIcon = PrimaryQueueHolder.Call();
            this.infoPictureBox = PrimaryQueueHolder.Call();
            this.optionCheckBox = SingletonHolder34.Call();
            this.confirmPasswordTextBox = InstanceHolder0942.Call();
            this.confirmPasswordLabel = LazyIndexHolder.Call();
            this.domainComboBox = InstanceHolder1453.Call();
            this.additionalServerTextBox = InstanceHolder0942.Call();
            this.additionalServerLabel = LazyIndexHolder.Call();
            this.passwordTextBox = InstanceHolder0942.Call();
            this.passwordLabel = LazyIndexHolder.Call();
            this.userNameTextBox = InstanceHolder0942.Call();
            this.serverUrlTextBox = InstanceHolder0942.Call();
            this.pathTextBox = InstanceHolder0942.Call();
            this.hostTextBox = InstanceHolder0942.Call();
            this.fieldLabel1 = LazyIndexHolder.Call();
            this.fieldLabel2 = LazyIndexHolder.Call();
            this.fieldLabel3 = LazyIndexHolder.Call();
            this.fieldLabel4 = LazyIndexHolder.Call();
            this.statusLabel = LazyIndexHolder.Call();
            HollowJettySingleton.Call(this.settingsGroupBox);
            Holder07.Invoke(this.primaryServerErrorIcon);
            Holder07.Invoke(this.secondaryServerErrorIcon);
            Holder07.Invoke(this.additionalServerErrorIcon);
            Holder07.Invoke(this.passwordErrorIcon);
            Holder07.Invoke(this.userNameErrorIcon);
            Holder07.Invoke(this.serverUrlErrorIcon);
            Holder07.Invoke(this.infoPictureBox);
            HollowJettySingleton.Call(this);
            SharedHolder073.Invoke(this.headerLabel, BlobReader.ReadInt32(1368) != 0);
            SingletonHolder40.Invoke(this.headerLabel,
                InstanceHolder095.Call(StringPool.ReadString(731),
                    BlobReader.ReadSingle(1372), (FontStyle)BlobReader.ReadInt32(1376), (GraphicsUnit)BlobReader.ReadInt32(1380),
                    (byte)BlobReader.ReadInt32(1384)));
            Holder133.Invoke(this.headerLabel, new Point(BlobReader.ReadInt32(1388), BlobReader.ReadInt32(1392)));
            Bravo.Invoke(this.headerLabel, StringPool.ReadString(2290));
            IvoryAnchorSingleton.Invoke(this.headerLabel,
                new Size(BlobReader.ReadInt32(1396), BlobReader.ReadInt32(1400)));
            SingletonHolder039.Invoke(this.headerLabel, BlobReader.ReadInt32(1404));
            InstanceHolder1222.Invoke(this.headerLabel, StringPool.ReadString(2305));
            SharedHolder073.Invoke(this.subHeaderLabel, BlobReader.ReadInt32(1408) != 0);
            SingletonHolder40.Invoke(this.subHeaderLabel,
                InstanceHolder095.Call(StringPool.ReadString(731),
                    BlobReader.ReadSingle(1412), (FontStyle)BlobReader.ReadInt32(1416), (GraphicsUnit)BlobReader.ReadInt32(1420),
                    (byte)BlobReader.ReadInt32(1424)));
            Holder133.Invoke(this.subHeaderLabel, new Point(BlobReader.ReadInt32(1428), BlobReader.ReadInt32(1432)));
            Bravo.Invoke(this.subHeaderLabel, StringPool.ReadString(2330));
            IvoryAnchorSingleton.Invoke(this.subHeaderLabel,
                new Size(BlobReader.ReadInt32(1436), BlobReader.ReadInt32(1440)));
            SingletonHolder039.Invoke(this.subHeaderLabel, BlobReader.ReadInt32(1444));
            InstanceHolder1222.Invoke(this.subHeaderLabel, StringPool.ReadString(2357));
            Holder133.Invoke(this.okButton, new Point(BlobReader.ReadInt32(1448), BlobReader.ReadInt32(1452)));
            Bravo.Invoke(this.okButton, StringPool.ReadString(241));
            IvoryAnchorSingleton.Invoke(this.okButton,
                new Size(BlobReader.ReadInt32(1456), BlobReader.ReadInt32(1460)));
            SingletonHolder039.Invoke(this.okButton, BlobReader.ReadInt32(1464));
            InstanceHolder1222.Invoke(this.okButton, StringPool.ReadString(2380));
            ColumnMarker.Invoke(this.okButton, BlobReader.ReadInt32(1468) != 0);
            GumMarker.Invoke(this.okButton, this.OkButton_Click);
            InstanceHolder108.Invoke(this.cancelButton, (DialogResult)BlobReader.ReadInt32(1472));
            Holder133.Invoke(this.cancelButton, new Point(BlobReader.ReadInt32(1476), BlobReader.ReadInt32(1480)));
            Bravo.Invoke(this.cancelButton, StringPool.ReadString(2395));
            IvoryAnchorSingleton.Invoke(this.cancelButton,
                new Size(BlobReader.ReadInt32(1484), BlobReader.ReadInt32(1488)));
            SingletonHolder039.Invoke(this.cancelButton, BlobReader.ReadInt32(1492));
            InstanceHolder1222.Invoke(this.cancelButton, StringPool.ReadString(2420));
            ColumnMarker.Invoke(this.cancelButton, BlobReader.ReadInt32(1496) != 0);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.primaryServerErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.primaryServerTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.primaryServerLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.secondaryServerErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.secondaryServerTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.secondaryServerLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.portTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.portLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.formatCheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.additionalServerErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.separatorLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.passwordErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.userNameErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.serverUrlErrorIcon);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.headerLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.subHeaderLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.infoPictureBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.optionCheckBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.confirmPasswordTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.confirmPasswordLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.domainComboBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.additionalServerTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.additionalServerLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.passwordTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.passwordLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.userNameTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.serverUrlTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.pathTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.hostTextBox);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.fieldLabel1);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.fieldLabel2);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.fieldLabel3);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this.settingsGroupBox), this.fieldLabel4);
            Holder133.Invoke(this.settingsGroupBox, new Point(BlobReader.ReadInt32(1500), BlobReader.ReadInt32(1504)));
            Bravo.Invoke(this.settingsGroupBox, StringPool.ReadString(265));
            IvoryAnchorSingleton.Invoke(this.settingsGroupBox,
                new Size(BlobReader.ReadInt32(1508), BlobReader.ReadInt32(1512)));
            SingletonHolder039.Invoke(this.settingsGroupBox, BlobReader.ReadInt32(1516));
            SingletonHolder72.Invoke(this.settingsGroupBox, BlobReader.ReadInt32(1520) != 0);
            InstanceHolder31.Invoke(this.primaryServerErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.primaryServerErrorIcon, new Point(BlobReader.ReadInt32(1524), BlobReader.ReadInt32(1528)));
            Bravo.Invoke(this.primaryServerErrorIcon, StringPool.ReadString(2435));
            IvoryAnchorSingleton.Invoke(this.primaryServerErrorIcon,
                new Size(BlobReader.ReadInt32(1532), BlobReader.ReadInt32(1536)));
            InstanceHolder0182.Invoke(this.primaryServerErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1540));
            SingletonHolder21.Invoke(this.primaryServerErrorIcon, BlobReader.ReadInt32(1544));
            Singleton115.Invoke(this.primaryServerErrorIcon, BlobReader.ReadInt32(1548) != 0);
            ValueHolderI.Invoke(this.primaryServerErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.primaryServerErrorIcon, BlobReader.ReadInt32(1552) != 0);
            Holder133.Invoke(this.primaryServerTextBox, new Point(BlobReader.ReadInt32(1556), BlobReader.ReadInt32(1560)));
            LarkMarker.Invoke(this.primaryServerTextBox, BlobReader.ReadInt32(1564));
            Bravo.Invoke(this.primaryServerTextBox, StringPool.ReadString(2462));
            IvoryAnchorSingleton.Invoke(this.primaryServerTextBox,
                new Size(BlobReader.ReadInt32(1568), BlobReader.ReadInt32(1572)));
            SingletonHolder039.Invoke(this.primaryServerTextBox, BlobReader.ReadInt32(1576));
            TextChangedBinder.Invoke(this.primaryServerTextBox, this.TextBox_TextChanged);
            SingletonHolder058.Invoke(this.primaryServerTextBox, this.PrimaryServerTextBox_Edited);
            SharedHolder073.Invoke(this.primaryServerLabel, BlobReader.ReadInt32(1580) != 0);
            Holder133.Invoke(this.primaryServerLabel, new Point(BlobReader.ReadInt32(1584), BlobReader.ReadInt32(1588)));
            Bravo.Invoke(this.primaryServerLabel, StringPool.ReadString(2483));
            IvoryAnchorSingleton.Invoke(this.primaryServerLabel,
                new Size(BlobReader.ReadInt32(1592), BlobReader.ReadInt32(1596)));
            SingletonHolder039.Invoke(this.primaryServerLabel, BlobReader.ReadInt32(1600));
            InstanceHolder1222.Invoke(this.primaryServerLabel, StringPool.ReadString(2500));
            InstanceHolder31.Invoke(this.secondaryServerErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.secondaryServerErrorIcon, new Point(BlobReader.ReadInt32(1604), BlobReader.ReadInt32(1608)));
            Bravo.Invoke(this.secondaryServerErrorIcon, StringPool.ReadString(2565));
            IvoryAnchorSingleton.Invoke(this.secondaryServerErrorIcon,
                new Size(BlobReader.ReadInt32(1612), BlobReader.ReadInt32(1616)));
            InstanceHolder0182.Invoke(this.secondaryServerErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1620));
            SingletonHolder21.Invoke(this.secondaryServerErrorIcon, BlobReader.ReadInt32(1624));
            Singleton115.Invoke(this.secondaryServerErrorIcon, BlobReader.ReadInt32(1628) != 0);
            ValueHolderI.Invoke(this.secondaryServerErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.secondaryServerErrorIcon, BlobReader.ReadInt32(1632) != 0);
            Holder133.Invoke(this.secondaryServerTextBox, new Point(BlobReader.ReadInt32(1636), BlobReader.ReadInt32(1640)));
            LarkMarker.Invoke(this.secondaryServerTextBox, BlobReader.ReadInt32(1644));
            Bravo.Invoke(this.secondaryServerTextBox, StringPool.ReadString(2596));
            IvoryAnchorSingleton.Invoke(this.secondaryServerTextBox,
                new Size(BlobReader.ReadInt32(1648), BlobReader.ReadInt32(1652)));
            SingletonHolder039.Invoke(this.secondaryServerTextBox, BlobReader.ReadInt32(1656));
            TextChangedBinder.Invoke(this.secondaryServerTextBox, this.TextBox_TextChanged);
            SingletonHolder058.Invoke(this.secondaryServerTextBox, this.SecondaryServerTextBox_Edited);
            SharedHolder073.Invoke(this.secondaryServerLabel, BlobReader.ReadInt32(1660) != 0);
            Holder133.Invoke(this.secondaryServerLabel, new Point(BlobReader.ReadInt32(1664), BlobReader.ReadInt32(1668)));
            Bravo.Invoke(this.secondaryServerLabel, StringPool.ReadString(2621));
            IvoryAnchorSingleton.Invoke(this.secondaryServerLabel,
                new Size(BlobReader.ReadInt32(1672), BlobReader.ReadInt32(1676)));
            SingletonHolder039.Invoke(this.secondaryServerLabel, BlobReader.ReadInt32(1680));
            InstanceHolder1222.Invoke(this.secondaryServerLabel, StringPool.ReadString(2642));
            Holder133.Invoke(this.portTextBox, new Point(BlobReader.ReadInt32(1684), BlobReader.ReadInt32(1688)));
            Bravo.Invoke(this.portTextBox, StringPool.ReadString(2655));
            IvoryAnchorSingleton.Invoke(this.portTextBox,
                new Size(BlobReader.ReadInt32(1692), BlobReader.ReadInt32(1696)));
            SingletonHolder039.Invoke(this.portTextBox, BlobReader.ReadInt32(1700));
            SingletonHolder61.Invoke(this.portTextBox, this.PortTextBox_Changed);
            TextChangedBinder.Invoke(this.portTextBox, this.TextBox_TextChanged);
            SharedHolder073.Invoke(this.portLabel, BlobReader.ReadInt32(1704) != 0);
            Holder133.Invoke(this.portLabel, new Point(BlobReader.ReadInt32(1708), BlobReader.ReadInt32(1712)));
            Bravo.Invoke(this.portLabel, StringPool.ReadString(2686));
            IvoryAnchorSingleton.Invoke(this.portLabel,
                new Size(BlobReader.ReadInt32(1716), BlobReader.ReadInt32(1720)));
            SingletonHolder039.Invoke(this.portLabel, BlobReader.ReadInt32(1724));
            InstanceHolder1222.Invoke(this.portLabel, StringPool.ReadString(2713));
            SharedHolder073.Invoke(this.formatCheckBox, BlobReader.ReadInt32(1728) != 0);
            Holder133.Invoke(this.formatCheckBox, new Point(BlobReader.ReadInt32(1732), BlobReader.ReadInt32(1736)));
            Bravo.Invoke(this.formatCheckBox, StringPool.ReadString(2732));
            IvoryAnchorSingleton.Invoke(this.formatCheckBox,
                new Size(BlobReader.ReadInt32(1740), BlobReader.ReadInt32(1744)));
            SingletonHolder039.Invoke(this.formatCheckBox, BlobReader.ReadInt32(1748));
            InstanceHolder1222.Invoke(this.formatCheckBox, StringPool.ReadString(2767));
            ColumnMarker.Invoke(this.formatCheckBox, BlobReader.ReadInt32(1752) != 0);
            Holder88.Invoke(this.formatCheckBox, this.FormatCheckBox_CheckedChanged);
            InstanceHolder31.Invoke(this.additionalServerErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.additionalServerErrorIcon, new Point(BlobReader.ReadInt32(1756), BlobReader.ReadInt32(1760)));
            Bravo.Invoke(this.additionalServerErrorIcon, StringPool.ReadString(2838));
            IvoryAnchorSingleton.Invoke(this.additionalServerErrorIcon,
                new Size(BlobReader.ReadInt32(1764), BlobReader.ReadInt32(1768)));
            InstanceHolder0182.Invoke(this.additionalServerErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1772));
            SingletonHolder21.Invoke(this.additionalServerErrorIcon, BlobReader.ReadInt32(1776));
            Singleton115.Invoke(this.additionalServerErrorIcon, BlobReader.ReadInt32(1780) != 0);
            ValueHolderI.Invoke(this.additionalServerErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.additionalServerErrorIcon, BlobReader.ReadInt32(1784) != 0);
            InstanceHolder82.Invoke(this.separatorLabel, (BorderStyle)BlobReader.ReadInt32(1788));
            Holder133.Invoke(this.separatorLabel, new Point(BlobReader.ReadInt32(1792), BlobReader.ReadInt32(1796)));
            Bravo.Invoke(this.separatorLabel, StringPool.ReadString(2883));
            IvoryAnchorSingleton.Invoke(this.separatorLabel,
                new Size(BlobReader.ReadInt32(1800), BlobReader.ReadInt32(1804)));
            SingletonHolder039.Invoke(this.separatorLabel, BlobReader.ReadInt32(1808));
            InstanceHolder31.Invoke(this.passwordErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.passwordErrorIcon, new Point(BlobReader.ReadInt32(1812), BlobReader.ReadInt32(1816)));
            Bravo.Invoke(this.passwordErrorIcon, StringPool.ReadString(290));
            IvoryAnchorSingleton.Invoke(this.passwordErrorIcon,
                new Size(BlobReader.ReadInt32(1820), BlobReader.ReadInt32(1824)));
            InstanceHolder0182.Invoke(this.passwordErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1828));
            SingletonHolder21.Invoke(this.passwordErrorIcon, BlobReader.ReadInt32(1832));
            Singleton115.Invoke(this.passwordErrorIcon, BlobReader.ReadInt32(1836) != 0);
            ValueHolderI.Invoke(this.passwordErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.passwordErrorIcon, BlobReader.ReadInt32(1840) != 0);
            InstanceHolder31.Invoke(this.userNameErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.userNameErrorIcon, new Point(BlobReader.ReadInt32(1844), BlobReader.ReadInt32(1848)));
            Bravo.Invoke(this.userNameErrorIcon, StringPool.ReadString(542));
            IvoryAnchorSingleton.Invoke(this.userNameErrorIcon,
                new Size(BlobReader.ReadInt32(1852), BlobReader.ReadInt32(1856)));
            InstanceHolder0182.Invoke(this.userNameErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1860));
            SingletonHolder21.Invoke(this.userNameErrorIcon, BlobReader.ReadInt32(1864));
            Singleton115.Invoke(this.userNameErrorIcon, BlobReader.ReadInt32(1868) != 0);
            ValueHolderI.Invoke(this.userNameErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.userNameErrorIcon, BlobReader.ReadInt32(1872) != 0);
            InstanceHolder31.Invoke(this.serverUrlErrorIcon, DefaultAnchorProvider.Call());
            Holder133.Invoke(this.serverUrlErrorIcon, new Point(BlobReader.ReadInt32(1876), BlobReader.ReadInt32(1880)));
            Bravo.Invoke(this.serverUrlErrorIcon, StringPool.ReadString(2902));
            IvoryAnchorSingleton.Invoke(this.serverUrlErrorIcon,
                new Size(BlobReader.ReadInt32(1884), BlobReader.ReadInt32(1888)));
            InstanceHolder0182.Invoke(this.serverUrlErrorIcon, (PictureBoxSizeMode)BlobReader.ReadInt32(1892));
            SingletonHolder21.Invoke(this.serverUrlErrorIcon, BlobReader.ReadInt32(1896));
            Singleton115.Invoke(this.serverUrlErrorIcon, BlobReader.ReadInt32(1900) != 0);
            ValueHolderI.Invoke(this.serverUrlErrorIcon, StringPool.ReadString(327));
            Juggler.Invoke(this.serverUrlErrorIcon, BlobReader.ReadInt32(1904) != 0);
            InstanceHolder31.Invoke(this.infoPictureBox, Harness.Call());
            Holder133.Invoke(this.infoPictureBox, new Point(BlobReader.ReadInt32(1908), BlobReader.ReadInt32(1912)));
            Bravo.Invoke(this.infoPictureBox, StringPool.ReadString(2931));
            IvoryAnchorSingleton.Invoke(this.infoPictureBox,
                new Size(BlobReader.ReadInt32(1916), BlobReader.ReadInt32(1920)));
            InstanceHolder0182.Invoke(this.infoPictureBox, (PictureBoxSizeMode)BlobReader.ReadInt32(1924));
            SingletonHolder21.Invoke(this.infoPictureBox, BlobReader.ReadInt32(1928));
            Singleton115.Invoke(this.infoPictureBox, BlobReader.ReadInt32(1932) != 0);
            SharedHolder073.Invoke(this.optionCheckBox, BlobReader.ReadInt32(1936) != 0);
            Holder133.Invoke(this.optionCheckBox, new Point(BlobReader.ReadInt32(1940), BlobReader.ReadInt32(1944)));
            Bravo.Invoke(this.optionCheckBox, StringPool.ReadString(2964));
            IvoryAnchorSingleton.Invoke(this.optionCheckBox,
                new Size(BlobReader.ReadInt32(1948), BlobReader.ReadInt32(1952)));
            SingletonHolder039.Invoke(this.optionCheckBox, BlobReader.ReadInt32(1956));
            InstanceHolder1222.Invoke(this.optionCheckBox, StringPool.ReadString(3007));
            ColumnMarker.Invoke(this.optionCheckBox, BlobReader.ReadInt32(1960) != 0);
            Holder133.Invoke(this.confirmPasswordTextBox, new Point(BlobReader.ReadInt32(1964), BlobReader.ReadInt32(1968)));
            LarkMarker.Invoke(this.confirmPasswordTextBox, BlobReader.ReadInt32(1972));
            Bravo.Invoke(this.confirmPasswordTextBox, StringPool.ReadString(344));
            BaseCacheHolder.Invoke(this.confirmPasswordTextBox, (char)BlobReader.ReadInt32(1976));
            IvoryAnchorSingleton.Invoke(this.confirmPasswordTextBox,
                new Size(BlobReader.ReadInt32(1980), BlobReader.ReadInt32(1984)));
            SingletonHolder039.Invoke(this.confirmPasswordTextBox, BlobReader.ReadInt32(1988));
            SharedHolder008.Invoke(this.confirmPasswordTextBox, BlobReader.ReadInt32(1992) != 0);
            TextChangedBinder.Invoke(this.confirmPasswordTextBox, this.TextBox_TextChanged);
            SharedHolder073.Invoke(this.confirmPasswordLabel, BlobReader.ReadInt32(1996) != 0);
            Holder133.Invoke(this.confirmPasswordLabel, new Point(BlobReader.ReadInt32(2000), BlobReader.ReadInt32(2004)));
            Bravo.Invoke(this.confirmPasswordLabel, StringPool.ReadString(389));
            IvoryAnchorSingleton.Invoke(this.confirmPasswordLabel,
                new Size(BlobReader.ReadInt32(2008), BlobReader.ReadInt32(2012)));
            SingletonHolder039.Invoke(this.confirmPasswordLabel, BlobReader.ReadInt32(2016));
            InstanceHolder1222.Invoke(this.confirmPasswordLabel, StringPool.ReadString(430));
            Holder94.Invoke(this.domainComboBox, BlobReader.ReadInt32(2020) != 0);
            Holder133.Invoke(this.domainComboBox, new Point(BlobReader.ReadInt32(2024), BlobReader.ReadInt32(2028)));
            Bravo.Invoke(this.domainComboBox, StringPool.ReadString(569));
            IvoryAnchorSingleton.Invoke(this.domainComboBox,
                new Size(BlobReader.ReadInt32(2032), BlobReader.ReadInt32(2036)));
            SingletonHolder039.Invoke(this.domainComboBox, BlobReader.ReadInt32(2040));
            Holder133.Invoke(this.additionalServerTextBox, new Point(BlobReader.ReadInt32(2044), BlobReader.ReadInt32(2048)));
            LarkMarker.Invoke(this.additionalServerTextBox, BlobReader.ReadInt32(2052));
            Bravo.Invoke(this.additionalServerTextBox, StringPool.ReadString(3090));
            IvoryAnchorSingleton.Invoke(this.additionalServerTextBox,
                new Size(BlobReader.ReadInt32(2056), BlobReader.ReadInt32(2060)));
            SingletonHolder039.Invoke(this.additionalServerTextBox, BlobReader.ReadInt32(2064));
            TextChangedBinder.Invoke(this.additionalServerTextBox, this.TextBox_TextChanged);
            SharedHolder073.Invoke(this.additionalServerLabel, BlobReader.ReadInt32(2068) != 0);
            Holder133.Invoke(this.additionalServerLabel, new Point(BlobReader.ReadInt32(2072), BlobReader.ReadInt32(2076)));
            Bravo.Invoke(this.additionalServerLabel, StringPool.ReadString(3129));
            IvoryAnchorSingleton.Invoke(this.additionalServerLabel,
                new Size(BlobReader.ReadInt32(2080), BlobReader.ReadInt32(2084)));
            SingletonHolder039.Invoke(this.additionalServerLabel, BlobReader.ReadInt32(2088));
            InstanceHolder1222.Invoke(this.additionalServerLabel, StringPool.ReadString(3164));
            Holder133.Invoke(this.passwordTextBox, new Point(BlobReader.ReadInt32(2092), BlobReader.ReadInt32(2096)));
            LarkMarker.Invoke(this.passwordTextBox, BlobReader.ReadInt32(2100));
            Bravo.Invoke(this.passwordTextBox, StringPool.ReadString(465));
            BaseCacheHolder.Invoke(this.passwordTextBox, (char)BlobReader.ReadInt32(2104));
            IvoryAnchorSingleton.Invoke(this.passwordTextBox,
                new Size(BlobReader.ReadInt32(2108), BlobReader.ReadInt32(2112)));
            SingletonHolder039.Invoke(this.passwordTextBox, BlobReader.ReadInt32(2116));
            SharedHolder008.Invoke(this.passwordTextBox, BlobReader.ReadInt32(2120) != 0);
            TextChangedBinder.Invoke(this.passwordTextBox, this.TextBox_TextChanged);
            SharedHolder073.Invoke(this.passwordLabel, BlobReader.ReadInt32(2124) != 0);
            Holder133.Invoke(this.passwordLabel, new Point(BlobReader.ReadInt32(2128), BlobReader.ReadInt32(2132)));
            Bravo.Invoke(this.passwordLabel, StringPool.ReadString(496));
            IvoryAnchorSingleton.Invoke(this.passwordLabel,
                new Size(BlobReader.ReadInt32(2136), BlobReader.ReadInt32(2140)));
            SingletonHolder039.Invoke(this.passwordLabel, BlobReader.ReadInt32(2144));
            InstanceHolder1222.Invoke(this.passwordLabel, StringPool.ReadString(523));
            Holder133.Invoke(this.userNameTextBox, new Point(BlobReader.ReadInt32(2148), BlobReader.ReadInt32(2152)));
            LarkMarker.Invoke(this.userNameTextBox, BlobReader.ReadInt32(2156));
            Bravo.Invoke(this.userNameTextBox, StringPool.ReadString(592));
            IvoryAnchorSingleton.Invoke(this.userNameTextBox,
                new Size(BlobReader.ReadInt32(2160), BlobReader.ReadInt32(2164)));
            SingletonHolder039.Invoke(this.userNameTextBox, BlobReader.ReadInt32(2168));
            TextChangedBinder.Invoke(this.userNameTextBox, this.TextBox_TextChanged);
            Holder133.Invoke(this.serverUrlTextBox, new Point(BlobReader.ReadInt32(2172), BlobReader.ReadInt32(2176)));
            LarkMarker.Invoke(this.serverUrlTextBox, BlobReader.ReadInt32(2180));
            Bravo.Invoke(this.serverUrlTextBox, StringPool.ReadString(3193));
            IvoryAnchorSingleton.Invoke(this.serverUrlTextBox,
                new Size(BlobReader.ReadInt32(2184), BlobReader.ReadInt32(2188)));
            SingletonHolder039.Invoke(this.serverUrlTextBox, BlobReader.ReadInt32(2192));
            SingletonHolder61.Invoke(this.serverUrlTextBox, this.ServerUrlTextBox_Changed);
            TextChangedBinder.Invoke(this.serverUrlTextBox, this.TextBox_TextChanged);
            Holder133.Invoke(this.pathTextBox, new Point(BlobReader.ReadInt32(2196), BlobReader.ReadInt32(2200)));
            LarkMarker.Invoke(this.pathTextBox, BlobReader.ReadInt32(2204));
            Bravo.Invoke(this.pathTextBox, StringPool.ReadString(3216));
            IvoryAnchorSingleton.Invoke(this.pathTextBox,
                new Size(BlobReader.ReadInt32(2208), BlobReader.ReadInt32(2212)));
            SingletonHolder039.Invoke(this.pathTextBox, BlobReader.ReadInt32(2216));
            SingletonHolder61.Invoke(this.pathTextBox, this.PathTextBox_Changed);
            TextChangedBinder.Invoke(this.pathTextBox, this.TextBox_TextChanged);
            Holder133.Invoke(this.hostTextBox, new Point(BlobReader.ReadInt32(2220), BlobReader.ReadInt32(2224)));
            LarkMarker.Invoke(this.hostTextBox, BlobReader.ReadInt32(2228));
            Bravo.Invoke(this.hostTextBox, StringPool.ReadString(3247));
            IvoryAnchorSingleton.Invoke(this.hostTextBox,
                new Size(BlobReader.ReadInt32(2232), BlobReader.ReadInt32(2236)));
            SingletonHolder039.Invoke(this.hostTextBox, BlobReader.ReadInt32(2240));
            SingletonHolder61.Invoke(this.hostTextBox, this.HostTextBox_Changed);
            TextChangedBinder.Invoke(this.hostTextBox, this.TextBox_TextChanged);
            SharedHolder073.Invoke(this.fieldLabel1, BlobReader.ReadInt32(2244) != 0);
            Holder133.Invoke(this.fieldLabel1, new Point(BlobReader.ReadInt32(2248), BlobReader.ReadInt32(2252)));
            Bravo.Invoke(this.fieldLabel1, StringPool.ReadString(613));
            IvoryAnchorSingleton.Invoke(this.fieldLabel1,
                new Size(BlobReader.ReadInt32(2256), BlobReader.ReadInt32(2260)));
            SingletonHolder039.Invoke(this.fieldLabel1, BlobReader.ReadInt32(2264));
            InstanceHolder1222.Invoke(this.fieldLabel1, StringPool.ReadString(3280));
            SharedHolder073.Invoke(this.fieldLabel2, BlobReader.ReadInt32(2268) != 0);
            Holder133.Invoke(this.fieldLabel2, new Point(BlobReader.ReadInt32(2272), BlobReader.ReadInt32(2276)));
            Bravo.Invoke(this.fieldLabel2, StringPool.ReadString(3325));
            IvoryAnchorSingleton.Invoke(this.fieldLabel2,
                new Size(BlobReader.ReadInt32(2280), BlobReader.ReadInt32(2284)));
            SingletonHolder039.Invoke(this.fieldLabel2, BlobReader.ReadInt32(2288));
            InstanceHolder1222.Invoke(this.fieldLabel2, StringPool.ReadString(3344));
            SharedHolder073.Invoke(this.fieldLabel3, BlobReader.ReadInt32(2292) != 0);
            Holder133.Invoke(this.fieldLabel3, new Point(BlobReader.ReadInt32(2296), BlobReader.ReadInt32(2300)));
            Bravo.Invoke(this.fieldLabel3, StringPool.ReadString(3355));
            IvoryAnchorSingleton.Invoke(this.fieldLabel3,
                new Size(BlobReader.ReadInt32(2304), BlobReader.ReadInt32(2308)));
            SingletonHolder039.Invoke(this.fieldLabel3, BlobReader.ReadInt32(2312));
            InstanceHolder1222.Invoke(this.fieldLabel3, StringPool.ReadString(3382));
            SharedHolder073.Invoke(this.fieldLabel4, BlobReader.ReadInt32(2316) != 0);
            Holder133.Invoke(this.fieldLabel4, new Point(BlobReader.ReadInt32(2320), BlobReader.ReadInt32(2324)));
            Bravo.Invoke(this.fieldLabel4, StringPool.ReadString(3403));
            IvoryAnchorSingleton.Invoke(this.fieldLabel4,
                new Size(BlobReader.ReadInt32(2328), BlobReader.ReadInt32(2332)));
            SingletonHolder039.Invoke(this.fieldLabel4, BlobReader.ReadInt32(2336));
            InstanceHolder1222.Invoke(this.fieldLabel4, StringPool.ReadString(3432));
            SharedHolder073.Invoke(this.statusLabel, BlobReader.ReadInt32(2340) != 0);
            Holder133.Invoke(this.statusLabel, new Point(BlobReader.ReadInt32(2344), BlobReader.ReadInt32(2348)));
            Bravo.Invoke(this.statusLabel, StringPool.ReadString(3455));
            IvoryAnchorSingleton.Invoke(this.statusLabel,
                new Size(BlobReader.ReadInt32(2352), BlobReader.ReadInt32(2356)));
            SingletonHolder039.Invoke(this.statusLabel, BlobReader.ReadInt32(2360));
            InstanceHolder1222.Invoke(this.statusLabel, StringPool.ReadString(3486));
            Juggler.Invoke(this.statusLabel, BlobReader.ReadInt32(2364) != 0);
            InstanceHolder47.Call(this, this.okButton);
            InstanceHolder1184.Call(this, new SizeF(BlobReader.ReadSingle(2368), BlobReader.ReadSingle(2372)));
            InstanceHolder0422.Call(this, (AutoScaleMode)BlobReader.ReadInt32(2376));
            CancelButtonSetter.Call(this, this.cancelButton);
            Vermeil.Call(this, new Size(BlobReader.ReadInt32(2380), BlobReader.ReadInt32(2384)));
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.statusLabel);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.okButton);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.cancelButton);
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(this), this.settingsGroupBox);
            InstanceHolder0883.Call(this, (FormBorderStyle)BlobReader.ReadInt32(2388));
            Quenselite.Call(this, BlobReader.ReadInt32(2392) != 0);
            GildedEmberSingleton.Call(this, BlobReader.ReadInt32(2396) != 0);
            Bravo.Invoke(this, StringPool.ReadString(3549));
            SingletonHolder013.Call(this, BlobReader.ReadInt32(2400) != 0);
            Channel.Call(this, (SizeGripStyle)BlobReader.ReadInt32(2404));
            StartPositionSetter.Call(this, (FormStartPosition)BlobReader.ReadInt32(2408));
            InstanceHolder1222.Invoke(this, StringPool.ReadString(3572));
            SingletonHolder50.Call(this, this.Dialog_FormClosing);
            InstanceHolder1002.Call(this, this.Dialog_Load);
            InstanceHolder1212.Call(this.settingsGroupBox, BlobReader.ReadInt32(2412) != 0);
            InstanceHolder046.Call(this.settingsGroupBox);
            ChildControlsRemover.Invoke(this.primaryServerErrorIcon);
            ChildControlsRemover.Invoke(this.secondaryServerErrorIcon);
            ChildControlsRemover.Invoke(this.additionalServerErrorIcon);
            ChildControlsRemover.Invoke(this.passwordErrorIcon);
            ChildControlsRemover.Invoke(this.userNameErrorIcon);
            ChildControlsRemover.Invoke(this.serverUrlErrorIcon);
            ChildControlsRemover.Invoke(this.infoPictureBox);
            InstanceHolder1212.Call(this, BlobReader.ReadInt32(2416) != 0);
            InstanceHolder046.Call(this);
        }
    }
}
