/*
 * Handles the dialog's combo boxes and checkboxes. Unchecking enableCheck clears both combos,
 * reloads keyCombo from a PowerShell search, and passes a new exchangeVersions list to that fill.
 * Choosing a key then reloads regionCombo and reads exchangeVersions at the same index as the
 * selection. The version parsed from that entry decides which checkboxes and the group combo are
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class CmdletRunForm : Form
    {
        private void OnKeyComboChanged(object sender, EventArgs e)
        {
            // An empty key text returns at once and leaves regionCombo's old entries in place.
            if (string.IsNullOrEmpty(keyCombo.Text))
            {
                return;
            }
            // Clearing first means the region list holds only results for the key just chosen.
            ExchangeHelpers.ClearComboBox(regionCombo);
            string str = keyCombo.SelectedItem.ToString();
            char[] separator = new char[BlobReader.ReadInt32(39620)];
            separator[BlobReader.ReadInt32(39624)] = Convert.ToChar(StringPool.ReadString(11240));
            string[] strArrays = str.Split(separator);
            if (keyCombo.SelectedIndex < strArrays.Length)
            {
                _ = strArrays[keyCombo.SelectedIndex];
            }
            // The search filter is two pooled strings joined with the current key text.
            string filter = string.Concat(StringPool.ReadString(41262), StringPool.ReadString(1163), keyCombo.Text);
            ExchangeHelpers.FillComboBox(regionCombo, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41262), filter, null, scriptText), null);
            // An index beyond the recorded versions yields an empty string for parsing.
            string version = keyCombo.SelectedIndex < exchangeVersions.Count ? exchangeVersions[keyCombo.SelectedIndex] : "";
            // The comparison becomes 1 or 0, and that is matched against a stored integer.
            enableCheck.Enabled = ((int)ExchangeHelpers.ParseExchangeVersion(version) < BlobReader.ReadInt32(39628) ? 1 : 0) == BlobReader.ReadInt32(39632);
            // Versions below the threshold set both controls from stored flags and return before
            // the edit-permission check.
            if ((int)ExchangeHelpers.ParseExchangeVersion(version) < BlobReader.ReadInt32(39636))
            {
                activeCheck.Enabled = BlobReader.ReadInt32(39640) != 0;
                groupComboBox.Enabled = BlobReader.ReadInt32(39644) != 0;
                return;
            }
            bool active;
            if ((int)InstanceHolder1292.Invoke(allowEdit, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(39648)
                || (int)InstanceHolder1292.Invoke(allowEdit, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(39652))
            {
                // activeCheck is enabled only when the group combo holds more than the stored
                // count of items.
                active = groupComboBox.Items.Count > BlobReader.ReadInt32(39656);
            }
            else
            {
                active = BlobReader.ReadInt32(39660) != 0;
            }
            activeCheck.Enabled = active;
        }

        private void OnEnableToggled(object sender, EventArgs e)
        {
            if (enableCheck.Checked)
            {
                keyCombo.Enabled = BlobReader.ReadInt32(39664) != 0;
                regionCombo.Enabled = BlobReader.ReadInt32(39668) != 0;
                return;
            }
            ExchangeHelpers.ClearComboBox(keyCombo);
            ExchangeHelpers.ClearComboBox(regionCombo);
            // OnKeyComboChanged indexes this list by keyCombo's selected index.
            exchangeVersions = new List<string>();
            ExchangeHelpers.FillComboBox(keyCombo, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, scriptText), exchangeVersions);
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            // The form passes itself to InstanceHolder1064.Call when first shown.
            InstanceHolder1064.Call(this);
        }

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
    }
}
