using System;
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.Forms;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm4 : Form
    {
        /// <summary>
        /// Removes only when the selection count equals the value read from BlobReader; otherwise
        /// nothing happens.
        /// </summary>
        private void RemoveLocalItems(object sender, EventArgs e)
        {
            if (calendarList.SelectedItems.Count == BlobReader.ReadInt32(10240))
            {
                calendarList.SelectedItems[BlobReader.ReadInt32(10244)].Remove();
            }
        }

        private void RemoveArchiveItems(object sender, EventArgs e)
        {
            if (archiveListView.SelectedItems.Count == BlobReader.ReadInt32(10248))
            {
                archiveListView.SelectedItems[BlobReader.ReadInt32(10252)].Remove();
            }
        }

        private void RemoveTargetItems(object sender, EventArgs e)
        {
            if (folderList.SelectedItems.Count == BlobReader.ReadInt32(10256))
            {
                folderList.SelectedItems[BlobReader.ReadInt32(10260)].Remove();
            }
        }

        private void RemoveSourceItems(object sender, EventArgs e)
        {
            if (mailboxList.SelectedItems.Count == BlobReader.ReadInt32(10264))
            {
                mailboxList.SelectedItems[BlobReader.ReadInt32(10268)].Remove();
            }
        }

        /// <summary>
        /// Recomputes both buttons from the selection count on each change; the other Update
        /// handlers follow the same pattern for their own lists.
        /// </summary>
        private void UpdateSourceButtons(object sender, EventArgs e)
        {
            addSourceButton.Enabled = mailboxList.SelectedItems.Count == BlobReader.ReadInt32(10272);
            mailboxBrowseButton.Enabled = mailboxList.SelectedItems.Count > BlobReader.ReadInt32(10276);
        }

        private void UpdateTargetButtons(object sender, EventArgs e)
        {
            addTargetButton.Enabled = folderList.SelectedItems.Count == BlobReader.ReadInt32(10280);
            folderBrowseButton.Enabled = folderList.SelectedItems.Count > BlobReader.ReadInt32(10284);
        }

        private void UpdateArchiveButtons(object sender, EventArgs e)
        {
            addArchiveButton.Enabled = archiveListView.SelectedItems.Count == BlobReader.ReadInt32(10288);
            contactBrowseButton.Enabled = archiveListView.SelectedItems.Count > BlobReader.ReadInt32(10292);
        }

        private void UpdateLocalButtons(object sender, EventArgs e)
        {
            addLocalButton.Enabled = calendarList.SelectedItems.Count == BlobReader.ReadInt32(10296);
            calendarBrowseButton.Enabled = calendarList.SelectedItems.Count > BlobReader.ReadInt32(10300);
        }

        private void UpdateRemoteButtons(object sender, EventArgs e)
        {
            addRemoteButton.Enabled = remoteListView.SelectedItems.Count == BlobReader.ReadInt32(10304);
            removeRemoteButton.Enabled = remoteListView.SelectedItems.Count > BlobReader.ReadInt32(10308);
        }

        private void UpdateHistoryButtons(object sender, EventArgs e)
        {
            addHistoryButton.Enabled = historyListView.SelectedItems.Count == BlobReader.ReadInt32(10312);
            noteBrowseButton.Enabled = historyListView.SelectedItems.Count > BlobReader.ReadInt32(10316);
        }

        /// <summary>
        /// Shows the save dialog modally over this form; the label changes only when the result
        /// matches the value read from BlobReader and a non-empty file name came back.
        /// </summary>
        private void BrowseSavePath(object sender, EventArgs e)
        {
            DialogResult result = saveDialog.ShowDialog(this);
            if ((int)result != BlobReader.ReadInt32(10320))
            {
                return;
            }
            if (!string.IsNullOrEmpty(saveDialog.FileName))
            {
                // Text is what the user sees, while Tag holds the same path for code that reads
                // the label's value.
                savePathLabel.Text = saveDialog.FileName;
                savePathLabel.Tag = saveDialog.FileName;
            }
        }

        /// <summary>
        /// Same flow as BrowseSavePath, for a folder: an empty SelectedPath leaves the previous
        /// label text and Tag in place.
        /// </summary>
        private void BrowseFolderPath(object sender, EventArgs e)
        {
            DialogResult result = folderBrowserDialog.ShowDialog(this);
            if ((int)result != BlobReader.ReadInt32(10324))
            {
                return;
            }
            if (!string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
            {
                folderPathLabel.Text = folderBrowserDialog.SelectedPath;
                folderPathLabel.Tag = folderBrowserDialog.SelectedPath;
            }
        }

        /// <summary>
        /// The filter button state is set before the picker opens and again after it closes, so the
        /// button reflects the picker being open while the search window is shown.
        /// </summary>
        private void RefreshSearchResults(object sender, EventArgs e)
        {
            browseFilterButton.Enabled = BlobReader.ReadInt32(10328) != 0;
            // The searcher is scoped to the RecipientType read from BlobReader, so only that kind
            // of directory object can be picked.
            IObjectSearcher searcher = exchangeConnection.GetSearcherExchangeObjectType((RecipientType)BlobReader.ReadInt32(10332));
            IObjectSearchResult searchResult = ObjectSearchDialog.Show(this, searcher, BlobReader.ReadInt32(10336) != 0, null);
            // A null result leaves the export label unchanged; it shows DisplayName but keeps Name
            // in Tag.
            if (searchResult != null)
            {
                exportPathLabel.Text = searchResult.DisplayName;
                exportPathLabel.Tag = searchResult.ExObjectName;
            }
            browseFilterButton.Enabled = BlobReader.ReadInt32(10340) != 0;
        }

        private void ClearSearchText(object sender, EventArgs e)
        {
            filterTextBox.Clear();
        }

        private void ShowHelp(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(16274);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        /// <summary>
        /// Catches the help key at the form level so it works whichever control has focus.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((int)keyData == BlobReader.ReadInt32(10344))
            {
                // Null arguments are passed because ShowHelp reads neither the sender nor the
                // event args.
                ShowHelp(null, null);
                return BlobReader.ReadInt32(10348) != 0;
            }
            // Every other key goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only on an explicit Dispose call, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
