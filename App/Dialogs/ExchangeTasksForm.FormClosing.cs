/*
 * Saves the main window's state, normal-window size and location, and splitter position to user
 * settings when the form closes. It then hides the window, waits for the background loader to
 * stop, records the selected connection, and calls InvokeCmdlet for each connected entry before
 * saving the settings. A right-click in the tree selects the node under the cursor.
 */
namespace App.Dialogs
{
    using System.Drawing;
    using System.Management.Automation;
    using System.Security;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasksNew.Properties;
    using LordeTro.Forms;

    internal sealed partial class ExchangeTasksForm : Form
    {
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.MainWindowState = WindowState;
            // When maximized or minimized, Size and Location describe that state, so RestoreBounds
            // is used to keep the normal-window geometry.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Default.MainWindowSize = Size;
                Settings.Default.MainWindowLocation = Location;
            }
            else
            {
                Settings.Default.MainWindowSize = RestoreBounds.Size;
                Settings.Default.MainWindowLocation = RestoreBounds.Location;
            }
            Settings.Default.MainWindowSplitter = layoutSplit.SplitterDistance;
            userInteraction.ShowProgress(string.Empty, string.Empty, string.Empty, Settings.Default.saveSession != 0, Settings.Default.saveSessionUsername, Settings.Default.saveSessionPass, Settings.Default.Exchange365Protocol != 0);
            Hide();
            // CancelAsync only requests cancellation; the loop pumps window messages until the
            // worker is no longer busy, so the steps below run after it has stopped.
            loadWorker.CancelAsync();
            while (loadWorker.IsBusy)
            {
                Application.DoEvents();
            }
            // Only direct children of the node keyed node_Filtered are visited.
            System.Windows.Forms.TreeNode sourceTreeNode = taskTree.Nodes["node_Filtered"];
            foreach (System.Windows.Forms.TreeNode X in sourceTreeNode.Nodes)
            {
                PseTreeNode selectedNode = GetSelectedFileNode();
                // Reference comparison: the name is stored only when this exact child is the
                // selected node.
                if ((object)selectedNode == (object)X)
                {
                    Settings.Default.SelectedConnection = X.Name;
                }
                PseTreeNode taskNode = X as PseTreeNode;
                if (taskNode != null)
                {
                    ExchangeConnection request = taskNode.PseInfo;
                    if (request != null)
                    {
                        if (request.IsConnected)
                        {
                            InvokeCmdlet(request.Id);
                        }
                    }
                }
            }
            // Persists every value assigned above, including SelectedConnection.
            Settings.Default.Save();
        }
        private void HandleTreeMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt returns null over empty space, which clears the selection.
                taskTree.SelectedNode = taskTree.GetNodeAt(e.X, e.Y);
            }
        }
    }
}
