/*
 * Event handlers for a dialog that runs a command on a background worker and reports on the output
 * file it leaves behind. Starting and stopping depend on the text shown on the start and stop
 * buttons: "Stop" on the stop button means a run is in progress, and "Start" on the start button
 * means the dialog is idle. The form positions itself relative to a shared singleton. It also
 * unregisters its handle from that singleton as it closes.
 */
namespace   App.Dialogs
{
    #region Dependencies
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Forms.Forms;
    #endregion

    internal sealed partial class ExchangeTasksForm2 : Form
    {
        private delegate void ProgressHandler(int progress);

        private void ExecuteCommand()
        {
            // The result stays true unless the output file is missing or is smaller than the
            // minimum size for its suffix.
            var success = true;

            if (File.Exists(this.command.OutputPath))
            {
                long length = new FileInfo(this.command.OutputPath).Length;

                // Only the first matching suffix is checked. A path with neither suffix skips the
                // size check and counts as a success.
                if (this.command.OutputPath.EndsWith(StringPool.ReadString(88243)))
                {
                    if (length < BlobReader.ReadInt32(63776))
                    {
                        success = false;
                    }
                }
                else if (this.command.OutputPath.EndsWith(StringPool.ReadString(88252)) && length < BlobReader.ReadInt32(63784))
                {
                    success = false;
                }

                if (success)
                {
                    // Paths for which CmdletCommand.StartWith returns true get no information
                    // message, even on success.
                    if (!CmdletCommand.StartWith(this.command.OutputPath))
                    {
                        this.userInteraction.ShowMessage(
                            null,
                            string.Concat(StringPool.ReadString(88263), Environment.NewLine, Environment.NewLine, this.command.OutputPath),
                            EventSeverity.Information,
                            false);
                    }
                }
            }
            else
            {
                success = false;
            }

            if (!success)
            {
                this.userInteraction.ShowMessage(
                            null,
                            string.Concat(StringPool.ReadString(88286), Environment.NewLine, Environment.NewLine),
                            EventSeverity.Warning,
                            false);
            }

            // Clearing the path keeps the next run from re-checking a stale file.
            this.command.OutputPath = string.Empty;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // If a run is in progress, the user must confirm closing. Declining sets Cancel, which
            // keeps the form open.
            if (this.stopButton.Text == UiResources.ButtonStop)
            {
                if (this.userInteraction.ShowMessage(
                    null,
                    UiResources.CloseWhileRunningQuestion,
                    EventSeverity.Warning))
                {
                    this.ResetState();
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // In WinForms, a modal dialog closed while idle with no result set reports Cancel to
            // its caller.
            if (this.buttonStart.Text == UiResources.ButtonStart)
            {
                if (this.DialogResult == DialogResult.None)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }

            SingleInstance.Singleton.RemoveChild(this.Handle);
            SingleInstance.Singleton.Reorganize();
        }

        private void OnStopButtonClick(object sender, EventArgs e)
        {
            // The click does nothing unless a run is in progress and the button is enabled.
            if (this.stopButton.Text == UiResources.ButtonStop)
            {
                if (this.stopButton.Enabled)
                {
                    this.StopCommand();
                }
            }
        }

        private void OnShowAboutForm(object sender, CancelEventArgs e)
        {
            var aboutForm = new AboutForm(this.tasksHost.ProductInfo, this.userInteraction);
            DialogResult result = aboutForm.ShowDialog(this);

            // Setting Cancel marks the event that opened the About form as handled.
            e.Cancel = true;
        }

        private void OnProgressTick(object sender, EventArgs e)
        {
            // Cycles through the status images. For example, with 4 images and errorCount at 5,
            // image 5 % 4 = 1 is shown in column 0 of the current object's row.
            this.mainGrid[0, this.currentPage.ExObjectIndex].Value =
                this.statusImages.Images[this.errorCount % this.statusImages.Images.Count];
            this.errorCount += 1;
        }

        private void OnCloseButtonClick(object sender, EventArgs e)
        {
            // Cancellation is only requested here. The worker has to notice the request and stop
            // on its own.
            this.worker.CancelAsync();

            // Setting DialogResult on a modal form closes it, so the form closes here only when
            // the start button shows Start.
            if (this.buttonStart.Text == UiResources.ButtonStart)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            this.Focus();
            // The worker starts when the form is first displayed, not when it is constructed.
            this.worker.RunWorkerAsync();
        }

        private void OnLogGridDataBound(object sender, EventArgs e)
        {
            this.detailGrid.ClearSelection();
        }

        private void OnFormMove(object sender, EventArgs e)
        {
            // Moves the form to the singleton's location, clamped to the primary working area. For
            // example, with a right edge of 1920, a width of 400 and X at 1700, X becomes 1520.
            Point point = SingleInstance.Singleton.Location;
            Rectangle bounds = Screen.PrimaryScreen.WorkingArea;

            if (point.X + this.Width > bounds.Right)
            {
                point.X = bounds.Right - this.Width;
            }

            if (point.Y + this.Height > bounds.Bottom)
            {
                point.Y = bounds.Bottom - this.Height;
            }

            // The left and top clamps come after the right and bottom ones, so a form larger than
            // the screen is pinned at 0.
            if (point.X < 0)
            {
                point.X = 0;
            }

            if (point.Y < 0)
            {
                point.Y = 0;
            }

            this.Location = point;
        }

        private void OnCopyButtonClick(object sender, EventArgs e)
        {
            string topic = this.bindingSource.GetSelectedNodeName();

            // The help topic is read from the current selection and is shown only while the close
            // button is enabled.
            if (this.buttonClose.Enabled)
            {
                ExchangeHelpers.ShowHelpTopic(topic);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                // Returning true marks F5 as handled, so it is not passed on. The click handler
                // ignores its null arguments.
                OnCopyButtonClick(null, null);
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
