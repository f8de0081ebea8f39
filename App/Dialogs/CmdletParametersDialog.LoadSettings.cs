/*
 * Copies stored settings from exchangeObject into this dialog's controls, and handles its closing,
 * help and checkbox events. Each setting is read with GetProperty under a key taken from
 * StringPool and turned to a string with Convert.ToString. The address and server loaders share
 * one pattern: if the value is non-empty and contains a pooled marker, a checkbox is ticked and
 * the comma-separated parts fill a value field and a combo; otherwise the checkbox is cleared.
 * When powerShellExecutor reports Exchange Online, some controls are disabled after loading.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using System.Management.Automation;
using System.Linq;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CmdletParametersDialog : Form
    {
        void LoadGeneralSettings()
        {
            string generalSetting = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14187)));
            string addressSetting = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14244)));
            // Both checkboxes are set only when the general value is present, and each uses an
            // exact, case-sensitive match against the same pooled string. With no general value,
            // firstAddressCheck keeps whatever state it already had.
            if (!string.IsNullOrEmpty(generalSetting))
            {
                firstParameterCheckBox.Checked = string.Equals(generalSetting, StringPool.ReadString(12417));
                firstAddressCheck.Checked = string.Equals(addressSetting, StringPool.ReadString(12417));
            }
            else
            {
                // Convert.ToInt32("0") != 0 evaluates to false, so this clears the checkbox.
                firstParameterCheckBox.Checked = (Convert.ToInt32("0") != 0);
            }
            // This runs after the checked state is set, so the loaded value stays visible but
            // cannot be edited.
            if (powerShellExecutor.IsExchangeOnline)
            {
                firstParameterCheckBox.Enabled = false;
            }
        }

        void LoadScheduleTime()
        {
            string scheduleTime = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14303)));
            if (!string.IsNullOrEmpty(scheduleTime))
            {
                TimeSpan reportTime;
                // If parsing fails, reportTime holds TimeSpan.Zero, so the field shows 0.
                bool result = TimeSpan.TryParse(scheduleTime, out reportTime);
                // Hours excludes whole days. For example, "14:30:00" gives 14, and "1.02:00:00"
                // gives 2.
                int reportTimeHours = reportTime.Hours;
                firstParameterValueBox.Text = string.Format(reportTimeHours.ToString(CultureInfo.CurrentCulture.NumberFormat));
                // Selecting index 0 needs the combo to hold at least one item.
                firstParameterCombo.SelectedIndex = 0;
            }
            else
            {
                firstParameterValueBox.Text = string.Empty;
            }
        }

        void LoadFirstAddress()
        {
            string firstAddress = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14346)));
            // Both conditions are required; a value that lacks the marker clears the checkbox just
            // as an empty value does.
            if (!string.IsNullOrEmpty(firstAddress) && firstAddress.Contains(StringPool.ReadString(31752)))
            {
                firstPagesCheck.Checked = true;
                string[] firstAddressArray = firstAddress.Split(new[] {','});
                // Only the first two parts are used, so "a,b,c" fills "a" and "b". A value with no
                // comma still ticks the checkbox but leaves both fields unchanged.
                if (firstAddressArray.Length > 1)
                {
                    fourthParameterValue.Text = firstAddressArray[0];
                    fourthParameterCombo.Text = firstAddressArray[1];
                }
                return;
            }
            firstPagesCheck.Checked = false;
        }

        void LoadSecondAddress()
        {
            string secondAddress = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14381)));
            // Same pattern as LoadFirstAddress, applied to secondParameterCheckBox,
            // firstPortNumeric and secondParameterCombo.
            if (!string.IsNullOrEmpty(secondAddress) && secondAddress.Contains(StringPool.ReadString(31752)))
            {
                secondParameterCheckBox.Checked = true;
                string[] secondAddressArray = secondAddress.Split(new[] {','});
                if (secondAddressArray.Length > 1)
                {
                    firstPortNumeric.Text = secondAddressArray[0];
                    secondParameterCombo.Text = secondAddressArray[1];
                }
                return;
            }
            secondParameterCheckBox.Checked = false;
        }

        void LoadThirdAddress()
        {
            string thirdAddress = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14416)));
            // Same pattern, applied to secondAddressCheck, secondPortNumeric and
            // secondaryServerCombo.
            if (!string.IsNullOrEmpty(thirdAddress) && thirdAddress.Contains(StringPool.ReadString(31752)))
            {
                secondAddressCheck.Checked = true;
                string[] thirdAddressArray = thirdAddress.Split(new[] {','});
                if (thirdAddressArray.Length > 1)
                {
                    secondPortNumeric.Text = thirdAddressArray[0];
                    secondaryServerCombo.Text = thirdAddressArray[1];
                }
                return;
            }
            secondAddressCheck.Checked = false;
        }

        void LoadDisplayName()
        {
            string displayName = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14465)));
            // There is no marker check here, and only the part after the first comma is shown. For
            // example, "x,Name" shows "Name". Fewer than two parts leaves commandPathBox
            // unchanged.
            if (!string.IsNullOrEmpty(displayName))
            {
                string[] displayNameArray = displayName.Split(new[] {','});
                if (displayNameArray.Length > 1)
                {
                    commandPathBox.Text = displayNameArray[1];
                }
            }
            if (powerShellExecutor.IsExchangeOnline)
            {
                commandPathBox.Enabled = false;
            }
        }

        void LoadThirdServers()
        {
            string thirdServers = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14486)));
            // Same pattern, applied to fifthParameterCheckBox, fifthParameterValue and
            // fifthParameterCombo.
            if (!string.IsNullOrEmpty(thirdServers) && thirdServers.Contains(StringPool.ReadString(31752)))
            {
                fifthParameterCheckBox.Checked = true;
                string[] thirdServersArray = thirdServers.Split(new[] {','});
                if (thirdServersArray.Length > 1)
                {
                    fifthParameterValue.Text = thirdServersArray[0];
                    fifthParameterCombo.Text = thirdServersArray[1];
                }
                return;
            }
            fifthParameterCheckBox.Checked = false;
        }

        void LoadSecondaryServers()
        {
            string secondaryServers = Convert.ToString(exchangeObject.GetProperty(StringPool.ReadString(14543)));
            // Same pattern, applied to secondaryEnabledCheck, fourthPortNumeric and
            // secondaryDomainCombo.
            if (!string.IsNullOrEmpty(secondaryServers) && secondaryServers.Contains(StringPool.ReadString(31752)))
            {
                secondaryEnabledCheck.Checked = true;
                string[] secondaryServersArray = secondaryServers.Split(new[] {','});
                if (secondaryServersArray.Length > 1)
                {
                    fourthPortNumeric.Text = secondaryServersArray[0];
                    secondaryDomainCombo.Text = secondaryServersArray[1];
                }
                return;
            }
            secondaryEnabledCheck.Checked = false;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close with a determined reason goes through ConfirmAndClose; CloseReason.None
            // skips the confirmation.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void UpdateThirdServerState(object sender, EventArgs e)
        {
            // The field is enabled only when the checkbox is both enabled and checked; & on two
            // bools gives the same result as &&.
            fifthParameterValue.Enabled = fifthParameterCheckBox.Enabled & fifthParameterCheckBox.Checked;
            // The combo is reset to its first item on every call, whether the box is checked or
            // not. This replaces any text loaded earlier and needs at least one item in the combo.
            fifthParameterCombo.SelectedIndex = 0;
            fifthParameterCombo.Enabled = fifthParameterCheckBox.Enabled & fifthParameterCheckBox.Checked;
        }

        private void UpdateSecondaryServerState(object sender, EventArgs e)
        {
            // Same rule as UpdateThirdServerState, applied to the secondary server controls.
            fourthPortNumeric.Enabled = secondaryEnabledCheck.Enabled & secondaryEnabledCheck.Checked;
            secondaryDomainCombo.SelectedIndex = 0;
            secondaryDomainCombo.Enabled = secondaryEnabledCheck.Enabled & secondaryEnabledCheck.Checked;
        }

        private void OnHelpRequested(object sender, CancelEventArgs e)
        {
            // The help topic is a fixed pooled string, so the sender and event arguments are never
            // read.
            string helpTopic = StringPool.ReadString(18061);
            ExchangeHelpers.ShowHelpTopic(helpTopic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier bits, so only F1 pressed without modifiers matches.
            if (keyData == Keys.F1)
            {
                // Nulls are passed because OnHelpRequested ignores both parameters. Returning true
                // marks the key as handled, so the base class does not process it.
                OnHelpRequested(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null if the designer created no components, so the check avoids a
            // null dereference; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
