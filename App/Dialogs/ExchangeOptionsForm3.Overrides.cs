/*
 * Turns Escape into a help notice instead of the default key handling, enables the browse and
 * clear buttons from the list view selection, and releases designer components on dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm3 : Form
    {
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // ShowNotice ignores both arguments, so nulls are fine; returning true keeps
                // Escape from the base handler.
                this.ShowNotice(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ShowNotice(object sender, CancelEventArgs e)
        {
            string caption = "ExchangeTasks 365 - 许可证对话框 - 帮助提示";
            ExchangeHelpers.ShowHelpTopic(caption);
        }

        private void UpdateButtonStates(object sender, EventArgs e)
        {
            // Only the first selected item is checked; with cachedItemCount 3, selecting index 2
            // disables both buttons.
            this.folderBrowseButton.Enabled = (this.folderListView.SelectedItems.Count == 1)
                && !(this.folderListView.SelectedItems[0].Index < cachedItemCount);
            this.clearButton.Enabled = (this.folderListView.SelectedItems.Count > 0)
                && !(this.folderListView.SelectedItems[0].Index < cachedItemCount);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
