/*
 * Fills a domain combo from a PowerShell search, and when a domain is chosen, runs a second search
 * to fill the item combo. Its command comes from a pooled template with a pooled token replaced by
 * the chosen domain text. The static ShowDialog builds the dialog and seeds a label and checkbox.
 * It then shows the dialog modally, and only on an OK result copies the chosen item, length and
 * checked options into the cmdlet's parameters, always disposing the dialog afterwards. OK is set
 * by the Reset-named button's handler, which keeps the dialog open while no item is picked. The
 * complexity checkbox copies its state into the shared static ExchangeTasksForm2.IsRunning, both
 * at setup and on every change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Dialog to pick an item found by a PowerShell search and pass it to a cmdlet
    /// </summary>
    internal sealed partial class ItemPickerDialog : Form
    {
        /// <summary>
        /// Holds the caller's domain argument as given; each second search on a domain change is
        /// run against it.
        /// </summary>
        private string unescapedDomainName;
        private readonly IUserInteraction userInteraction;

        internal static DialogResult ShowDialog(IWin32Window owner, IUserInteraction iui, IExchangeObject ds, CmdletCommand cmdletCommand, string domainName, bool isChange)
        {
            ItemPickerDialog popUp = new ItemPickerDialog(domainName, iui);
            try
            {
                popUp.lblMinimumChars.Text = ds.DisplayName;
                // Checked only when the lookup returns Enabled; any other value leaves it
                // unchecked.
                popUp.chkSetComplexityRequirements.Checked = InstanceHolder1292.Invoke(isChange, StringPool.ReadString(1836), StringPool.ReadString(19796)) == SettingsRegistryValue.Enabled;
                ExchangeTasksForm2.IsRunning = popUp.chkSetComplexityRequirements.Checked;
                popUp.unescapedDomainName = domainName;
                DialogResult result = popUp.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    // The Tag string is split, and the selected index picks the matching piece, so
                    // the pieces must line up with the combo items in order; for example, with
                    // three pieces and index 1 selected, the second piece becomes DomainName.
                    string[] items = popUp.cboPasswordComplexityPreset.Tag.ToString().Split(char.Parse(StringPool.ReadString(11240)));
                    cmdletCommand.Parameters["DomainName"].CmdletParameterValue = items[popUp.cboPasswordComplexityPreset.SelectedIndex];
                    cmdletCommand.Parameters["MinimumPasswordLength"].CmdletParameterValue = popUp.nudMinPasswordLength.Value;
                    // Optional parameters are written only when their box is checked; unchecked
                    // boxes leave those parameters as the command already had them.
                    if (popUp.chkQuickSetOfPasswordsNeverExpire.Checked)
                        cmdletCommand.Parameters[StringPool.ReadString(91113)].CmdletParameterValue = popUp.chkQuickSetOfPasswordsNeverExpire.Checked;
                    if (popUp.chkCopyrightLegalTrademark.Checked)
                        cmdletCommand.Parameters[StringPool.ReadString(121855)].CmdletParameterValue = popUp.chkCopyrightLegalTrademark.Checked;
                }
                return result;
            }
            finally
            {
                // Runs whether the method returns normally or throws, so the form is never left
                // undisposed.
                popUp.Dispose();
            }
        }

        /// <summary>
        /// Returns true when the item combo text is empty, also showing the warning picture;
        /// otherwise hides it and returns false.
        /// </summary>
        private bool IsSelectionMissing()
        {
            bool isMissing = false;
            if (string.IsNullOrEmpty(cboPasswordComplexityPreset.Text))
            {
                pboTriState.Visible = true;
                isMissing = true;
            }
            else
            {
                pboTriState.Visible = false;
            }
            return isMissing;
        }

        private ItemPickerDialog(string domainName, IUserInteraction iui)
        {
            Icon = DefaultPoolHolder.Call();
            InitializeComponent();
            userInteraction = iui;
            // Set after InitializeComponent so it replaces the designer's title.
            Text = SingletonHolder562.GetTitle();
            // Both combos are cleared before the domain list is filled; the item list stays empty
            // until a domain is chosen.
            ExchangeHelpers.ClearComboBox(cboDomainName);
            ExchangeHelpers.ClearComboBox(cboPasswordComplexityPreset);
            ExchangeHelpers.FillComboBox(cboDomainName, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, domainName), null);
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            if (IsSelectionMissing())
            {
                // Resetting DialogResult to None stops the form from closing, so the user can
                // still pick an item.
                DialogResult = DialogResult.None;
                return;
            }
            userInteraction.ShowMessage(null, CellToken.Call(), EventSeverity.Debug, false);
            DialogResult = DialogResult.OK;
        }

        private void chkSetComplexityRequirements_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = chkSetComplexityRequirements.Checked;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void ItemPickerDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes with reason None skip the confirmation; every other close goes through
            // ConfirmAndClose.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void cboDomainName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text means no domain is selected, so the item list is left as it was.
            if (string.IsNullOrEmpty(cboDomainName.Text))
                return;
            ExchangeHelpers.ClearComboBox(cboPasswordComplexityPreset);
            string command = StringPool.ReadString(41262).Replace(StringPool.ReadString(1163), cboDomainName.Text);
            ExchangeHelpers.FillComboBox(cboPasswordComplexityPreset, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41262), command, null, unescapedDomainName), null);
        }

        private void ItemPickerDialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            string helpTopic = StringPool.ReadString(16036);
            ExchangeHelpers.ShowHelpTopic(helpTopic);
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            // F1 reaches the same help handler as the title-bar button; returning true marks the
            // key as handled.
            if (keyData == Keys.F1)
            {
                ItemPickerDialog_HelpButtonClicked(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
