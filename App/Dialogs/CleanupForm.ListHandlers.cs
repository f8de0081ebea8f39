using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class CleanupForm : Form
    {
        /// <summary>
        /// Returns an empty list, with no header or closing divider, when the list view is null or
        /// has no items.
        /// </summary>
        private static List<string> BuildExportLines(ListView primaryListView, string delimiter, bool isSummary = true)
        {
            List<string> csvLines = new List<string>();
            string reportLine = string.Empty;
            // In summary mode empty values read "Not provisioned"; otherwise they read "<None>".
            string emptyString = isSummary == true ? "Not provisioned" : "<None>";

            if (primaryListView != null)
            {
                if (primaryListView.Items.Count > 0)
                {
                    csvLines.Add("Generated from Exchange-Tasks v1.0");
                    int i = 0;
                    while (i < primaryListView.Items.Count)
                    {
                        // The divider goes only between entries, so the first entry follows the
                        // header line directly.
                        if (i > 0)
                        {
                            csvLines.Add("-------------");
                        }
                        string rItem = primaryListView.Items[i].Text;
                        reportLine = String.Format("Generated from Exchange-Tasks v1.0", delimiter, emptyString, StringPool.ReadString(53450));
                        // In summary mode the entry text is wrapped in "GB" on both sides unless
                        // the text is exactly "GB".
                        if (isSummary)
                        {
                            if (!rItem.Equals("GB"))
                            {
                                reportLine += "GB";
                            }
                        }
                        reportLine += rItem;
                        if (isSummary)
                        {
                            if (!rItem.Equals("GB"))
                            {
                                reportLine += "GB";
                            }
                        }
                        // Each entry line carries its own "\n", so joining these lines with
                        // another newline leaves a blank line between them.
                        reportLine += "\n";
                        csvLines.Add(reportLine);
                        // The index steps by one, so every item is exported.
                        i += 1;
                    }
                    // The closing divider is written once, after the last entry.
                    csvLines.Add("-------------");
                }
            }
            return csvLines;
        }

        /// <summary>
        /// Only the time of day is used, on a 24-hour clock with no date. For example, delimiter
        /// ";", formatString "X" and 14:05:09 give "X;14:05:09X".
        /// </summary>
        private static string BuildFileName(DateTime d, string delimiter, string formatString)
        {
            string line = String.Format("{1}{0}{2}{1}", delimiter, formatString, d.ToString("HH:mm:ss"));
            return line;
        }

        private void OnOkClicked(object sender, EventArgs e)
        {
            // The dialog closes with OK only when UpdateVisibility returns true.
            if (UpdateVisibility())
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            // DialogResult.None keeps the dialog open so the user can correct the input.
            this.DialogResult = DialogResult.None;
        }

        private void OnPathChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = autoRunCheck.Checked;
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes started by code report CloseReason.None and skip the prompt. A user close,
            // such as the title-bar button, asks for confirmation first.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        /// <summary>
        /// Unticking the checkbox disables both the list and its add button. Ticking it again does
        /// not re-enable the add button here.
        /// </summary>
        private void OnIncludeHeadersChanged(object sender, EventArgs e)
        {
            exportStopButton.Enabled = enableFirstList.Checked;
            FirstList.Enabled = enableFirstList.Checked;
            if (!enableFirstList.Checked)
            {
                FirstAddButton.Enabled = false;
            }
        }

        private void OnQuoteValuesChanged(object sender, EventArgs e)
        {
            filterRemoveButton.Enabled = enableSecondList.Checked;
            SecondList.Enabled = enableSecondList.Checked;
            if (!enableSecondList.Checked)
            {
                SecondAddButton.Enabled = false;
            }
        }

        private void OnIncludeHiddenChanged(object sender, EventArgs e)
        {
            historyExportButton.Enabled = enableThirdList.Checked;
            ThirdList.Enabled = enableThirdList.Checked;
            if (!enableThirdList.Checked)
            {
                ThirdAddButton.Enabled = false;
            }
        }

        private void OnUseSemicolonChanged(object sender, EventArgs e)
        {
            queueStopButton.Enabled = enableFourthList.Checked;
            FourthList.Enabled = enableFourthList.Checked;
            if (!enableFourthList.Checked)
            {
                FourthAddButton.Enabled = false;
            }
        }

        private void OnAppendTimestampChanged(object sender, EventArgs e)
        {
            logSaveButton.Enabled = enableFifthList.Checked;
            FifthList.Enabled = enableFifthList.Checked;
            if (!enableFifthList.Checked)
            {
                FifthAddButton.Enabled = false;
            }
        }

        private void OnOpenAfterExportChanged(object sender, EventArgs e)
        {
            cacheRefreshButton.Enabled = cacheEnabledCheck.Checked;
            SixthList.Enabled = cacheEnabledCheck.Checked;
            if (!cacheEnabledCheck.Checked)
            {
                SixthAddButton.Enabled = false;
            }
        }

        private void OnIncludeSubItemsChanged(object sender, EventArgs e)
        {
            settingsCancelButton.Enabled = enableBottomList.Checked;
            SeventhList.Enabled = enableBottomList.Checked;
            if (!enableBottomList.Checked)
            {
                removeButton.Enabled = false;
            }
        }

        private void OnPreviewChanged(object sender, EventArgs e)
        {
            startDatePicker.Enabled = trackChangesCheck.Checked;
        }

        private void OnDelimiterChanged(object sender, EventArgs e)
        {
            reportDatePicker.Enabled = previewCheck.Checked;
        }

        private void OnEncodingChanged(object sender, EventArgs e)
        {
            cacheSizeInput.Enabled = compressCheck.Checked;
            renameCheck.Enabled = compressCheck.Checked;
        }

        private void OnPrefixChanged(object sender, EventArgs e)
        {
            nameBox.Text = string.Empty;
            nameBox.Enabled = enableWarnings.Checked;
        }

        private void OnAddToSourceList(object sender, EventArgs e)
        {
            // The new item is added with empty text and put straight into label editing so the
            // user can type its value. BeginEdit requires LabelEdit to be enabled on the list.
            ListViewItem item = new ListViewItem();
            FirstList.Items.Add(item);
            FirstList.Items[item.Index].BeginEdit();
        }

        private void OnRemoveAllFromSourceList(object sender, EventArgs e)
        {
            // Does nothing when no items are selected.
            if (FirstList.SelectedItems.Count <= 0)
            {
                return;
            }
            // Removes every selected item, not the whole list.
            foreach (ListViewItem item in FirstList.SelectedItems)
            {
                item.Remove();
            }
        }

        private void OnRemoveAllFromTargetList(object sender, EventArgs e)
        {
            if (SecondList.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem item in SecondList.SelectedItems)
            {
                item.Remove();
            }
        }

        private void OnAddToTargetList(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            SecondList.Items.Add(item);
            SecondList.Items[item.Index].BeginEdit();
        }

        private void OnAddToHeaderList(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            ThirdList.Items.Add(item);
            ThirdList.Items[item.Index].BeginEdit();
        }

        private void OnRemoveAllFromHeaderList(object sender, EventArgs e)
        {
            if (ThirdList.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem item in ThirdList.SelectedItems)
            {
                item.Remove();
            }
        }
    }
}
