using System;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// The main window's options, in their plainest working form: the refresh interval and the
    /// most recipients the grid shows, which OK saves to the settings; the main window reads them
    /// again after OK.
    /// </summary>
    internal sealed class PinEntryForm : Form
    {
        private readonly NumericUpDown refreshIntervalBox;
        private readonly NumericUpDown maxRecipientsBox;

        internal PinEntryForm()
        {
            Label refreshIntervalLabel = new Label();
            refreshIntervalLabel.Text = "Refresh interval";
            refreshIntervalLabel.SetBounds(12, 15, 150, 20);
            this.refreshIntervalBox = new NumericUpDown();
            this.refreshIntervalBox.SetBounds(170, 12, 100, 20);
            this.refreshIntervalBox.Maximum = int.MaxValue;
            this.refreshIntervalBox.Value = Settings.Default.RefreshInterval;
            Label maxRecipientsLabel = new Label();
            maxRecipientsLabel.Text = "Max recipients";
            maxRecipientsLabel.SetBounds(12, 45, 150, 20);
            this.maxRecipientsBox = new NumericUpDown();
            this.maxRecipientsBox.SetBounds(170, 42, 100, 20);
            this.maxRecipientsBox.Maximum = int.MaxValue;
            this.maxRecipientsBox.Value = Settings.Default.MaxRecipientsToDisplay;
            Button okButton = PlainCommandDialog.NewButton("OK", DialogResult.None, 114, 80);
            okButton.Click += new EventHandler(this.OkButtonClick);
            Button cancelButton = PlainCommandDialog.NewButton("Cancel", DialogResult.Cancel, 195, 80);
            PlainCommandDialog.SetDialogStyle(this, "Options", new Size(282, 115), okButton, cancelButton);
            this.Controls.AddRange(new Control[] { refreshIntervalLabel, this.refreshIntervalBox, maxRecipientsLabel, this.maxRecipientsBox, okButton, cancelButton });
        }

        internal static DialogResult ShowPinDialog(IWin32Window owner, IUserInteraction userInteraction)
        {
            using (PinEntryForm form = new PinEntryForm())
            {
                return form.ShowDialog(owner);
            }
        }

        private void OkButtonClick(object sender, EventArgs e)
        {
            Settings.Default.RefreshInterval = (int)this.refreshIntervalBox.Value;
            Settings.Default.MaxRecipientsToDisplay = (int)this.maxRecipientsBox.Value;
            Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
