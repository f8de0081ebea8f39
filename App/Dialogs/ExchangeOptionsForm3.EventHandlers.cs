using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm3 : Form
    {
        private void HandleLoad(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void UpdateLimitControls(object sender, EventArgs e)
        {
            delayNumeric.Enabled = intervalCheck.Checked;
            delayCheck.Enabled = intervalCheck.Checked;
        }

        private void HandleBrowseClick(object sender, EventArgs e)
        {
            folderDialog.Dialog.InitialDirectory = Environment.CurrentDirectory;
            folderDialog.Dialog.FileName = string.Empty;
            folderDialog.Dialog.Title = Application.ProductName;
            folderDialog.Dialog.FilterIndex = 1;

            DialogResult result = folderDialog.ShowDialog(this);
            if (result != DialogResult.OK)
            {
                return;
            }

            if (!string.IsNullOrEmpty(folderDialog.SelectedPath))
            {
                pathLabel.Tag = folderDialog.SelectedPath;
                pathLabel.Text = folderDialog.SelectedPath;
            }
        }

        private void UpdateEncodingControls(object sender, EventArgs e)
        {
            countComboBox.Enabled = countCheck.Checked;
        }

        private void UpdateFormatControls(object sender, EventArgs e)
        {
            formatComboBox.Enabled = formatCheckBox.Checked;
        }

        private void HandlePathToggle(object sender, EventArgs e)
        {
            filterTextBox.Text = string.Empty;
            filterTextBox.Enabled = defaultPathCheckBox.Checked;
        }

        private static string[] CollectListViewValues(ListView listView)
        {
            var values = new string[0];
            var collected = new List<string>();

            if (listView != null && listView.Items.Count > 0)
            {
                for (int index = 0; index < listView.Items.Count; index++)
                {
                    ListViewItem item = listView.Items[index];
                    if (!item.Checked)
                    {
                        continue;
                    }

                    if (index < cachedItemCount)
                    {
                        collected.Add(string.Concat(StringPool.ReadString(53406), item.Text, StringPool.ReadString(53406)));
                    }
                    else
                    {
                        collected.Add(string.Concat(item.Text, StringPool.ReadString(53409)));
                    }
                }

                if (collected.Count > 0)
                {
                    values = new string[collected.Count];
                    int position = 0;
                    foreach (string value in collected)
                    {
                        values[position++] = value;
                    }
                }
            }

            return values;
        }

        private void UpdateButtonStates2(object sender, EventArgs e)
        {
            browseButton2.Enabled = listCheck.Checked;
            fileListView.Enabled = listCheck.Checked;
            if (!listCheck.Checked)
            {
                removeButton.Enabled = false;
            }
        }

        private void AddFileItem(object sender, EventArgs e)
        {
            var item = new ListViewItem();
            item.ForeColor = Color.Blue;
            item.ImageIndex = 0;
            item.Checked = true;
            fileListView.Items.Add(item);
            fileListView.Items[item.Index].BeginEdit();
        }

        private void RemoveCheckedFiles(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count <= 0)
            {
                return;
            }

            foreach (ListViewItem item in fileListView.SelectedItems)
            {
                if (item.Index >= cachedItemCount)
                {
                    item.Remove();
                }
            }
        }

        private void CleanupSingleFile(object sender, EventArgs e)
        {
            if (fileListView.SelectedItems.Count == 1
                && fileListView.SelectedItems[0].Index >= cachedItemCount)
            {
                fileListView.SelectedItems[0].BeginEdit();
            }
        }

        private void UpdateRemoveButtonState(object sender, EventArgs e)
        {
            addButton.Enabled = fileListView.SelectedItems.Count == 1
                && fileListView.SelectedItems[0].Index >= cachedItemCount;
            removeButton.Enabled = fileListView.SelectedItems.Count > 0
                && fileListView.SelectedItems[0].Index >= cachedItemCount;
        }

        private void UpdateFolderOptions(object sender, EventArgs e)
        {
            addFolderButton.Enabled = folderCheck.Checked;
            folderListView.Enabled = folderCheck.Checked;
            if (!folderCheck.Checked)
            {
                clearButton.Enabled = false;
            }
        }

        private void AddFolderItem(object sender, EventArgs e)
        {
            var item = new ListViewItem();
            item.ForeColor = Color.Blue;
            item.ImageIndex = 0;
            item.Checked = true;
            folderListView.Items.Add(item);
            folderListView.Items[item.Index].BeginEdit();
        }

        private void RemoveCheckedFolders(object sender, EventArgs e)
        {
            if (folderListView.SelectedItems.Count <= 0)
            {
                return;
            }

            foreach (ListViewItem item in folderListView.SelectedItems)
            {
                if (item.Index >= cachedItemCount)
                {
                    item.Remove();
                }
            }
        }

        private void CleanupSingleFolder(object sender, EventArgs e)
        {
            if (folderListView.SelectedItems.Count == 1
                && folderListView.SelectedItems[0].Index >= cachedItemCount)
            {
                folderListView.SelectedItems[0].BeginEdit();
            }
        }
    }
}
