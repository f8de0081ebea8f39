/*
 * Event handlers for a form that lists connections and tasks in a tree and their items in a grid.
 * A single background worker, loadWorker, both runs a selected task and reloads the task list, so
 * each handler returns early while it is busy. ExecuteSelectedTask runs the worker and pumps
 * messages until it finishes. It repeats the run after a login prompt when authenticationFailed is
 * set. CloseTaskWindows tears down the selected connection's session and closes related open
 * forms. The context-menu handler enables items from the grid selection, the recipient type and
 * registry settings.
 */
using System.Collections.Generic;

namespace App.Dialogs
{
  using System;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.Linq;
  using System.Management.Automation;
  using System.Reflection;
  using System.Windows.Forms;

  using LordeTro.ExchangeTasks.Interfaces;
  using LordeTro.ExchangeTasksNew.Classes;
  using LordeTro.ExchangeTasksNew.Properties;
  using LordeTro.Forms.Models;
  using LordeTro.Shared.Domain;
  using LordeTro.Shared.Domain.PowerShell;
  using LordeTro.Shared.Infrastructure;
  using LordeTro.Shared.Infrastructure.Interfaces;

  internal sealed partial class ExchangeTasksForm : Form
  {
    /// <summary>
    /// Returns silently if the worker is busy, the first root has no children, or the selected node
    /// is not a PseTreeNode with PseInfo.
    /// </summary>
    private void ExecuteSelectedTask(object sender, EventArgs e)
    {
      try
      {
        if (this.loadWorker.IsBusy)
        {
          return;
        }

        if (this.taskTree.Nodes[0].FirstNode == null)
        {
          return;
        }

        if (!(this.taskTree.SelectedNode is PseTreeNode jobTreeNode))
        {
          return;
        }

        var job = jobTreeNode.PseInfo;
        if (job == null)
        {
          return;
        }

        // The shell session is connected and bound to the interaction bus before the task runs.
        var powerShell = new PowerShellExecutor(job.Id);
        if (powerShell != null)
        {
          powerShell.Connect(null, null);
          powerShell.UseBus(this.userInteraction);
        }

        // Read once before the loop and passed to the login prompt on every retry.
        var resumeToolStripMenuItemClickFlag = this.tasksHost.Settings.GetBoolean("resumeToolStripMenuItemClickFlag");
        do
        {
          // Cleared before each attempt, so the loop repeats only when the flag is true again
          // after the worker finishes.
          this.authenticationFailed = false;
          this.userInteraction.ShowProgress(UiResources.ExecutingTask, string.Empty, string.Empty, false, 10, 3000, false);
          this.SetControlsEnabled(false, false);
          this.gridController.SetActionsEnabled(false, false);

          this.loadWorker.RunWorkerAsync(job);

          // Pumping the message loop keeps the form responsive while the worker runs, but it also
          // lets other handlers run re-entrantly, so those handlers return early while the worker
          // is still busy.
          while (this.loadWorker.IsBusy)
          {
            Application.DoEvents();
          }

          // If the user answers OK, the connection is updated and the flag stays true, so the same
          // job runs again. If the user answers anything else, the flag is cleared and the loop
          // ends.
          if (this.authenticationFailed)
          {
            var question = job.IsBackup
                             ? "Backup task not complete. Continue the backup task from this point?"
                             : "Restore task not complete. Continue the restore task from this point?";
            if (LoginDialog.Prompt(job, resumeToolStripMenuItemClickFlag, question) == DialogResult.OK)
            {
              this.connectionSettings.UpdateConnection(job);
            }
            else
            {
              this.authenticationFailed = false;
            }
          }
        }
        while (this.authenticationFailed);
        // Reached after the loop whether the last attempt succeeded or the user declined to retry.
        this.LoadTaskDetails(job);
      }
      catch (Exception ex)
      {
        // Failures are shown through the interaction bus instead of propagating out of the event
        // handler.
        this.userInteraction.ShowException(StringPool.ReadString(73241), ex, EventSeverity.Error);
      }
    }

    private void CloseTaskWindows(object sender, EventArgs e)
    {
      try
      {
        if (this.taskTree.Nodes[0].FirstNode == null)
        {
          return;
        }

        var selectedNode = this.taskTree.SelectedNode;
        var connection = this.GetSelectedRepository();
        if (connection == null)
        {
          return;
        }

        // Order matters here. Cached results are cleared and the cmdlet runs while the runspace
        // still exists. Only then is the runspace removed and the connection marked disconnected.
        connection.Operations.ClearResults();
        connection.ObjectBuffer.ClearMailboxCache();
        this.InvokeCmdlet(connection.Id);
        LordeTro.ExchangeTasks.PowerShell.RunspaceManager.Remove(connection.Id);
        connection.IsConnected = false;
        this.taskItems.Clear();
        this.ShowDisconnectedState();
        // Uses the node captured at the start of the handler and assumes its context menu has at
        // least two items.
        selectedNode.ContextMenuStrip.Items[1].Visible = false;

        var assembly = Assembly.GetExecutingAssembly();
        // Matches are gathered first because closing a form while enumerating
        // Application.OpenForms would change that collection.
        var formsToClose = new List<Form>();
        foreach (Form form in Application.OpenForms)
        {
          // Only forms defined in this assembly whose type name equals the pooled string are
          // closed.
          if (form.GetType().Assembly == assembly && form.GetType().Name == StringPool.ReadString(72373))
          {
            formsToClose.Add(form);
          }
        }

        foreach (var form in formsToClose)
        {
          form.Close();
        }

        GC.Collect();
      }
      catch (Exception ex)
      {
        this.userInteraction.ShowException(StringPool.ReadString(73290), ex, EventSeverity.Error);
      }
    }

    /// <summary>
    /// Builds an executor for the given connection id and sends Get-MailboxFolderStatistics only
    /// when it reports being connected.
    /// </summary>
    private void InvokeCmdlet(string connectionString)
    {
      var powerShell = new PowerShellExecutor(connectionString);
      if (powerShell == null)
      {
        return;
      }

      if (powerShell.IsConnected)
      {
        var command = new CmdletCommand(StringPool.ReadString(1163), "Get-MailboxFolderStatistics", "Get-MailboxFolderStatistics", ExchangeVersions.All);
        Collection<PSObject> result = powerShell.Execute(command, false);
      }
    }

    private void ReloadTasks(object sender, EventArgs e)
    {
      if (this.loadWorker.IsBusy)
      {
        return;
      }

      // Two specific node names, read from the string pool, never trigger a reload.
      if (this.taskTree.SelectedNode.Name == StringPool.ReadString(71665) || this.taskTree.SelectedNode.Name == StringPool.ReadString(71688))
      {
        return;
      }

      this.ApplyConnectionState();
      this.taskItems.Clear();
      this.refreshIntervalSeconds = Settings.Default.RefreshInterval;
      this.SetControlsEnabled(false, false);
      this.userInteraction.ShowProgress(UiResources.LoadingTasks, string.Empty, string.Empty, false, 10, 3000, false);
      // The same worker that runs tasks also loads them, so no reload starts while a task is still
      // running.
      this.loadWorker.RunWorkerAsync(this.GetSelectedRepository());
    }

    /// <summary>
    /// Linear scan that assigns the same fields object to every item with a matching Id. Duplicates
    /// are all updated, and no match leaves the list unchanged.
    /// </summary>
    internal void SelectMatchingTasks(ExchangeObjectFields fields)
    {
      for (var i = 0; i < this.taskItems.Count; i++)
      {
        var item = this.taskItems[i];
        if (item.Id == fields.Id)
        {
          item.ExchangeObject = fields;
        }
      }
    }

    private void OnTaskGridChanged(object sender, EventArgs e)
    {
      // The refresh interval is reset only after the PIN dialog returns OK, and the grid is reset
      // only if it has rows.
      if (PinEntryForm.ShowPinDialog(this, this.userInteraction) == DialogResult.OK)
      {
        this.refreshIntervalSeconds = Settings.Default.RefreshInterval;
        if (this.taskGrid.Rows.Count > 0)
        {
          this.ResetPageGrid();
        }
      }
    }

    private void UpdateContextMenu(object sender, CancelEventArgs e)
    {
      // For example, with 0 rows selected, export is disabled and hidden. With 2 rows, export and
      // multi-select are enabled but export stays hidden.
      this.exportMenuItem.Enabled = this.taskGrid.SelectedRows.Count > 0;
      this.exportMenuItem.Visible = this.taskGrid.SelectedRows.Count == 1;
      this.multiSelectMenuItem.Enabled = this.taskGrid.SelectedRows.Count > 1;
      this.copyMenuItem.Enabled = this.taskGrid.SelectedRows.Count == 1;
      // These two items start out enabled for any single selection. The block below then narrows
      // them by recipient type.
      this.mainSplitterToggleItem.Enabled = this.mainSplitterToggleItem.Visible = this.taskGrid.SelectedRows.Count == 1;
      this.columnsMenuItem.Enabled = this.columnsMenuItem.Visible = this.taskGrid.SelectedRows.Count == 1;

      if (this.taskGrid.SelectedRows.Count == 1)
      {
        var settingFlag = this.tasksHost.Settings.GetBoolean("resumeToolStripMenuItemClickFlag");
        var rowIndex = this.taskGrid.SelectedRows[0].Index;
        // The grid row index is used directly into taskItems, so grid rows must stay in the same
        // order as taskItems.
        var recipientType = this.taskItems[rowIndex].RecipientTypeDetails;

        // Enabled only for the six mailbox recipient types, and only if the registry setting is
        // not Disabled.
        this.mainSplitterToggleItem.Enabled =
          (recipientType == RecipientTypeDetails.UserMailbox
           || recipientType == RecipientTypeDetails.LinkedMailbox
           || recipientType == RecipientTypeDetails.SharedMailbox
           || recipientType == RecipientTypeDetails.RoomMailbox
           || recipientType == RecipientTypeDetails.EquipmentMailbox
           || recipientType == RecipientTypeDetails.RemoteUserMailbox)
          && SettingsRegistry.GetValue(settingFlag, StringPool.ReadString(73382), StringPool.ReadString(15474)) != SettingsRegistryValue.Disabled;

        // Enabled only for mail users and mail contacts, under a separate registry setting.
        this.columnsMenuItem.Enabled =
          (recipientType == RecipientTypeDetails.MailUser
           || recipientType == RecipientTypeDetails.MailContact)
          && SettingsRegistry.GetValue(settingFlag, StringPool.ReadString(73382), StringPool.ReadString(73411)) != SettingsRegistryValue.Disabled;
      }
    }

    private void OpenTaskDetails(object sender, EventArgs e)
    {
      // Nothing opens unless the license check passes.
      if (!this.CheckLicense(StringPool.ReadString(73452), true, 1))
      {
        return;
      }

      var connection = MailSettingsDialog.OpenDialog(this.tasksHost.Settings.GetBoolean("resumeToolStripMenuItemClickFlag"), this.userInteraction);
      // A null result from the dialog means no connection was created.
      if (connection != null)
      {
        var id = this.connectionSettings.AddConnection(connection);
        // The id returned by AddConnection is stored as a string on the connection before its tree
        // nodes are built.
        connection.Id = id.ToString();
        this.PopulateNodes(connection, true, null, null);
        if (connection.AutoConnection)
        {
          // ExecuteSelectedTask acts on whatever node is selected in the tree, so auto-connect
          // depends on the selection left by PopulateNodes.
          this.ExecuteSelectedTask(sender, e);
        }
      }
    }
  }
}
