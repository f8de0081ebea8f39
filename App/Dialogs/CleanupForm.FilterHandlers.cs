#region

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

#endregion

namespace App.Dialogs
{
    internal sealed partial class CleanupForm : Form
    {
        #region Event handlers.

        private void OnBrowseClicked(object sender, EventArgs e)
        {
            fileFolderDialog.SetFolderDialog(false, "pst");

            if (fileFolderDialog.ShowDialog(this) == DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(fileFolderDialog.SelectedPath))
                {
                    if (File.Exists(fileFolderDialog.SelectedPath))
                    {
                        if (!string.Equals(Path.GetExtension(fileFolderDialog.SelectedPath),
                                           ".pst", StringComparison.OrdinalIgnoreCase))
                        {
                            defaultOutputPath = string.Empty;
                            defaultFilter = fileFolderDialog.SelectedPath;
                            pathLabel2.Text = defaultFilter;
                            autoRunCheck.Checked = false;
                            autoRunCheck.Enabled = true;
                            return;
                        }
                    }

                    defaultFilter = string.Empty;
                    defaultOutputPath = fileFolderDialog.SelectedPath;
                    pathLabel2.Text = defaultOutputPath;
                    autoRunCheck.Enabled = true;
                }
            }
        }

        private void OnAgeFilterToggled(object sender, EventArgs e)
        {
            ageUnitCombo.Enabled = enableGeneral.Checked;
        }

        private void OnTimeFilterToggled(object sender, EventArgs e)
        {
            formatCombo.Enabled = enableThirdCombo.Checked;
        }

        private void OnSizeFilterToggled(object sender, EventArgs e)
        {
            secondCombo.Enabled = deleteSourceCheck.Checked;
        }

        private void OnToDateToggled(object sender, EventArgs e)
        {
            scheduleDatePicker.Enabled = toDateCheck.Checked;
        }

        private void OnFromDateToggled(object sender, EventArgs e)
        {
            endDatePicker.Enabled = fromDateCheck.Checked;
        }

        private void UpdateAddButtons(object sender, EventArgs e)
        {
            addButton.Enabled = ((SeventhList.SelectedItems.Count == 0x1) &&
                                 (SeventhList.SelectedItems[0x0].Index >= Threshold));
            removeButton.Enabled = ((SeventhList.SelectedItems.Count > 0x0) &&
                                    (SeventhList.SelectedItems[0x0].Index >= Threshold));
        }

        private void UpdateCandidateControls(object sender, EventArgs e)
        {
            aboutUpdateButton.Enabled = aboutEnabledCheck.Checked;
            aboutList.Enabled = aboutEnabledCheck.Checked;

            if (!aboutEnabledCheck.Checked)
            {
                aboutLinkButton.Enabled = false;
            }
        }

        private void AddCandidateItem(object sender, EventArgs e)
        {
            var newLvi = new ListViewItem();

            newLvi.SubItems.Add(aboutEnabledCheck.Text);
            newLvi.Checked = true;
            newLvi.Tag = aboutEnabledCheck.Checked;

            ListViewItem storedLogListItem = aboutList.Items.Add(newLvi);

            storedLogListItem.EnsureVisible();
        }

        private void RemoveSelectedItems(object sender, EventArgs e)
        {
            if (aboutList.SelectedItems.Count <= 0x0)
            {
                return;
            }

            foreach (ListViewItem item in aboutList.SelectedItems)
            {
                if (item.Index >= Threshold)
                {
                    item.Remove();
                }
            }
        }

        private void PromoteSelectedItem(object sender, EventArgs e)
        {
            if (aboutList.SelectedItems.Count == 0x1)
            {
                if (aboutList.SelectedItems[0x0].Index >= Threshold)
                {
                    aboutList.SelectedItems[0x0].EnsureVisible();
                }
            }
        }

        private void UpdatePromoteButtons(object sender, EventArgs e)
        {
            aboutCloseButton.Enabled = ((aboutList.SelectedItems.Count == 0x1) &&
                                        (aboutList.SelectedItems[0x0].Index >= Threshold));
            aboutLinkButton.Enabled = ((aboutList.SelectedItems.Count > 0x0) &&
                                       (aboutList.SelectedItems[0x0].Index >= Threshold));
        }

        private void OnHelpRequested(object sender, CancelEventArgs e)
        {
            string helpTopic = "help-topic";

            ExchangeHelpers.ShowHelpTopic(helpTopic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData.Equals(Keys.F1))
            {
                OnHelpRequested(null, null);

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
