/*
 * Holds the row being edited and the PowerShell executor, which EditExchangeObject assigns before
 * calling LoadFirstValue and LoadSecondValue, because those loaders read the row's two properties
 * and the executor's ClassBasedCsv flag. Each loader turns a stored string into checkbox state, a
 * number and a unit. The OK handler sets the dialog result according to ValidateValues. The close
 * button and closings with a reason other than None go through ExchangeHelpers.ConfirmAndClose.
 */
namespace App.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Forms;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;

    partial class ExchangeObjectDialog5
    {
        private IExchangeObject currentRow;
        private PowerShellExecutor executor;

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            if (this.ValidateValues())
            {
                this.DialogResult = (DialogResult)BlobReader.ReadInt32(59100);
                return;
            }

            // Reached only when ValidateValues failed, after it has shown the error icon beside
            // each incomplete value.
            this.userInteraction.ShowMessage(null, UiResources.InvalidValuesMessage, (EventSeverity)BlobReader.ReadInt32(59104), BlobReader.ReadInt32(59108) != 0);
            this.DialogResult = (DialogResult)BlobReader.ReadInt32(59112);
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
        }

        private void LoadFirstValue()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13072));
            // An empty property, or one equal to the pooled string that EditExchangeObject writes
            // for an unchecked option, skips parsing and leaves the checkbox at the stored default
            // below.
            if (!string.IsNullOrEmpty(value) && value != StringPool.ReadString(31752))
            {
                // The checkbox is set before the text is filled because its CheckedChanged handler
                // clears the text box and resets the unit index, so the reverse order would wipe
                // the loaded value.
                this.firstValueCheckBox.Checked = (this.executor.ClassBasedCsv ? 1 : 0) == BlobReader.ReadInt32(59124);
                char[] separators = new char[BlobReader.ReadInt32(59128)];
                separators[BlobReader.ReadInt32(59132)] = (char)BlobReader.ReadInt32(59136);
                string[] parts = value.Split(separators);
                // With too few parts, the controls keep their defaults while the checkbox stays as
                // set above.
                if (parts.Length > BlobReader.ReadInt32(59140))
                {
                    this.firstValueTextBox.Text = parts[BlobReader.ReadInt32(59144)];
                    this.firstUnitComboBox.Text = parts[BlobReader.ReadInt32(59148)];
                }

                return;
            }

            this.firstValueCheckBox.Checked = BlobReader.ReadInt32(59152) != 0;
        }

        private void LoadSecondValue()
        {
            string value = this.currentRow.GetProperty(StringPool.ReadString(13095));
            if (!string.IsNullOrEmpty(value) && value != StringPool.ReadString(31752))
            {
                this.secondValueCheckBox.Checked = (this.executor.ClassBasedCsv ? 1 : 0) == BlobReader.ReadInt32(59156);
                char[] separators = new char[BlobReader.ReadInt32(59160)];
                separators[BlobReader.ReadInt32(59164)] = (char)BlobReader.ReadInt32(59168);
                string[] parts = value.Split(separators);
                if (parts.Length > BlobReader.ReadInt32(59172))
                {
                    this.secondValueTextBox.Text = parts[BlobReader.ReadInt32(59176)];
                    this.secondUnitComboBox.Text = parts[BlobReader.ReadInt32(59180)];
                }

                return;
            }

            this.secondValueCheckBox.Checked = BlobReader.ReadInt32(59184) != 0;
        }

        private void DoFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closings that report CloseReason.None skip the confirmation.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, this.userInteraction);
            }
        }

        private void DoHelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(17728);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A matching key opens the same help topic as the help button and is not passed on to
            // the base form.
            if ((int)keyData == BlobReader.ReadInt32(59188))
            {
                this.DoHelpButtonClicked(null, null);
                return BlobReader.ReadInt32(59192) != 0;
            }

            return base.ProcessCmdKey(ref msg, keyData);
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
