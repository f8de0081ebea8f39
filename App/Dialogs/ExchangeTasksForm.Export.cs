/*
 * Runs the task grid's actions against the connection returned by GetSelectedRepository, and each
 * action stops quietly when that returns null. A row can open a property page, reusing a matching
 * one that is already open. The script handler picks a task from a dialog and dispatches it, and
 * the items handler exports the selected rows, reopening the export on Abort. After an export, a
 * Cancel result re-resolves every row's object and drops rows that no longer resolve, while any
 * other result only calls ApplyConnectionState. Both event handlers show exceptions through
 * userInteraction instead of letting them propagate.
 */
namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// An open form counts as a match only if its full type name equals a pooled string, it
        /// casts to PropertyPageForm, and both its identity and its SMTP address equal the
        /// recipient's. Such a form is brought to the front instead of opening a second page.
        /// </summary>
        private void OpenTaskEditor(global::System.Windows.Forms.DataGridViewRow row)
        {
            RecipientWrapper recipient = row.DataBoundItem as RecipientWrapper;
            if (recipient == null)
                return;

            ExchangeConnection connection = this.GetSelectedRepository();
            if (connection == null)
                return;

            foreach (global::System.Windows.Forms.Form form in global::System.Windows.Forms.Application.OpenForms)
            {
                if (global::System.String.Equals(form.GetType().FullName, StringPool.ReadString(72373)))
                {
                    PropertyPageForm propertyPage = form as PropertyPageForm;
                    if (propertyPage != null)
                    {
                        // The Id is formatted with the invariant culture so the comparison does
                        // not depend on the current culture. String.Equals is ordinal and
                        // case-sensitive, so a difference only in letter case opens a new page.
                        if (global::System.String.Equals(propertyPage.ExObjectUniqueIdentity, global::System.Convert.ToString(recipient.Id, global::System.Globalization.CultureInfo.InvariantCulture)) == true
                            && global::System.String.Equals(propertyPage.SearchUPN, recipient.PrimarySmtpAddress) == true)
                        {
                            global::LordeTro.Forms.Win32.ActivateWindowHelper.ActivateForm(form);
                            return;
                        }
                    }
                }
            }

            // Pending window messages are processed before the new property page is built and
            // shown.
            global::System.Windows.Forms.Application.DoEvents();
            PropertyPageForm.ShowPropertyPage(recipient.ExchangeObject, connection, this.tasksHost, this);
        }

        /// <summary>
        /// Which of two task dialogs is shown depends on whether the PowerShell session for the
        /// tenant is valid. Either dialog returns the chosen action through its out parameter, and
        /// the action is dispatched only when the result is OK.
        /// </summary>
        private void RunSelectedScript(object sender, global::System.EventArgs e)
        {
            try
            {
                ExchangeConnection connection = this.GetSelectedRepository();
                if (connection == null)
                {
                    return;
                }

                // The connection's Id serves as the tenant name for the executor and for every
                // action that takes a string.
                string tenantName = connection.Id;

                global::LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor = new global::LordeTro.Shared.Domain.PowerShell.PowerShellExecutor(tenantName);

                StatusCodes.CodeSet12 action;
                global::System.Windows.Forms.DialogResult result = global::LordeTro.Infrastructure.Utils.PowerShellUtils.IsSessionValid(executor) == true
                    ? ExchangeTaskDialog4.ShowExchangeTaskDialog(null, this.tasksHost, out action)
                    : TaskSelectionForm.ShowTaskDialog(null, this.tasksHost, out action);

                if (result == global::System.Windows.Forms.DialogResult.OK)
                {
                    // RecordMessage and CmdletRunner receive the whole connection, and the other
                    // actions receive only the tenant name. Values not listed here do nothing.
                    switch (action)
                    {
                        case StatusCodes.CodeSet12.RemoteScript:
                            this.RunRemoteScript(tenantName);
                            break;

                        case StatusCodes.CodeSet12.LocalScript:
                            this.RunLocalScript(tenantName);
                            break;

                        case StatusCodes.CodeSet12.PairedRecipient:
                            this.SendToPairedRecipient(tenantName);
                            break;

                        case StatusCodes.CodeSet12.RecordMessage:
                            this.SendRecordMessage(connection);
                            break;

                        case StatusCodes.CodeSet12.MessageText:
                            this.SendMessageText(tenantName);
                            break;

                        case StatusCodes.CodeSet12.CmdletRunner:
                            global::System.Windows.Forms.DialogResult r1 = CmdletRunnerForm.ShowCmdletDialog(null, connection, this.userInteraction);
                            break;

                        case StatusCodes.CodeSet12.CmdletScript:
                            global::System.Windows.Forms.DialogResult r2 = CmdletDialog.ShowDialog(null, tenantName, this.userInteraction);
                            break;

                        case StatusCodes.CodeSet12.Runner:
                            global::System.Windows.Forms.DialogResult r3 = CmdletRunnerForm3.ShowRunnerDialog(null, tenantName, this.userInteraction);
                            break;

                        default:
                            break;
                    }
                }
            }
            catch (global::System.Exception e2)
            {
                // Any exception from either dialog or from a dispatched action is reported as an
                // error and not rethrown.
                this.userInteraction.ShowException(StringPool.ReadString(72460), e2, global::LordeTro.Shared.Infrastructure.EventSeverity.Error);
            }
        }

        private void RunSelectedItems(object sender, global::System.EventArgs e)
        {
            try
            {
                // With no rows selected, the button behaves like the script command instead of an
                // export.
                if (this.taskGrid.SelectedRows.Count == 0)
                {
                    this.RunSelectedScript(sender, e);
                    return;
                }

                ExchangeConnection connection = this.GetSelectedRepository();
                if (connection == null)
                {
                    return;
                }

                global::System.Collections.Generic.List<ExchangeObjectFields> selectedFields = new global::System.Collections.Generic.List<ExchangeObjectFields>();

                // Selected rows without a RecipientWrapper are skipped, so the list can be shorter
                // than the selection or even empty.
                foreach (global::System.Windows.Forms.DataGridViewRow row in this.taskGrid.SelectedRows)
                {
                    RecipientWrapper recipient = row.DataBoundItem as RecipientWrapper;
                    if (recipient != null)
                    {
                        selectedFields.Add(recipient.ExchangeObject);
                    }
                }

                ExchangeTasksForm2 exportForm = new ExchangeTasksForm2(this.tasksHost);

                // The last argument is true only when every row is selected. For example, 5 of 5
                // rows gives true, and 3 of 5 gives false.
                global::System.Windows.Forms.DialogResult result = exportForm.RunExport(selectedFields, connection, this, this.taskGrid.Rows.Count == this.taskGrid.SelectedRows.Count);

                // Each Abort builds a fresh export form and runs it again with the same list. The
                // loop repeats until the result is something other than Abort.
                while (result == global::System.Windows.Forms.DialogResult.Abort && connection != null)
                {
                    exportForm = new ExchangeTasksForm2(this.tasksHost);
                    // On retries the last argument is the same: true when every grid row is
                    // selected.
                    result = exportForm.RunExport(selectedFields, connection, this, this.taskGrid.Rows.Count == this.taskGrid.SelectedRows.Count);
                }

                // Only Cancel leads to re-resolving the rows, while OK or any other result just
                // reapplies the connection state.
                if (result == global::System.Windows.Forms.DialogResult.Cancel)
                {
                    this.RefreshTaskItems();
                }
                else
                {
                    this.ApplyConnectionState();
                }
            }
            catch (global::System.Exception e2)
            {
                this.userInteraction.ShowException(StringPool.ReadString(72460), e2, global::LordeTro.Shared.Infrastructure.EventSeverity.Error);
            }
        }

        private void OnSelectionChanged(object sender, global::System.EventArgs e)
        {
        }

        /// <summary>
        /// Nothing happens unless a connection is selected and the special-scheme check passes.
        /// Each bound row's object is then passed to ResolveObject, and a non-null result replaces
        /// the stored object. Rows that resolve to null are removed from taskItems only after the
        /// loop over the grid has finished.
        /// </summary>
        private void RefreshTaskItems()
        {
            ExchangeConnection connection = this.GetSelectedRepository();
            if (connection == null)
            {
                return;
            }

            if (!global::LordeTro.Shared.Domain.Helper.Constants.IsNeedSpecialScheme())
            {
                return;
            }

            this.ApplyConnectionState();

            try
            {
                int iCurrCount = 0;
                int iRowsCount = this.taskGrid.Rows.Count;
                global::System.Collections.Generic.List<RecipientWrapper> unresolvedItems = new global::System.Collections.Generic.List<RecipientWrapper>();

                foreach (global::System.Windows.Forms.DataGridViewRow row in this.taskGrid.Rows)
                {
                    RecipientWrapper recipient = row.DataBoundItem as RecipientWrapper;
                    if (recipient != null)
                    {
                        ExchangeObjectFields fields = recipient.ExchangeObject;
                        iCurrCount = iCurrCount + 1;
                        // This line can only run while the loop has rows, so iRowsCount is at
                        // least 1. Integer division rounds down, so the 3rd of 8 rows gives 300 /
                        // 8 = 37. The counter grows only for bound rows, so unbound rows keep the
                        // final value below 100.
                        var currProgress = iCurrCount * 100 / iRowsCount;
                        this.userInteraction.ShowProgress(UiResources.ResourceManager.GetString("_PROGRESS_SYSTEM_001_"), string.Empty, string.Empty, true, currProgress, 0, true);
                        // A row whose object is null is counted for progress but is neither
                        // resolved nor removed.
                        if (fields != null)
                        {
                            fields = connection.Operations.ResolveObject(fields);
                            if (fields == null)
                            {
                                unresolvedItems.Add(recipient);
                            }
                            else
                            {
                                recipient.ExchangeObject = fields;
                            }
                        }
                    }
                }

                foreach (RecipientWrapper recipient in unresolvedItems)
                {
                    bool removedR = this.taskItems.Remove(recipient);
                }
            }
            finally
            {
                // The progress display is hidden even when resolving throws. The exception still
                // reaches the caller, which in RunSelectedItems shows it.
                this.userInteraction.ShowProgress(UiResources.ResourceManager.GetString("_PROGRESS_SYSTEM_001_"), "", "", false, 0, 0, false);
            }
        }
    }
}
