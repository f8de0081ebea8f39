/*
 * Handles the form's menu commands and link clicks, and keeps the task grid and tree in step with
 * saved search folders and filters. Most command handlers follow one path: they look up the
 * selected connection, pass it or its Id to a prompt or dialog, and hand the returned text to
 * AddEntry with a type label. Any exception on that path is shown through userInteraction instead
 * of escaping the event handler. The search folder methods read the selected tree node, update
 * that node, and then persist the change through connectionSettings under a connection Id. The
 * state they share is the tree selection, currentFilter, columnItems and connectionSettings, so
 * each method acts on whatever node is selected when it runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using LordeTro.ExchangeTasksNew.Classes;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm : Form
    {
        void ShowAboutDialog(object sender, EventArgs e)
        {
            var aboutfrm = new LordeTro.Forms.Forms.AboutForm(tasksHost.ProductInfo, userInteraction);
            // Shown modally with this form as owner, so the call blocks until the about form
            // closes.
            aboutfrm.ShowDialog(this);
        }

        void ShowSettingsDialog(object sender, EventArgs e)
        {
            var f = MiscFunctions.GetForm_Preferences();
            // The preferences form is shown with a title read from the string pool.
            MiscFunctions.ShowForm(f, StringPool.ReadString(73839));
        }

        void ShowHostWindow(object sender, EventArgs e)
        {
            // This command only rebuilds the main tree view; no separate window is opened here.
            this.RepopulateMainTreeView();
        }

        /// <summary>
        /// If GetSelectedRepository gives no connection, reading Id throws inside the try. The
        /// user then sees an error dialog and the event handler does not fail.
        /// </summary>
        void RunLocalScriptOnClick(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                RunLocalScript(connection.Id);
            }
            catch (Exception ex)
            {
                // Each handler reads its own message string and its own stored severity value, so
                // the handlers can be tuned separately.
                userInteraction.ShowException(StringPool.ReadString(73880), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48404));
            }
        }

        void RunRemoteScriptOnClick(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                RunRemoteScript(connection.Id);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(73945), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48408));
            }
        }

        void SendToPairedRecipientOnClick(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                SendToPairedRecipient(connection.Id);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74012), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48412));
            }
        }

        void SendRecordOnClick(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                // Unlike the other handlers, this one passes the whole connection object, because
                // the rule wizard below takes the connection rather than its Id.
                SendRecordMessage(connection);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74093), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48416));
            }
        }

        void SendMessageTextOnClick(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                SendMessageText(connection.Id);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74168), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48420));
            }
        }

        void ShowRecordDialog(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                DialogResult result = CmdletRunnerForm3.ShowRunnerDialog(null, connection.Id, userInteraction);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74233), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48424));
            }
        }

        void ShowRecordPrompt(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                DialogResult result = CmdletDialog.ShowDialog(null, connection.Id, userInteraction);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74304), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48428));
            }
        }

        void ShowRecordDialogSimple(object sender, EventArgs e)
        {
            try
            {
                ExchangeConnection connection = GetSelectedRepository();
                // This variant also passes the full connection object, while the two dialogs above
                // receive only the Id.
                DialogResult result = CmdletRunnerForm.ShowCmdletDialog(null, connection, userInteraction);
            }
            catch (Exception ex)
            {
                userInteraction.ShowException(StringPool.ReadString(74375), ex, (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(48432));
            }
        }

        void SendMessageText(string connectionName)
        {
            // The boolean read from settings under one pooled key is passed to several prompts in
            // this file, and each of them uses the same key.
            string result = CommandDialog.PromptCommandValue(null, connectionName, tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), userInteraction);
            // ToString on the enum gives the member name, or the number as text if the stored
            // value matches no member, and that text becomes AddEntry's second argument.
            AddEntry(result, ((LordeTro.Shared.Domain.RecipientType)BlobReader.ReadInt32(48436)).ToString());
        }

        void SendRecordMessage(ExchangeConnection connection)
        {
            string result = DynamicGroupRuleForm.ShowRuleWizard(null, connection, userInteraction);
            AddEntry(result, ((LordeTro.Shared.Domain.RecipientType)BlobReader.ReadInt32(48440)).ToString());
        }

        void SendToPairedRecipient(string connectionName)
        {
            string[] result = RecipientSelectionDialog.ShowRecipientDialog(null, connectionName, tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), userInteraction);
            // A null array adds no entry, and so does an array whose length differs from the
            // stored count checked next.
            if (result != null)
            {
                if (result.Length == BlobReader.ReadInt32(48444))
                {
                    // Two elements, picked by stored indices, become the entry text and its type
                    // label.
                    AddEntry(result[BlobReader.ReadInt32(48448)], result[BlobReader.ReadInt32(48452)]);
                }
            }
        }

        /// <summary>
        /// The executor is built only to check IsExchangeOnline. An online connection gets the command
        /// dialog and an offline one gets the simpler value prompt, but both feed AddEntry the same
        /// way.
        /// </summary>
        void RunLocalScript(string connectionName)
        {
            string result;
            LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor = new LordeTro.Shared.Domain.PowerShell.PowerShellExecutor(connectionName);
            if (executor.IsExchangeOnline)
            {
                result = CmdletForm.ShowCommandDialog(null, connectionName, tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), userInteraction);
            }
            else
            {
                result = CmdletRunForm.PromptForValue(null, connectionName, tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), userInteraction);
            }
            AddEntry(result, ((LordeTro.Shared.Domain.RecipientType)BlobReader.ReadInt32(48456)).ToString());
        }

        void RunRemoteScript(string connectionName)
        {
            string result;
            LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor = new LordeTro.Shared.Domain.PowerShell.PowerShellExecutor(connectionName);
            // Uses the same online check as RunLocalScript, but the online branch receives
            // tasksHost as a whole instead of the settings flag and userInteraction.
            if (executor.IsExchangeOnline)
            {
                result = ExchangeTaskDialog5.Prompt(null, connectionName, tasksHost);
            }
            else
            {
                result = CommandDialog2.Prompt(null, connectionName, tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), userInteraction);
            }
            AddEntry(result, ((LordeTro.Shared.Domain.RecipientType)BlobReader.ReadInt32(48460)).ToString());
        }

        void HandleLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Forwards both arguments unchanged to OpenTaskDetails.
            OpenTaskDetails(sender, e);
        }

        void HandleLinkLabelClick(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clicks from any sender that is not a LinkLabel are ignored.
            if (!(sender is LinkLabel))
                return;

            LinkLabel link = (LinkLabel)sender;
            // The action is chosen by the displayed text: a link whose text equals ExecuteLinkText
            // runs the selected task, and any other link text closes the task windows, so changing
            // that text changes which action runs.
            if (link.Text == UiResources.ExecuteLinkText)
            {
                ExecuteSelectedTask(sender, e);
                return;
            }
            CloseTaskWindows(sender, e);
        }

        void CaptureSelectedFilter()
        {
            // Only search folder nodes carry a filter; any other selection leaves currentFilter as
            // it was.
            if (taskTree.SelectedNode is SearchFolderNode)
            {
                SearchFolderNode node = taskTree.SelectedNode as SearchFolderNode;
                currentFilter.CurrentFilter = node.Filter;
            }
        }

        void UpdateColumnVisibility()
        {
            if (taskTree.SelectedNode is SearchFolderNode)
            {
                // columnItems is the default column list. It is replaced below only when the
                // connection has a saved list with more entries than a stored count.
                List<ListColumnSpec> columns = columnItems;
                PseTreeNode connectionKey = GetSelectedFileNode();
                if (connectionKey == null)
                    return;

                // Settings are matched by comparing each entry's Id as a string with the node's
                // PseInfo.Id. With no file node or no match, the method returns before any column
                // is touched.
                ConnectionInfo info = connectionSettings.SettingsCollection.Find(c => c.Id.ToString() == connectionKey.PseInfo.Id);
                if (info == null)
                    return;

                foreach (DataGridViewColumn column in taskGrid.Columns)
                {
                    // Every column first gets the same visibility from one stored value, so a
                    // column missing from the chosen list keeps that state.
                    column.Visible = BlobReader.ReadInt32(48464) != 0;
                }

                if (info.SelectedColumnsCollection != null)
                {
                    if (info.SelectedColumnsCollection.Count > BlobReader.ReadInt32(48468))
                        columns = info.SelectedColumnsCollection;
                }

                foreach (ListColumnSpec spec in columns)
                {
                    // Looking up a column by name returns null when the grid has no such column,
                    // so unknown names in the list are skipped.
                    DataGridViewColumn column = taskGrid.Columns[spec.ColumnName];
                    if (column != null)
                    {
                        column.Visible = BlobReader.ReadInt32(48472) != 0;
                        // The saved width is applied only when it exceeds a stored minimum;
                        // otherwise the column keeps its current width.
                        if (spec.ColumnWidth > BlobReader.ReadInt32(48476))
                            column.Width = spec.ColumnWidth;
                    }
                }
            }
        }

        void SaveFilter()
        {
            if (taskTree.SelectedNode is SearchFolderNode)
            {
                SearchFolderNode node = taskTree.SelectedNode as SearchFolderNode;
                ExchangeConnection connection = GetSelectedRepository();
                FilterInfo filter = currentFilter.CurrentFilter;
                // The filter is stamped with the node's name, attached to the node, and then saved
                // under the selected connection's Id, so the node and the stored settings match.
                filter.NodeName = node.Name;
                node.Filter = filter;
                connectionSettings.UpdateFilter(connection.Id, filter);
            }
        }

        void CreateSearchFolder(object sender, EventArgs e)
        {
            SearchFolderInfo info = SearchFolderDialog.CreateSearchFolder(taskGrid, taskTree.SelectedNode, userInteraction);
            // A null result from the dialog means nothing is created or saved.
            if (info == null)
                return;

            PseTreeNode parentNode = taskTree.SelectedNode as PseTreeNode;
            // This check comes after the dialog, so a selection that is not a PseTreeNode still
            // shows the dialog, but its result is then discarded.
            if (parentNode == null)
                return;

            // The new node is built under the parent with the grid context menu and the dialog's
            // object types.
            SearchFolderNode.CreateSearchFolderNode(info.NodeName, StringPool.ReadString(71875), parentNode, info.ObjectTypes, BlobReader.ReadInt32(48480), gridContextMenu, null, info);
            // Persisted under the parent node's PseInfo.Id, whereas ModifySearchFolder uses the Id
            // of the selected connection.
            connectionSettings.UpdateSearchFolder(parentNode.PseInfo.Id, info);
        }

        void ModifySearchFolder(object sender, EventArgs e)
        {
            if (!(taskTree.SelectedNode is SearchFolderNode))
                return;

            SearchFolderNode node = taskTree.SelectedNode as SearchFolderNode;
            // The edit dialog starts from the node's current folder data and filter.
            SearchFolderInfo info = SearchFolderDialog.EditSearchFolder(taskGrid, node.SearchFolderData, node.Filter, userInteraction);
            if (info == null)
                return;

            // The node's data and label are updated before the save call, so the tree shows the
            // new name even if persisting throws.
            node.SearchFolderData = info;
            node.Text = info.NodeName;
            ExchangeConnection connection = GetSelectedRepository();
            connectionSettings.UpdateSearchFolder(connection.Id, node.SearchFolderData);
            // The grid is reset last, so it reloads after the new folder data is stored.
            ResetPageGrid();
        }
    }
}
