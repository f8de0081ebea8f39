/*
 * Event handlers for the form's tree and recipient grid. They remove a saved search folder after
 * the user confirms, open a credential dialog for the selected recipient, adjust grid selection on
 * mouse clicks, copy changed column widths into the stored connection settings, and resolve a
 * recipient's linked identities before opening the export form. Most handlers act only on the
 * first selected row and stop quietly when GetSelectedRepository returns null. The small nested
 * context classes hold the values their predicate methods compare, so they can be passed to
 * List.Find.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Forms;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm : Form
    {
        /// <summary>
        /// The settings entry is removed before the tree node, keyed by the connection id and the
        /// folder's own id. Declining the prompt leaves both the settings and the tree as they
        /// were.
        /// </summary>
        private void ConfirmAndApplySelection(object sender, EventArgs e)
        {
            if (!(this.taskTree.SelectedNode is SearchFolderNode))
            {
                return;
            }

            SearchFolderNode node = this.taskTree.SelectedNode as SearchFolderNode;
            ExchangeConnection connection = GetSelectedRepository();
            if (connection == null)
            {
                return;
            }

            bool confirmed = this.userInteraction.GetYesNo(null, string.Format(UiResources.MESSAGE_SEARCH_FOLDER_REMOVE_ARE_YOU_SURE, node.Text), EventSeverity.Information);
            if (confirmed)
            {
                this.connectionSettings.RemoveSearchFolder(connection.Id, node.SearchFolderData.Id);
                this.taskTree.SelectedNode.Remove();
            }
        }

        /// <summary>
        /// Only the first selected row is used. An exception from the dialog is caught and shown to
        /// the user with error severity, so it does not reach the event loop.
        /// </summary>
        private void EditSelectedTask(object sender, EventArgs e)
        {
            try
            {
                if (this.taskGrid.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = this.taskGrid.SelectedRows[0];
                    RecipientWrapper recipient = row.DataBoundItem as RecipientWrapper;
                    if (recipient == null)
                    {
                        return;
                    }

                    ExchangeConnection connection = GetSelectedRepository();
                    if (connection == null)
                    {
                        return;
                    }

                    DialogResult result = CredentialDialog.ShowCredentialDialog(this, recipient.ExchangeObject, connection, this.tasksHost.ProductInfo, this.userInteraction);
                }
            }
            catch (Exception ex)
            {
                this.userInteraction.ShowException(StringPool.ReadString(74442), ex, EventSeverity.Error);
            }
        }

        /// <summary>
        /// If the grid has no rows, nothing is selected and RunSelectedItems is not called.
        /// </summary>
        private void SetAllRowsSelected(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in this.taskGrid.Rows)
            {
                row.Selected = true;
            }

            if (this.taskGrid.SelectedRows.Count > 0)
            {
                RunSelectedItems(sender, e);
            }
        }

        /// <summary>
        /// A right-click on a row that is not part of the current selection makes that row the only
        /// selected one. A right-click on an already selected row keeps a multi-row selection.
        /// Header clicks (RowIndex -1) and grids with nothing selected are left alone.
        /// </summary>
        private void HandleRowSelectionClick(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int rowIndex = e.RowIndex;
                if (e.RowIndex != -1)
                {
                    if (this.taskGrid.SelectedRows.Count > 0)
                    {
                        if (!this.taskGrid.Rows[rowIndex]
                            .Selected)
                        {
                            foreach (DataGridViewRow row in this.taskGrid.SelectedRows)
                            {
                                row.Selected = false;
                            }

                            this.taskGrid.Rows[rowIndex]
                                .Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a mouse-up in the first column clears the selection.
        /// </summary>
        private void HandleGridCellMouseUp(object sender,
            DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != 0)
            {
                return;
            }

            this.taskGrid.ClearSelection();
        }

        /// <summary>
        /// The column is found by comparing its header text to the stored column name. A missing
        /// file node, connection entry or column list ends the handler without saving the width.
        /// </summary>
        private void SelectConnectionForColumn(object sender,
            DataGridViewColumnEventArgs e)
        {
            ColumnLookupContext context = new ColumnLookupContext();
            context.columnEvent = e;
            context.connectionKey = GetSelectedFileNode();

            if (context.connectionKey == null)
            {
                return;
            }

            ConnectionInfo info = this.connectionSettings.SettingsCollection.Find(new Predicate<ConnectionInfo>(context.MatchesConnection));
            if (info == null)
            {
                return;
            }

            if (info.SelectedColumnsCollection == null || info.SelectedColumnsCollection.Count == 0)
            {
                return;
            }

            ListColumnSpec column = info.SelectedColumnsCollection.Find(new Predicate<ListColumnSpec>(context.MatchesColumn));
            if (column != null)
            {
                column.ColumnWidth = context.columnEvent.Column.Width;
            }
        }

        /// <summary>
        /// Each identity is looked up through the connection, and only those that resolve are
        /// passed to export. The export form is rebuilt and shown again for as long as it returns
        /// OK and the connection stays open. When nothing resolves, a message is shown instead.
        /// </summary>
        private void RunSelectedTasks(object sender, EventArgs e)
        {
            try
            {
                if (this.taskGrid.SelectedRows.Count > 0)
                {
                    DataGridViewRow row = this.taskGrid.SelectedRows[0];
                    RecipientWrapper recipient = row.DataBoundItem as RecipientWrapper;
                    // A row without a recipient object has no identities to resolve, so the
                    // method returns quietly.
                    if (recipient == null || recipient.ExchangeObject == null)
                    {
                        return;
                    }

                    ExchangeConnection connection = GetSelectedRepository();
                    if (connection == null)
                    {
                        return;
                    }

                    PowerShellExecutor executor = new PowerShellExecutor(connection.Id);
                    // The task items are refreshed before the recipient's property is read and
                    // split.
                    RefreshTaskItems();
                    List<string> identities;
                    if (string.IsNullOrEmpty(recipient.ExchangeObject.GetProperty(StringPool.ReadString(74503))))
                    {
                        identities = new List<string>();
                    }
                    else
                    {
                        string value = recipient.ExchangeObject.GetProperty(StringPool.ReadString(74503));
                        char[] separators = new char[1];
                        // char.Parse throws unless the string has exactly one character. That
                        // FormatException is caught below and reported like any other failure.
                        separators[0] = char.Parse(StringPool.ReadString(11240));
                        identities = new List<string>(value.Split(separators));
                    }

                    List<ExchangeObjectFields> items = new List<ExchangeObjectFields>();
                    foreach (string identity in identities)
                    {
                        // For Exchange Online only the text after the last '/' is looked up. For
                        // example, "a/b/c" gives "c". Text with no '/' gives -1 + 1 = 0, so the
                        // whole string is used.
                        ExchangeObjectFields item =
                            connection.Operations.FindByValue(
                            executor.IsExchangeOnline ? identity.Substring(identity.LastIndexOf('/') + 1) : identity);
                        if (item != null)
                        {
                            items.Add(item);
                        }
                    }

                    if (items.Count > 0)
                    {
                        ExchangeTasksForm2 exportForm = new ExchangeTasksForm2(this.tasksHost);
                        DialogResult result = exportForm.RunExport(items, connection, this, true);
                        while (result == DialogResult.OK && connection.IsConnected)
                        {
                            exportForm = new ExchangeTasksForm2(this.tasksHost);
                            result = exportForm.RunExport(items, connection, this, true);
                        }
                    }
                    else
                    {
                        bool answer = this.userInteraction
                            .ShowMessage(null, UiResources.MESSAGE_NO_OBJECTS,
                                EventSeverity.Information, true);
                    }
                }
            }
            catch (Exception ex)
            {
                this.userInteraction.ShowException(StringPool.ReadString(74518), ex, EventSeverity.Error);
            }
        }

        /// <summary>
        /// The name goes into a format string, and the result is joined to the directory with
        /// Path.Combine.
        /// </summary>
        private static string BuildFilePath(string directory,
            string name)
        {
            return Path.Combine(directory, string.Format(StringPool.ReadString(74599), name));
        }

        /// <summary>
        /// Holds the connection whose user name the predicate compares against.
        /// </summary>
        private sealed class NameFilterContext
        {
            public ExchangeConnection connection;

            public bool MatchesName(string value)
            {
                // The comparison is case-sensitive against the lowercased user name, so only an
                // already-lowercase value can match. A null value throws.
                return value.Equals(this.connection.UserName.ToLower());
            }
        }

        /// <summary>
        /// Pairs a name context with a mail address for recipient filtering.
        /// </summary>
        private sealed class RecipientFilterContext
        {
            public ExchangeTasksForm.NameFilterContext nameContext;

            public MailAddress mailAddress;

            public bool MatchesMailAddress(string value)
            {
                // Exact, case-sensitive match on the address part of the MailAddress.
                return value.Equals(this.mailAddress.Address);
            }
        }

        private sealed class ConnectionLookupContext
        {
            public PseTreeNode connectionKey;

            public bool MatchesConnectionInfo(ConnectionInfo info)
            {
                // The ConnectionInfo id is turned into a string and compared ordinally with the id
                // string of the tree node's info.
                return string.Equals(info.Id.ToString(), this.connectionKey.PseInfo.Id);
            }
        }

        /// <summary>
        /// Carries the selected file node and the column event to the two predicates used by
        /// SelectConnectionForColumn.
        /// </summary>
        private sealed class ColumnLookupContext
        {
            public PseTreeNode connectionKey;

            public DataGridViewColumnEventArgs columnEvent;

            public bool MatchesConnection(ConnectionInfo info)
            {
                return string.Equals(info.Id.ToString(), this.connectionKey.PseInfo.Id);
            }

            public bool MatchesColumn(ListColumnSpec column)
            {
                // Column specs are matched by header text, not by column name or index, so
                // renaming a header breaks the match.
                return string.Equals(column.ColumnName, this.columnEvent.Column.HeaderText);
            }
        }
    }
}
