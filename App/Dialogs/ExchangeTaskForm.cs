/*
 * Modal dialog that collects options for a cmdlet command about one Exchange object.
 * ShowExchangeTaskDialog builds the form, fills the object label and the running checkbox, and
 * shows it. When the returned result matches a stored value and radCustom is checked, it writes
 * the chosen switches, the browsed target and the parameter flag into the command. The five switch
 * checkboxes feed selectedSwitches through one shared handler. The Browse button fills lblTarget,
 * whose Tag, not Text, is the value passed on. chkIsRunning is mirrored into the static
 * ExchangeTasksForm2.IsRunning both at start and on every change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTaskForm : Form
    {
        /// <summary>
        /// Assigned in ShowExchangeTaskDialog before ShowDialog, so btnBrowse_Click can build its
        /// searcher from it.
        /// </summary>
        private IExchangeConnection commandSource;
        private readonly IUserInteraction userInteraction;
        /// <summary>
        /// Holds the captions of the checked switch checkboxes, since each string added equals that
        /// checkbox's designer Text. It is added to on check and removed from on uncheck, and it
        /// starts empty.
        /// </summary>
        private readonly List<string> selectedSwitches = new List<string>();

        private ExchangeTaskForm(IUserInteraction interaction)
        {
            // Runs before InitializeComponent, so it acts on the form before any child controls
            // exist.
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            InitializeComponent();
            this.userInteraction = interaction;
            // Set after InitializeComponent, so it replaces the caption the designer assigned.
            this.Text = InstanceHolder67.Invoke();
        }

        internal static DialogResult ShowExchangeTaskDialog(IWin32Window owner, IExchangeObject exchangeObject, CmdletCommand command, IExchangeConnection connection, bool allowChangingConnection, IUserInteraction interaction)
        {
            ExchangeTaskForm form = new ExchangeTaskForm(interaction);
            try
            {
                form.lblObject.Text = SharedHolder126.Invoke(exchangeObject);
                // The checkbox state comes from comparing the helper's returned value with a
                // stored constant.
                form.chkIsRunning.Checked = (int)InstanceHolder1292.Invoke(allowChangingConnection, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(35872);
                // Setting Checked raises CheckedChanged only when the value actually changes, so
                // the static is copied here explicitly as well.
                ExchangeTasksForm2.IsRunning = form.chkIsRunning.Checked;
                // The connection must be in place before ShowDialog, because the Browse handler
                // uses it while the dialog is open.
                form.commandSource = connection;
                DialogResult dialogResult = form.ShowDialog(owner);
                // Any other result returns without touching the command.
                if ((int)dialogResult == BlobReader.ReadInt32(35876))
                {
                    if (form.radCustom.Checked)
                    {
                        // Switches are written only when more than a stored threshold of them are
                        // selected.
                        if (form.selectedSwitches.Count > BlobReader.ReadInt32(35880))
                        {
                            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19835)), Singleton92.Invoke(form.selectedSwitches));
                        }
                        // The target is written from lblTarget.Tag, not from the displayed Text,
                        // and both values must pass the check.
                        if (!BufferToken.Call(form.lblTarget.Text))
                        {
                            if (!BufferToken.Call(Quince.Invoke(form.lblTarget.Tag)))
                            {
                                SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(1113)), Quince.Invoke(form.lblTarget.Tag));
                            }
                        }
                        // Written whenever radCustom is checked, whether or not switches or a
                        // target were applied.
                        SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(19891)), form.chkParameter.Checked);
                    }
                }
                return dialogResult;
            }
            finally
            {
                if (form != null)
                {
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// Begins from a stored default. Each failing check shows its warning icon and overwrites
        /// the result. Both checks run, so both icons update on one click. When radCustom is
        /// unchecked, the default is returned and the icons are left as they are.
        /// </summary>
        private bool ValidateInput()
        {
            bool result = BlobReader.ReadInt32(35884) != 0;
            if (radCustom.Checked)
            {
                if (BufferToken.Call(lblTarget.Text))
                {
                    picTargetWarning.Visible = BlobReader.ReadInt32(35888) != 0;
                    result = BlobReader.ReadInt32(35892) != 0;
                }
                else
                {
                    picTargetWarning.Visible = BlobReader.ReadInt32(35896) != 0;
                }
                // Reads the checkboxes directly rather than selectedSwitches.
                if (!chkSwitch5.Checked
                    && !chkSwitch3.Checked
                    && !chkSwitch4.Checked
                    && !chkSwitch2.Checked
                    && !chkSwitch1.Checked)
                {
                    picSwitchesWarning.Visible = BlobReader.ReadInt32(35900) != 0;
                    result = BlobReader.ReadInt32(35904) != 0;
                }
                else
                {
                    picSwitchesWarning.Visible = BlobReader.ReadInt32(35908) != 0;
                }
            }
            return result;
        }

        private void chkIsRunning_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = chkIsRunning.Checked;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateInput())
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(35912);
                return;
            }
            // Reports the failure through userInteraction before setting the fallback result.
            CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), (EventSeverity)BlobReader.ReadInt32(35916), BlobReader.ReadInt32(35920) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(35924);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing is delegated to the shared confirmation helper with this form's interaction
            // service.
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Browse stays disabled while the search dialog is open and is enabled again
            // afterwards.
            btnBrowse.Enabled = BlobReader.ReadInt32(35928) != 0;
            List<RecipientType> recipientTypes = new List<RecipientType>();
            // Limits the search to three recipient types.
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(35932));
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(35936));
            recipientTypes.Add((RecipientType)BlobReader.ReadInt32(35940));
            IObjectSearcher searcher = Fern.Invoke(commandSource, recipientTypes);
            IObjectSearchResult searchResult = HollowGroveSingleton.Call(this, searcher, BlobReader.ReadInt32(35944) != 0, null);
            if (searchResult != null)
            {
                string objectName = ObjectNameAccessor.Invoke(searchResult);
                string objectKind = InstanceHolder25.Call(LazyRosterHolder.Invoke(searchResult));
                // For the matching kind, Text and Tag both get the same built value. Otherwise Tag
                // takes a value derived from the result and Text shows only the name.
                if (objectKind == StringPool.ReadString(19911))
                {
                    lblTarget.Text = ChoiceBuilder.Call(InstanceHolder1334.Call(), objectName);
                    lblTarget.Tag = ChoiceBuilder.Call(InstanceHolder1334.Call(), objectName);
                }
                else
                {
                    lblTarget.Tag = LunarAnchorSingleton.Invoke(searchResult);
                    lblTarget.Text = objectName;
                }
            }
            btnBrowse.Enabled = BlobReader.ReadInt32(35948) != 0;
        }

        private void ExchangeTaskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close reported with CloseReason.None skips the confirmation. Any other reason,
            // such as the title-bar close button, goes through ConfirmAndClose.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void chkSwitch_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all five switch checkboxes. The sender is matched by its control Name, and
            // any unrecognised name leaves the list unchanged.
            CheckBox cb = sender as CheckBox;
            if (cb == null)
            {
                return;
            }
            string name = cb.Name;
            if (cb.Checked)
            {
                if (name == StringPool.ReadString(19960))
                {
                    selectedSwitches.Add(StringPool.ReadString(20167));
                }
                else if (name == StringPool.ReadString(19997))
                {
                    selectedSwitches.Add(StringPool.ReadString(20188));
                }
                else if (name == StringPool.ReadString(20034))
                {
                    selectedSwitches.Add(StringPool.ReadString(20209));
                }
                else if (name == StringPool.ReadString(20083))
                {
                    selectedSwitches.Add(StringPool.ReadString(20242));
                }
                else if (name == StringPool.ReadString(20128))
                {
                    selectedSwitches.Add(StringPool.ReadString(20271));
                }
            }
            else
            {
                if (name == StringPool.ReadString(19960))
                {
                    selectedSwitches.Remove(StringPool.ReadString(20167));
                }
                else if (name == StringPool.ReadString(19997))
                {
                    selectedSwitches.Remove(StringPool.ReadString(20188));
                }
                else if (name == StringPool.ReadString(20034))
                {
                    selectedSwitches.Remove(StringPool.ReadString(20209));
                }
                else if (name == StringPool.ReadString(20083))
                {
                    selectedSwitches.Remove(StringPool.ReadString(20242));
                }
                else if (name == StringPool.ReadString(20128))
                {
                    selectedSwitches.Remove(StringPool.ReadString(20271));
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Reads a value from the window creation parameters, ORs in a stored bit mask and
                // writes it back before the handle is created.
                SingletonHolder073.Invoke(createParams, FixedLedgerHolder.Invoke(createParams) | BlobReader.ReadInt32(35952));
                return createParams;
            }
        }

        private void ExchangeTaskForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The same topic is shown for the title-bar help button and for the key handled in
            // ProcessCmdKey.
            string topic = StringPool.ReadString(16174);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // On the stored key, help opens. The returned flag tells WinForms whether that key
            // counts as handled, and every other key goes to the base class.
            if ((int)keyData == BlobReader.ReadInt32(35956))
            {
                ExchangeTaskForm_HelpButtonClicked(null, null);
                return BlobReader.ReadInt32(35960) != 0;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
