namespace App.Dialogs
{
    using System;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.PowerShell;

    /// <summary>
    /// Members the other parts of the main window call and the tree did not carry, written from
    /// their callers.
    /// </summary>
    internal sealed partial class ExchangeTasksForm
    {
        /// <summary>
        /// Builds the connection tree again from the saved settings.
        /// </summary>
        private void RepopulateMainTreeView()
        {
            this.taskTree.Nodes[0].Nodes.Clear();
            this.PopulateConnectionTree(this, EventArgs.Empty);
        }

        /// <summary>
        /// Starts the connection's session afresh on the worker thread: the connection's shell is
        /// closed and a new one opened, which is why the caller reads the executor again after
        /// this. Returns whether the new shell's runspace is open.
        /// </summary>
        private bool TryStartTask(ExchangeConnection connection)
        {
            RunspaceManager.Remove(connection.Id);
            return RunspaceManager.GetShell(connection.Id).IsConnected;
        }

        /// <summary>
        /// Enables or disables the connect and cancel menu items, which the background load sets
        /// again once the connection is made.
        /// </summary>
        private void SetControlsEnabled(bool connectEnabled, bool cancelEnabled)
        {
            this.connectMenuItem.Enabled = connectEnabled;
            this.cancelMenuItem.Enabled = cancelEnabled;
        }
    }
}
