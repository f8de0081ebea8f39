/*
 * Loads recipient rows for the search folder selected in the task tree and drives the grid and
 * details panel from that selection. LoadItems finds the connection that owns the folder's parent
 * tree node and runs one query per comma-separated object type. For two specific folder names it
 * also pulls recipients through the connection's Session or Options path straight into taskItems.
 * Query rows are appended through AddRow, capped by a setting and paced with Application.DoEvents,
 * so that a newer search (tracked by currentFilter.SearchNum) can end the loop early. ShowDetails,
 * AddEntry and the grid handlers use the same node-to-connection lookup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management.Automation;
using System.Windows.Forms;


using LordeTro.Forms.Models;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.ExchangeTasksNew.Properties;

namespace App.Dialogs
{
	internal sealed partial class ExchangeTasksForm : Form
	{
		/// <summary>
		/// tenant is compared with the node's saved FilterText and filter with its FilterColumn.
		/// taskItems is cleared only after the node checks pass, so an ignored selection keeps the
		/// current items.
		/// </summary>
		internal void LoadItems(string tenant, string filter)
		{
			// SelectedNode is read without a null check, so a node must be selected before this is
			// called.
			if (string.Equals(this.taskTree.SelectedNode.Name, StringPool.ReadString(64528)))
			{
				return;
			}
			if (string.Equals(this.taskTree.SelectedNode.Name, StringPool.ReadString(56749)))
			{
				return;
			}
			SearchFolderNode folderNode = this.taskTree.SelectedNode as SearchFolderNode;
			if (folderNode == null)
			{
				return;
			}
			this.taskItems.Clear();
			ExchangeConnection connection = this.GetSelectedRepository();
			if (connection == null)
			{
				return;
			}
			// A search node with saved SearchFolderData takes its object types from that data
			// instead of from the node's own ObjectTypes.
			string text = folderNode.ObjectTypes;
			if (folderNode.SearchNode)
			{
				if (folderNode.SearchFolderData != null)
				{
					text = folderNode.SearchFolderData.ObjectTypes;
				}
			}
			List<ExchangeObjectFields> list = new List<ExchangeObjectFields>();
			// A value such as "A,B" yields two queries, one per type; a null or empty result adds
			// nothing to the merged list.
			string[] array = text.Split(new char[]
			{
				','
			});
			string[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				string text2 = array2[i];
				List<ExchangeObjectFields> list2;
				if (folderNode.SearchNode)
				{
					list2 = connection.Operations.SearchByFilters(tenant, filter, text2, folderNode.SearchFolderData);
				}
				else
				{
					list2 = connection.Operations.FilterByPattern(tenant, filter, text2);
				}
				if (list2 != null)
				{
					if (list2.Count > 0)
					{
						list.AddRange(list2);
					}
				}
			}
			// SaveFilter runs only when the node has no saved filter or its text or column
			// differs; repeating the same text and column skips it.
			if (folderNode.Filter == null || (!string.Equals(folderNode.Filter.FilterText, tenant) || !string.Equals(folderNode.Filter.FilterColumn, filter)))
			{
				this.SaveFilter();
			}
			try
			{
				// Only the folder with this name queries the Session, and only for a connected
				// Exchange Online connection; the two ShowProgress calls bracket the query. A
				// failure is shown as a warning and the rest of the load still runs.
				if (string.Equals(folderNode.Name, StringPool.ReadString(71896)))
				{
					this.userInteraction.ShowProgress(CallerInfo.Describe(new StackFrame(), new object[0]), string.Empty, string.Empty, BlobReader.ReadInt32(47416) != 0, BlobReader.ReadInt32(47420), BlobReader.ReadInt32(47424), BlobReader.ReadInt32(47428) != 0);
					if (connection.IsConnected)
					{
						if (connection.IsExchangeOnline)
						{
							connection.Session.Initialize(connection, this.userInteraction);
							foreach (RecipientWrapper current in connection.Session.FilterRecipients(tenant, filter, StringPool.ReadString(1163)))
							{
								this.taskItems.Add(current);
							}
						}
					}
					this.userInteraction.ShowProgress(CallerInfo.Describe(new StackFrame(), new object[0]), string.Empty, string.Empty, BlobReader.ReadInt32(47436) != 0, BlobReader.ReadInt32(47440), BlobReader.ReadInt32(47444), BlobReader.ReadInt32(47448) != 0);
				}
			}
			catch (Exception ex)
			{
				this.userInteraction.ShowException(StringPool.ReadString(71974), ex, EventSeverity.Warning);
			}
			try
			{
				// This is the counterpart for connected non-Online connections, going through
				// Options; its failures are shown at Information severity.
				if (string.Equals(folderNode.Name, StringPool.ReadString(71925)))
				{
					this.userInteraction.ShowProgress(CallerInfo.Describe(new StackFrame(), new object[0]), string.Empty, string.Empty, BlobReader.ReadInt32(47460) != 0, BlobReader.ReadInt32(47464), BlobReader.ReadInt32(47468), BlobReader.ReadInt32(47472) != 0);
					if (connection.IsConnected)
					{
						if (!connection.IsExchangeOnline)
						{
							connection.Options.Initialize(connection, this.userInteraction);
							foreach (RecipientWrapper current2 in connection.Options.FilterRecipients(tenant, filter, StringPool.ReadString(1163)))
							{
								this.taskItems.Add(current2);
							}
						}
					}
					this.userInteraction.ShowProgress(CallerInfo.Describe(new StackFrame(), new object[0]), string.Empty, string.Empty, BlobReader.ReadInt32(47480) != 0, BlobReader.ReadInt32(47484), BlobReader.ReadInt32(47488), BlobReader.ReadInt32(47492) != 0);
				}
			}
			catch (Exception ex2)
			{
				this.userInteraction.ShowException(StringPool.ReadString(72057), ex2, EventSeverity.Information);
			}
			if (this.taskItems != null)
			{
				// Snapshot of the search number: if handling messages during DoEvents changes it,
				// this load is abandoned.
				int revision = this.currentFilter.SearchNum;
				// The grid is hidden while rows are added and shown again once they are in.
				this.taskGrid.Visible = false;
				int num = 1;
				foreach (ExchangeObjectFields current3 in list)
				{
					if (!current3.ExRemovedObject)
					{
						this.AddRow(current3);
					}
					// The check comes after AddRow, so the loop ends as soon as the grid holds
					// MaxRecipientsToDisplay rows. Removed objects add no row but still advance
					// the pacing counter.
					if (this.taskGrid.Rows.Count >= Settings.Default.MaxRecipientsToDisplay)
					{
						break;
					}
					this.progressLabel.Text = string.Format(UiResources.LoadedItemsFormat, this.taskGrid.Rows.Count);
					// num2 is the value before the increment, so it first exceeds 300 on the 301st
					// item; the counter then restarts at 1, giving one DoEvents call per 301
					// items.
					int num2 = num++;
					if (num2 > 300)
					{
						Application.DoEvents();
						num = 1;
						// Returning here leaves the grid hidden and the labels as this loop last
						// set them.
						if (revision != this.currentFilter.SearchNum)
						{
							return;
						}
					}
				}
				this.taskGrid.Visible = true;
				this.progressLabel.Text = string.Format(UiResources.LoadedItemsFormat, this.taskGrid.Rows.Count);
				this.lastRunLabel.Text = string.Format(UiResources.RefreshIntervalFormat, this.refreshIntervalSeconds);
			}
		}
		private ExchangeConnection GetSelectedRepository()
		{
			return this.GetRepositoryForNode(this.taskTree.SelectedNode);
		}
		/// <summary>
		/// A search folder with a parent maps to its parent's connection and a PseTreeNode to its
		/// own PseInfo; anything else gives null.
		/// </summary>
		private ExchangeConnection GetRepositoryForNode(TreeNode node)
		{
			ExchangeConnection result = null;
			TreeNode treeNode = node;
			if (node is SearchFolderNode && node.Parent != null)
			{
				treeNode = node.Parent;
			}
			if (treeNode is PseTreeNode)
			{
				result = ((PseTreeNode)treeNode).PseInfo;
			}
			return result;
		}
		/// <summary>
		/// Uses the same parent walk as GetRepositoryForNode, but returns the tree node itself, or
		/// null when nothing is selected or the node is not a PseTreeNode.
		/// </summary>
		private PseTreeNode GetSelectedFileNode()
		{
			TreeNode selectedNode = this.taskTree.SelectedNode;
			if (selectedNode != null)
			{
				if (selectedNode.Parent != null && selectedNode is SearchFolderNode)
				{
					selectedNode = selectedNode.Parent;
				}
			}
			if (selectedNode is PseTreeNode)
			{
				PseTreeNode result;
				result = (PseTreeNode)selectedNode;
				return result;
			}
			return null;
		}
		private void ResetPageGrid()
		{
			this.currentFilter.RefreshFilter();
		}
		/// <summary>
		/// Each set of fields is wrapped in a new RecipientWrapper and appended to taskItems.
		/// </summary>
		private void AddRow(ExchangeObjectFields fields)
		{
			this.taskItems.Add(new RecipientWrapper(fields));
		}
		/// <summary>
		/// The panel is cleared, the filter refreshed and the grid hidden before a view is chosen.
		/// On Exchange Online, extended selects extendedWriter and otherwise folderWriter is used;
		/// other connected sessions get commandHandler. With no connection, or one not connected,
		/// the panel stays empty.
		/// </summary>
		private void ShowDetails(bool extended)
		{
			try
			{
				this.detailsPanel.Controls.Clear();
				this.ResetPageGrid();
				this.taskGrid.Visible = false;
				ExchangeConnection connection = this.GetSelectedRepository();
				if (connection != null && connection.IsConnected)
				{
					if (connection.IsExchangeOnline)
					{
						if (extended)
						{
							this.detailsPanel.Controls.Add(this.extendedWriter);
							this.extendedWriter.Connect(connection, this.userInteraction);
						}
						else
						{
							this.detailsPanel.Controls.Add(this.folderWriter);
							this.folderWriter.TryConnect(connection);
						}
						return;
					}
					this.detailsPanel.Controls.Add(this.commandHandler);
					this.commandHandler.Attach(connection);
				}
			}
			catch (Exception ex)
			{
				this.userInteraction.ShowException(StringPool.ReadString(72158), ex, EventSeverity.Error);
			}
		}
		/// <summary>
		/// Blank names are ignored; the entry is resolved through the connection's Operations and
		/// added only when ResolveObject returns a result.
		/// </summary>
		private void AddEntry(string name, string value)
		{
			if (string.IsNullOrWhiteSpace(name))
			{
				return;
			}
			ExchangeConnection connection = this.GetSelectedRepository();
			if (connection == null)
			{
				return;
			}
			ExchangeObjectFields fields = new ExchangeObjectFields(name, value, connection.IsExchangeOnline);
			fields = connection.Operations.ResolveObject(fields);
			if (fields != null)
			{
				this.AddRow(fields);
			}
		}
		/// <summary>
		/// Only the first selected row opens the editor; exceptions are shown to the user instead
		/// of propagating to the grid.
		/// </summary>
		private void OnGridSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.taskGrid.SelectedRows.Count > 0)
				{
					DataGridViewRow dataGridViewRow = this.taskGrid.SelectedRows[0];
					this.OpenTaskEditor(dataGridViewRow);
				}
			}
			catch (Exception ex)
			{
				this.userInteraction.ShowException(StringPool.ReadString(72223), ex, EventSeverity.Information);
			}
		}
		private void OnCellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Header clicks report -1 for the row or column index and are ignored.
				if (e.RowIndex >= 0)
				{
					if (e.ColumnIndex >= 0)
					{
						DataGridViewRow dataGridViewRow = this.taskGrid.Rows[e.RowIndex];
						this.OpenTaskEditor(dataGridViewRow);
					}
				}
			}
			catch (Exception ex)
			{
				this.userInteraction.ShowException(StringPool.ReadString(72288), ex, EventSeverity.Error);
			}
		}
	}
}
