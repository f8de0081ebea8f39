using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExportOptionsForm : Form
    {
        private void UpdateSourceButtons(object sender, EventArgs e)
        {
            addButton.Enabled = FifthList.CheckedItems.Count == 1;
            removeButton.Enabled = FifthList.CheckedItems.Count > 0;
        }

        private void UpdateTargetButtons(object sender, EventArgs e)
        {
            newButton.Enabled = SixthList.CheckedItems.Count == 1;
            deleteButton.Enabled = SixthList.CheckedItems.Count > 0;
        }

        private void OnSaveFileClick(object sender, EventArgs e)
        {
            var dr = saveFileDialog.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                return;
            }

            if(!string.IsNullOrEmpty(saveFileDialog.FileName))
            {
                saveNameLabel.Text = saveFileDialog.FileName;
                saveNameLabel.Tag = saveFileDialog.FileName;
            }
        }

        private void OnBrowseFolderClick(object sender, EventArgs e)
        {
            fileFolderDialog.Dialog.InitialDirectory = Environment.CurrentDirectory;
            fileFolderDialog.Dialog.FileName = string.Empty;
            fileFolderDialog.Dialog.FilterIndex = 1;
            var dr = fileFolderDialog.ShowDialog(this);
            if (dr != DialogResult.OK)
            {
                return;
            }

            if(!string.IsNullOrEmpty(fileFolderDialog.SelectedPath))
            {
                folderNameLabel.Text = fileFolderDialog.SelectedPath;
                folderNameLabel.Tag = fileFolderDialog.SelectedPath;
            }
        }

        private void ShowHelp(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16332);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                ShowHelp(null, null);
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
