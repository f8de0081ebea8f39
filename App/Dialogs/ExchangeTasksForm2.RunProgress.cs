/*
 * Drives the progress side of a batch-run dialog as items report status. ApplySettings prepares a
 * run: it clears the flags, takes the main grid's row count as the batch size, lays out the
 * controls and subscribes OnResultsChanged to selection changes. HandleRecord is called once per
 * reported item: it advances the progress bar, tallies the item by its status code and writes the
 * tallies into the detail grid. StartSession removes that subscription, switches the buttons to
 * their closing state and may execute the command again. ResetState and StartSession both discard
 * the executor.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;

    internal sealed partial class ExchangeTasksForm2 : Form
    {
        /// <summary>
        /// DoEvents runs first so the form stays responsive between reports, and every call counts
        /// as one more item whether or not the bar update succeeds.
        /// </summary>
        private void HandleRecord(StatusCodes.CodeSet02 progressEvent, string message)
        {
            Application.DoEvents();
            this.currentIndex += 1;
            try
            {
                // The float division keeps fractions, so 3 of 4 items gives 0.75 * 100 = 75; the
                // result is truncated to an int.
                int percent = (int)((float)this.currentIndex / (float)this.batchSize * 100);
                // Runs that report more items than batchSize would push the value past 100, so it
                // is clamped.
                if (percent <= 100)
                {
                    progressBar.Value = percent;
                }
                else
                {
                    progressBar.Value = 100;
                }
            }
            catch (SystemException exception)
            {
                // If the bar rejects the value, the error is shown and the rest is skipped, so the
                // timer, counters and grids are not updated for this report.
                this.userInteraction.ShowException(StringPool.ReadString(88103), exception, EventSeverity.Error);
                return;
            }

            this.refreshTimer.Stop();
            this.errorCount = 0;
            countLabel.Text = string.Format(StringPool.ReadString(87952), DateTime.Now, this.currentIndex, this.batchSize);
            // Both completed codes add to pendingWarnings; of the remaining codes only
            // IterationFaulted and IterationStarted change a count, and any other code only
            // refreshes the views.
            if (progressEvent != StatusCodes.CodeSet02.BatchItemCompleted &&
                progressEvent != StatusCodes.CodeSet02.IterationCompleted)
            {
                switch (progressEvent)
                {
                    case StatusCodes.CodeSet02.IterationFaulted:
                        addedCount += 1;
                        // The command's current parameter values are copied by name, so a later
                        // fault overwrites an earlier one for the same parameter.
                        foreach (KeyValuePair<string, CmdletParameter> parameter in this.command.Parameters)
                        {
                            parameterValues[parameter.Value.CmdletParameterName] = parameter.Value.CmdletParameterValue;
                        }
                        break;
                    case StatusCodes.CodeSet02.IterationStarted:
                        this.pendingErrors++;
                        break;
                }
            }
            else
            {
                this.pendingWarnings++;
            }

            this.UpdateStatusView(this.currentPage.ExObjectIndex, progressEvent, message);
            this.mainGrid.Refresh();
            // Detail row 0 shows the three tallies: cell 4 addedCount, cell 3 pendingWarnings,
            // cell 2 pendingErrors.
            this.detailGrid.Rows[0].Cells[4].Value = string.Concat(UiResources.FaultedLabel, this.addedCount, UiResources.CountSuffix);
            this.detailGrid.Rows[0].Cells[3].Value = string.Concat(UiResources.CompletedLabel, this.pendingWarnings, UiResources.CountSuffix);
            this.detailGrid.Rows[0].Cells[2].Value = string.Concat(UiResources.StartedLabel, this.pendingErrors, UiResources.CountSuffix);
        }

        private void AddRow(System.Windows.Forms.DataGridView grid, int imageIndex, string text, string description)
        {
            // Rows.Add() appends an empty row and returns its index, which the cells below are
            // filled through.
            var rowIndex = grid.Rows.Add();

            grid.Rows[rowIndex].Cells[1].Value = text;
            grid.Rows[rowIndex].Cells[2].Value = description;

            // A negative imageIndex leaves the icon cell empty.
            if (imageIndex >= 0)
            {
                grid.Rows[rowIndex].Cells[0].Value = this.iconList.Images[imageIndex];
            }
        }

        private void OnResultsChanged(object sender, System.EventArgs e)
        {
            // The history grid is only synced when column 4 is shown, a row is current and its
            // cell 4 carries ExchangeObjectFields in its Tag.
            if (!this.mainGrid.Columns[4].Visible)
            {
                return;
            }

            if (this.mainGrid.CurrentRow == null)
            {
                return;
            }

            if (!(this.mainGrid.CurrentRow.Cells[4].Tag is ExchangeObjectFields))
            {
                return;
            }

            var index = 0;
            // The first matching history row becomes current; with no match the history selection
            // is left as it was.
            while (index < this.historyGrid.Rows.Count)
            {
                // A history row holds the main grid's value as text in cell 1 (AddRow), so the two
                // are compared as text.
                if (Quince.Invoke(this.historyGrid.Rows[index].Cells[1].Value) == Quince.Invoke(this.mainGrid.CurrentRow.Cells[4].Value))
                {
                    this.historyGrid.CurrentCell = this.historyGrid.Rows[index].Cells[1];
                    break;
                }

                index += 1;
            }
        }

        private void ApplySettings(string path)
        {
            this.isReady = false;
            this.isLoaded = false;
            this.isPaused = false;
            this.filterText = string.Empty;
            this.currentPath = path;
            filterGroup.Visible = false;
            // StartSession removes this subscription, so the two are meant to be called as a pair.
            this.mainGrid.SelectionChanged += new System.EventHandler(this.OnResultsChanged);
            groupBoxPages.Top = 12;
            // Caption, grid, bar and start button are placed relative to the bottom edge of
            // groupBoxPages.
            captionLabel.Top = groupBoxPages.Bottom - 19;
            this.mainGrid.Top = groupBoxPages.Bottom - this.mainGrid.Height - 3;
            this.progressBar.Top = groupBoxPages.Bottom - 19;
            this.buttonStart.Top = this.progressBar.Bottom - 19;
            this.mainGrid.Columns[1].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.stopButton.Text = UiResources.ButtonStop;
            this.progressBar.Value = 0;
            this.buttonStart.Visible = true;
            this.captionLabel.Text = string.Format(StringPool.ReadString(88168), UiResources.PathCaption, this.currentPath);

            this.mainGrid.Columns[2].Visible = false;
            this.mainGrid.Columns[3].Visible = false;
            this.mainGrid.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CenterToParent();
            this.currentIndex = 0;
            // batchSize is the denominator in HandleRecord, so the grid must be filled before this
            // runs.
            this.batchSize = mainGrid.Rows.Count;
            this.refreshTimer.Enabled = false;
        }

        private void ResetState()
        {
            this.DiscardExecutor();
            this.isReady = true;
        }

        private void StartSession()
        {
            this.refreshTimer.Stop();
            this.DiscardExecutor();
            this.DialogResult = DialogResult.Cancel;
            this.stopButton.Text = UiResources.ButtonClose;
            this.stopButton.Visible = true;
            this.buttonStart.Text = UiResources.ButtonStart;
            this.buttonStart.Visible = false;
            isInitialized = false;
            this.progressBar.Value = 0;
            this.mainGrid.SelectionChanged -= new System.EventHandler(this.OnResultsChanged);
            // Expects the main grid to have at least one row; Rows[0] throws on an empty grid.
            this.mainGrid.CurrentCell = this.mainGrid.Rows[0].Cells[0];
            if (currentPath == StringPool.ReadString(17074) || currentPath == StringPool.ReadString(17170))
            {
                // The command runs again only for the two pooled paths and only if at least one
                // item faulted.
                if (this.addedCount > 0)
                {
                    this.ExecuteCommand();
                }
            }
        }
    }
}
