/*
 * Event handlers for a WinForms dialog that turn the alias, name and host text boxes into a
 * message, then derive content and log text from it and manage the close result and option
 * toggles. Save and Apply both fill messageTextBox using a format chosen by whether hostBox has
 * text. LoadEntries reads that message, so it depends on one of them having run first. Several
 * constants come from StringPool and BlobReader lookups.
 */
using System;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class CmdletForm : Form
    {
        #region Event Handlers

        private void OnSaveClicked(object sender, EventArgs e)
        {
            // Save does nothing unless both alias and name have text; Apply has no such check.
            if (String.IsNullOrEmpty(aliasTextBox.Text) || String.IsNullOrEmpty(nameTextBox.Text)) return;

            // With logging off, the name comes first in the format arguments; with logging on, the
            // alias and name trade places while the host stays in the middle.
            if (!enableLoggingCheck.Checked)
            {
                messageTextBox.Text = !String.IsNullOrEmpty(hostBox.Text)
                    ? String.Format(StringPool.ReadString(2258), nameTextBox.Text, hostBox.Text, aliasTextBox.Text)
                    : String.Format(StringPool.ReadString(2243), nameTextBox.Text, aliasTextBox.Text);
                return;
            }

            messageTextBox.Text = !String.IsNullOrEmpty(hostBox.Text)
                ? String.Format(StringPool.ReadString(2258), aliasTextBox.Text, hostBox.Text, nameTextBox.Text)
                : String.Format(StringPool.ReadString(2243), aliasTextBox.Text, nameTextBox.Text);
        }
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close reason other than None replaces DialogResult with a value read from
            // BlobReader.
            if (e.CloseReason != CloseReason.None) DialogResult = (DialogResult)BlobReader.ReadInt32(69692);
        }
        private void OnTextBoxEnter(object sender, EventArgs e)
        {
            // Only TextBox senders are handled; any other sender is ignored.
            var control = sender as TextBox;
            if (control != null) control.SelectAll();
        }
        private void OnApplyClicked(object sender, EventArgs e)
        {
            if (!enableLoggingCheck.Checked)
            {
                messageTextBox.Text = !String.IsNullOrEmpty(hostBox.Text)
                    ? String.Format(StringPool.ReadString(2258), nameTextBox.Text, hostBox.Text, aliasTextBox.Text)
                    : String.Format(StringPool.ReadString(2243), nameTextBox.Text, aliasTextBox.Text);
                return;
            }

            messageTextBox.Text = !String.IsNullOrEmpty(hostBox.Text)
                ? String.Format(StringPool.ReadString(2258), aliasTextBox.Text, hostBox.Text, nameTextBox.Text)
                : String.Format(StringPool.ReadString(2243), aliasTextBox.Text, nameTextBox.Text);
        }
        private void LoadEntries(object sender, EventArgs e)
        {
            // A non-null url is copied to both boxes, and logBox also has a pooled substring
            // stripped; a null url falls back to the current message text.
            string url = ExchangeHelpers.BuildConnectionUrl(isInteractive, nameTextBox.Text, hostBox.Text, aliasTextBox.Text, messageTextBox.Text);

            if (url != null)
            {
                contentBox.Text = url;
                logBox.Text = url;
                logBox.Text = logBox.Text.Replace(StringPool.ReadString(2281), "");
            }
            else
            {
                contentBox.Text = messageTextBox.Text;
            }

            contentBox.Text = contentBox.Text.Replace(StringPool.ReadString(2281), "");
            while (contentBox.Text.Contains(StringPool.ReadString(2287))) contentBox.Text = contentBox.Text.Remove(contentBox.Text.Length - BlobReader.ReadInt32(69696));
        }
        private void OnUseDefaultsChanged(object sender, EventArgs e)
        {
            // listComboBox follows splitCheckBox, but the error icon's visibility changes only
            // when the box is unchecked.
            listComboBox.Enabled = splitCheckBox.Checked;
            if (!splitCheckBox.Checked) protocolErrorIcon.Visible = BlobReader.ReadInt32(69700) != 0;
        }
        private void OnRefreshClicked(object sender, EventArgs e)
        {
            // Same cleanup as the end of LoadEntries, applied to whatever contentBox currently
            // holds.
            contentBox.Text = contentBox.Text.Replace(StringPool.ReadString(2281), "");
            while (contentBox.Text.Contains(StringPool.ReadString(2287))) contentBox.Text = contentBox.Text.Remove(contentBox.Text.Length - BlobReader.ReadInt32(69704));
        }
        private void OnHelpRequested(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Event Handlers

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components may be null when no designer components were created.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
