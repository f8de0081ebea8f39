/*
 * Builds and manages the per-connection nodes of the Exchange tasks form's tree and handles the
 * menu actions on them. PopulateNodes first asks CheckLicense whether another connection fits the
 * licensed count, then builds a PseTreeNode with its folder nodes and attaches it under a root
 * node of taskTree. The edit, remove and column handlers act on the node selected in taskTree and
 * write their changes through connectionSettings, so stored connections stay in step with the
 * tree. The remaining handlers open license or window dialogs through userInteraction and
 * LicenseManager.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.Management.Automation.Runspaces;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.ExchangeTasksNew.Classes;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;
    using LordeTro.Shared.Infrastructure.Models;

    internal sealed partial class ExchangeTasksForm : Form
    {
        /// <summary>
        /// Adds one connection to the tree, or stops early when the license check fails; filters go
        /// to the recipient folders and searchFolders adds one extra node per saved search.
        /// </summary>
        private bool PopulateNodes(ExchangeConnection connection, bool showMessage, List<FilterInfo> filters = null, List<SearchFolderInfo> searchFolders = null)
        {
            // When CheckLicense rejects the connection, the tree is left untouched and a flag read
            // from BlobReader is returned.
            if (!this.CheckLicense(connection.ServerName, showMessage, BlobReader.ReadInt32(48192)))
            {
                return BlobReader.ReadInt32(48196) != 0;
            }
            // The connection node is built in full before it is attached to this root node at the
            // end, so the tree changes only once the build is complete.
            TreeNode node = this.taskTree.Nodes[BlobReader.ReadInt32(48200)];
            this.taskTree.ImageList = this.imageList;
            node.ImageKey = StringPool.ReadString(64528);
            PseTreeNode connectionNode = PseTreeNode.CreatePseNode(connection.ServerName, connection, BlobReader.ReadInt32(48204), this.folderMenu);
            // Each folder node receives connectionNode as its parent, the shared grid context
            // menu, and a filter string made from a RecipientType name.
            SearchFolderNode.CreateFolderNode(StringPool.ReadString(52925), StringPool.ReadString(71721), connectionNode, ((RecipientType)BlobReader.ReadInt32(48216)).ToString(), BlobReader.ReadInt32(48220), this.gridContextMenu, filters);
            // Joins three RecipientType names with a separator string from StringPool, giving one
            // folder whose filter covers several recipient types.
            string[] parts = new string[] { ((RecipientType)BlobReader.ReadInt32(48232)).ToString(), StringPool.ReadString(11240), ((RecipientType)BlobReader.ReadInt32(48244)).ToString(), StringPool.ReadString(11240), ((RecipientType)BlobReader.ReadInt32(48256)).ToString() };
            SearchFolderNode.CreateFolderNode(StringPool.ReadString(10644), StringPool.ReadString(71744), connectionNode, string.Concat(parts), BlobReader.ReadInt32(48260), this.gridContextMenu, filters);
            SearchFolderNode.CreateFolderNode(StringPool.ReadString(10856), StringPool.ReadString(71763), connectionNode, ((RecipientType)BlobReader.ReadInt32(48264)).ToString(), BlobReader.ReadInt32(48268), this.gridContextMenu, filters);
            SearchFolderNode.CreateFolderNode(StringPool.ReadString(73481), StringPool.ReadString(71786), connectionNode, ((RecipientType)BlobReader.ReadInt32(48272)).ToString(), BlobReader.ReadInt32(48276), this.gridContextMenu, filters);
            SearchFolderNode.CreateFolderNode(StringPool.ReadString(73500), StringPool.ReadString(71811), connectionNode, StringPool.ReadString(1163), BlobReader.ReadInt32(48280), this.gridContextMenu, filters);
            // Only one of these two folder nodes is created, depending on whether the connection
            // is a mailbox; it gets an empty filter string and no filters list.
            if (connection.IsMailbox)
            {
                SearchFolderNode.CreateFolderNode(StringPool.ReadString(73529), StringPool.ReadString(71896), connectionNode, "", BlobReader.ReadInt32(48284), this.gridContextMenu, null);
            }
            else
            {
                SearchFolderNode.CreateFolderNode(StringPool.ReadString(73566), StringPool.ReadString(71925), connectionNode, "", BlobReader.ReadInt32(48288), this.gridContextMenu, null);
            }
            // The extra folder pair is added only when the registry lookup returns something other
            // than the default SettingsRegistryValue.
            if (SettingsRegistry.GetValue(this.tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), StringPool.ReadString(8541), StringPool.ReadString(73607)) != default(SettingsRegistryValue))
            {
                if (connection.IsMailbox)
                {
                    SearchFolderNode.CreateFolderNode(StringPool.ReadString(73662), StringPool.ReadString(71688), connectionNode, "", BlobReader.ReadInt32(48292), this.gridContextMenu, null);
                }
                else
                {
                    SearchFolderNode.CreateFolderNode(StringPool.ReadString(72857), StringPool.ReadString(71665), connectionNode, "", BlobReader.ReadInt32(48296), this.gridContextMenu, null);
                }
            }
            // A null searchFolders list is allowed and simply adds no saved search nodes.
            if (searchFolders != null)
            {
                foreach (SearchFolderInfo searchFolder in searchFolders)
                {
                    SearchFolderNode.CreateSearchFolderNode(searchFolder.NodeName, StringPool.ReadString(71875), connectionNode, "", BlobReader.ReadInt32(48300), this.gridContextMenu, filters, searchFolder);
                }
            }
            node.Nodes.Add(connectionNode);
            // Selecting the new node puts the focus on the connection that was just added.
            this.taskTree.SelectedNode = connectionNode;
            return BlobReader.ReadInt32(48304) != 0;
        }

        /// <summary>
        /// Compares the number of connections the tree would hold against the limit taken from the
        /// license, and optionally explains a refusal to the user.
        /// </summary>
        private bool CheckLicense(string serverName, bool showMessage = true, int messageType = 1)
        {
            LicenseInfo license = LicenseManager.Instance.GetLicense();
            // This starting count is used when the tree has no more root nodes than the threshold
            // checked below.
            int count = BlobReader.ReadInt32(48308);
            if (this.taskTree.Nodes.Count > BlobReader.ReadInt32(48312))
            {
                TreeNode node = this.taskTree.Nodes[BlobReader.ReadInt32(48316)];
                // Counts the connections already under the root node and adds an offset for the
                // one being added.
                count = node.Nodes.Count + BlobReader.ReadInt32(48320);
            }
            // The numeric limit comes from GetFeatureStringId applied to the license feature.
            if (count > LicenseFeatureExtensions.GetFeatureStringId(license.Feature))
            {
                if (showMessage)
                {
                    // messageType selects between the singular and plural refusal texts; both are
                    // formatted with the server name, the license description and the host name.
                    string message = (messageType == BlobReader.ReadInt32(48324)) ? UiResources.MESSAGE_DISALLOWED_CONNECTION : UiResources.MESSAGE_DISALLOWED_CONNECTIONS;
                    this.userInteraction.ShowMessage(null, string.Format(message, serverName, LicenseFeatureExtensions.GetFeatureDescription(license), this.tasksHost.Name), (EventSeverity)BlobReader.ReadInt32(48328), BlobReader.ReadInt32(48332) != 0);
                }
                return BlobReader.ReadInt32(48336) != 0;
            }
            return BlobReader.ReadInt32(48340) != 0;
        }

        /// <summary>
        /// Opens the settings dialog for the selected connection and, on the accepted result, saves
        /// it and refreshes the node and the details view.
        /// </summary>
        private void EditTask(object sender, EventArgs e)
        {
            try
            {
                // Nodes that are not PseTreeNode, such as folder nodes, are ignored.
                if (this.taskTree.SelectedNode is PseTreeNode)
                {
                    PseTreeNode selectedNode = this.taskTree.SelectedNode as PseTreeNode;
                    ExchangeConnection myInfo = selectedNode.PseInfo;
                    DialogResult result = MailSettingsDialog.ShowSettings(myInfo, this.tasksHost.Settings.GetBoolean(StringPool.ReadString(10487)), this.userInteraction);
                    if ((int)result == BlobReader.ReadInt32(48344))
                    {
                        // The change is stored before the node text and details are refreshed, so
                        // what is shown matches the stored connection.
                        this.connectionSettings.UpdateConnection(myInfo);
                        selectedNode.PseInfo = myInfo;
                        selectedNode.Text = myInfo.ServerName;
                        this.ShowTaskDetails(myInfo);
                    }
                }
            }
            catch (Exception exception)
            {
                this.userInteraction.ShowException(StringPool.ReadString(73689), exception, (EventSeverity)BlobReader.ReadInt32(48348));
            }
        }

        /// <summary>
        /// Asks for confirmation, then removes the selected connection both from connectionSettings
        /// and from the tree.
        /// </summary>
        private void AddNewItem(object sender, EventArgs e)
        {
            try
            {
                TreeNode selectedNode = this.taskTree.SelectedNode;
                // Nothing happens when no node is selected or when the user answers no.
                if ((selectedNode != null) && this.userInteraction.GetYesNo(null, string.Format(UiResources.MESSAGE_CONNECTION_REMOVE_ARE_YOU_SURE, selectedNode.Text), (EventSeverity)BlobReader.ReadInt32(48352)))
                {
                    ExchangeConnection connection = this.GetSelectedRepository();
                    // The stored connection is removed first, so the node is removed from the tree
                    // only if that call does not throw.
                    this.connectionSettings.RemoveConnection(connection.Id);
                    selectedNode.Remove();
                }
            }
            catch (Exception exception)
            {
                this.userInteraction.ShowException(StringPool.ReadString(73762), exception, (EventSeverity)BlobReader.ReadInt32(48356));
            }
        }

        private void ShowHostDialog(object sender, EventArgs e)
        {
            // Shows the license information dialog modally, owned by this form.
            LicenseInfoDialog dialog = new LicenseInfoDialog(this.tasksHost);
            DialogResult result1 = dialog.ShowDialog(this);
        }

        private void ApplyOption(object sender, EventArgs e)
        {
            // Asks userInteraction to bring the window named after the host to the front.
            this.userInteraction.FocusOnWindow(this.tasksHost.Name, BlobReader.ReadInt32(48360) != 0);
        }

        /// <summary>
        /// After the column picker is accepted, saves the visible grid columns for the selected
        /// connection.
        /// </summary>
        private void SaveColumns(object sender, EventArgs e)
        {
            if ((int)ColumnPickerForm.ShowColumnPicker(this.taskGrid, BlobReader.ReadInt32(48364)) == BlobReader.ReadInt32(48368))
            {
                PseTreeNode ready = this.GetSelectedFileNode();
                // Without a selected connection node there is nowhere to save the columns, so the
                // handler returns.
                if (ready == null)
                {
                    return;
                }
                List<ListColumnSpec> widths = new List<ListColumnSpec>();
                // Each visible column is stored by its ToolTipText and current width, in grid
                // column order; hidden columns are left out.
                foreach (DataGridViewColumn column in this.taskGrid.Columns)
                {
                    if (column.Visible)
                    {
                        widths.Add(new ListColumnSpec(column.ToolTipText, column.Width));
                    }
                }
                this.connectionSettings.UpdateSelectedColumns(ready.PseInfo.Id, widths);
            }
        }

        /// <summary>
        /// A certain modifier key combination turns this into a confirmed restart of the evaluation
        /// followed by an expiry status message; without it, the user is prompted for a license.
        /// </summary>
        private void CheckPermissions(object sender, EventArgs e)
        {
            if (((int)Control.ModifierKeys & BlobReader.ReadInt32(48372)) == BlobReader.ReadInt32(48376))
            {
                if (this.userInteraction.GetYesNo(null, UiResources.MESSAGE_RESTART_EVALUATION, (EventSeverity)BlobReader.ReadInt32(48380)))
                {
                    // Reports expiry or validity according to CheckExpired.
                    if (LicenseManager.Instance.CheckExpired())
                    {
                        this.userInteraction.ShowMessage(null, UiResources.LicenseExpired, (EventSeverity)BlobReader.ReadInt32(48384), BlobReader.ReadInt32(48388) != 0);
                        return;
                    }
                    this.userInteraction.ShowMessage(null, UiResources.LicenseSt_Valid, (EventSeverity)BlobReader.ReadInt32(48392), BlobReader.ReadInt32(48396) != 0);
                    return;
                }
            }
            else
            {
                // The answer from the prompt is not used by this handler.
                bool flag = LicenseManager.Instance.PromptForLicense(BlobReader.ReadInt32(48400) != 0, this.userInteraction);
            }
        }
    }
}
