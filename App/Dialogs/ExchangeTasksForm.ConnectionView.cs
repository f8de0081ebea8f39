/*
 * Drives the task form's connection view, restoring saved window placement and building one tree
 * entry per stored connection setting. PopulateConnectionTree and RestoreWindowLayout take
 * event-handler signatures; ApplyConnectionState reads the selected repository and switches the
 * labels, grid actions, menus and file node between a connected and a disconnected look. The two
 * Show methods share the progress-label update but set different status values and enable flags,
 * and only the disconnected one touches the menu items and context menu.
 */
namespace App.Dialogs
{
    using System.Linq;

    internal sealed partial class ExchangeTasksForm : System.Windows.Forms.Form
    {
        private void ApplyConnectionState()
        {
            // Nothing changes when no repository is selected or no executor is found for it, so
            // both early returns leave the current view as it is.
            ExchangeConnection connection = GetSelectedRepository();
            if (connection == null)
            {
                return;
            }

            LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor = TimerToken.Get(IvoryIsletSingleton.Invoke(connection));
            if (executor == null)
            {
                return;
            }

            // Task windows are closed before the connected view is drawn, and only when the
            // SingletonHolder422 check passes but TaskMarker rejects the executor.
            if (SingletonHolder422.Invoke(connection))
            {
                if (!TaskMarker.Invoke(executor))
                {
                    CloseTaskWindows(this, null);
                }
            }

            // The same SingletonHolder422 check is run again here to pick which view to show.
            if (SingletonHolder422.Invoke(connection))
            {
                ShowConnectedState();
            }
            else
            {
                ShowDisconnectedState();
            }

            GlacierToken.Invoke();
        }

        private void ShowConnectedState()
        {
            // The progress label gets the same text in both views, built from a static format
            // value and a value read from the task grid.
            InstanceHolder1413.Invoke(progressLabel, BaseIndexHolder.Call(InstanceHolder137.InvokeStatic(), (object)RowIndexReader.Invoke(RelayMarker.Invoke(taskGrid))));
            InstanceHolder132.Invoke(statusLabel, InstanceHolder076.InvokeStatic());
            InstanceHolder1413.Invoke(statusLabel, YardToken.Get());
            // The two stored integers become enable flags: any nonzero value turns the matching
            // grid action on.
            gridController.SetActionsEnabled(BlobReader.ReadInt32(46948) != 0, BlobReader.ReadInt32(46952) != 0);
            // The selection is read again here so this view can also be reached directly, and
            // operation results are only listed when a repository is selected.
            ExchangeConnection connection = GetSelectedRepository();
            if (connection != null)
            {
                gridController.ShowOperations(connection.Operations.GetAllResults());
            }

            // The file node is only updated when one is selected; the value it gets differs from
            // the disconnected view's.
            PseTreeNode fileNode = GetSelectedFileNode();
            if (fileNode != null)
            {
                Singleton93.Invoke(fileNode, BlobReader.ReadInt32(46956));
            }
        }

        private void ShowDisconnectedState()
        {
            InstanceHolder1413.Invoke(progressLabel, BaseIndexHolder.Call(InstanceHolder137.InvokeStatic(), (object)RowIndexReader.Invoke(RelayMarker.Invoke(taskGrid))));
            InstanceHolder132.Invoke(statusLabel, MarbleToken.InvokeStatic());
            InstanceHolder1413.Invoke(statusLabel, InstanceHolder1083.InvokeStatic());
            gridController.SetActionsEnabled(BlobReader.ReadInt32(46960) != 0, BlobReader.ReadInt32(46964) != 0);
            Dioptase.Invoke(connectMenuItem, BlobReader.ReadInt32(46968) != 0);
            Dioptase.Invoke(cancelMenuItem, BlobReader.ReadInt32(46972) != 0);
            Singleton29.Invoke(contextMenu, BlobReader.ReadInt32(46976) != 0);
            PseTreeNode fileNode = GetSelectedFileNode();
            if (fileNode != null)
            {
                Singleton93.Invoke(fileNode, BlobReader.ReadInt32(46980));
            }
        }

        private void RestoreWindowLayout(object sender, System.EventArgs e)
        {
            InstanceHolder073.InvokeStatic(this, SingletonHolder038.Invoke(InstanceHolder1073.InvokeStatic()));
            System.Drawing.Point location = PrimaryRegistryHolder.Invoke(InstanceHolder1073.InvokeStatic());
            System.Drawing.Rectangle workingArea = Resolver.Invoke(InstanceHolder0213.InvokeStatic());
            // Keeps the form inside the working area: if a coordinate plus the matching form
            // dimension passes the far edge, the coordinate is pulled back; for example 1500 + 800
            // > 1920 moves it to 1920 - 800 = 1120.
            if (InstanceHolder0953.InvokeStatic(ref location) + SingletonHolder109.InvokeStatic(this) > SingletonHolder742.InvokeStatic(ref workingArea))
            {
                InstanceHolder0572.InvokeStatic(ref location, SingletonHolder742.InvokeStatic(ref workingArea) - SingletonHolder109.InvokeStatic(this));
            }

            if (InstanceHolder1134.InvokeStatic(ref location) + InstanceHolder23.InvokeStatic(this) > SingletonHolder732.InvokeStatic(ref workingArea))
            {
                InstanceHolder0432.InvokeStatic(ref location, SingletonHolder732.InvokeStatic(ref workingArea) - InstanceHolder23.InvokeStatic(this));
            }

            // The far-edge checks run first, so a form larger than the working area can still get
            // a coordinate below the stored minimum, which is then replaced by the stored value.
            if (InstanceHolder0953.InvokeStatic(ref location) < BlobReader.ReadInt32(46984))
            {
                InstanceHolder0572.InvokeStatic(ref location, BlobReader.ReadInt32(46988));
            }

            if (InstanceHolder1134.InvokeStatic(ref location) < BlobReader.ReadInt32(46992))
            {
                InstanceHolder0432.InvokeStatic(ref location, BlobReader.ReadInt32(46996));
            }

            SingletonHolder05.InvokeStatic(this, location);
            // The saved window state is only applied when it equals one stored value, and the
            // value applied is another stored constant, not the saved one.
            if ((int)SignetMarker.Invoke(InstanceHolder1073.InvokeStatic()) == BlobReader.ReadInt32(47000))
            {
                InstanceHolder059.InvokeStatic(this, (System.Windows.Forms.FormWindowState)BlobReader.ReadInt32(47004));
            }

            SingletonHolder02.Invoke(layoutSplit, SettingsValueHolder.Invoke(InstanceHolder1073.InvokeStatic()));
        }

        private void PopulateConnectionTree(object sender, System.EventArgs e)
        {
            // The notice is shown when either the host's stored setting matches the compared value
            // or the InstanceHolder041 check passes.
            if ((int)InstanceHolder1292.Invoke(SingletonHolder26.Invoke(Zephyr.Invoke(tasksHost), StringPool.ReadString(10487)), StringPool.ReadString(1836), StringPool.ReadString(71614)) == BlobReader.ReadInt32(47008) || InstanceHolder041.Invoke(InstanceHolder1073.InvokeStatic()))
            {
                NoticeHolder.InvokeStatic(userInteraction, Singleton12.Invoke(tasksHost), BlobReader.ReadInt32(47012) != 0);
            }

            // The filter is wired to LoadItems before any connection is added to the tree.
            currentFilter.InitializeFromGrid(taskGrid, new SearchFilterControl.FilterChangedHandler(LoadItems));
            connectionSettings = InstanceHolder46.InvokeStatic();
            // With no stored settings a default object replaces them and the method stops, so no
            // nodes are built and no selection is restored.
            if (connectionSettings == null)
            {
                connectionSettings = Holder78.InvokeStatic();
                return;
            }

            System.Collections.Generic.List<string> failedConnections = InstanceHolder1033.Invoke();
            foreach (LordeTro.ExchangeTasksNew.Classes.ConnectionInfo setting in connectionSettings.SettingsCollection)
            {
                // This host setting is checked again for each connection setting, and when it
                // matches, the setting gets its flag changed before a connection is built from it.
                if ((int)InstanceHolder1292.Invoke(SingletonHolder26.Invoke(Zephyr.Invoke(tasksHost), StringPool.ReadString(10487)), StringPool.ReadString(60730), StringPool.ReadString(60767)) == BlobReader.ReadInt32(47016))
                {
                    Holder04.Invoke(setting, BlobReader.ReadInt32(47020) != 0);
                }

                ExchangeConnection newConnection = new ExchangeConnection(userInteraction);
                InstanceHolder074.Invoke(newConnection, SingletonHolder1062.Invoke(setting).ToString());
                SingletonHolder86.Invoke(newConnection, Scheduler.Invoke(setting));
                Holder27.Invoke(newConnection, Enargite.Invoke(setting));
                Holder130.Invoke(newConnection, Alpha.Invoke(setting));
                ConnectionValueHolder.Invoke(newConnection, ValueMarker.Invoke(setting));
                Holder19.Invoke(newConnection, InstanceHolder37.Invoke(setting));
                // KestrelMarker receives the Rowan value only when the InstanceHolder37 flag
                // passed just above is set; otherwise it gets an empty string.
                KestrelMarker.Invoke(newConnection, InstanceHolder37.Invoke(setting) ? Rowan.Invoke(setting) : "");
                Singleton37.Invoke(newConnection, LazyCatalogHolder.Invoke(setting));
                SingletonHolder87.Invoke(newConnection, BlobReader.ReadInt32(47024) != 0);
                ExchangeConnection connection = newConnection;
                // PopulateNodes reports whether the connection was added; on false the setting's
                // Scheduler value is recorded so the failures can be reported together.
                var added = PopulateNodes(connection, BlobReader.ReadInt32(47028) != 0, Holder55.Invoke(setting), CinderMarker.Invoke(setting));
                if (!added)
                {
                    InstanceHolder1003.Invoke(failedConnections, Scheduler.Invoke(setting));
                }
            }

            // Failures are reported only when their count passes a stored threshold; the message
            // starts from the Broker value when the count equals one stored value, and is extended
            // only when it passes another.
            if (TorchMarker.Invoke(failedConnections) > BlobReader.ReadInt32(47032))
            {
                string message = TorchMarker.Invoke(failedConnections) == BlobReader.ReadInt32(47036) ? Broker.Invoke(failedConnections, BlobReader.ReadInt32(47040)) : "";
                if (TorchMarker.Invoke(failedConnections) > BlobReader.ReadInt32(47044))
                {
                    // The join delegate is created on first use and kept in the field for later
                    // calls.
                    if (joinWithSeparator == null)
                    {
                        joinWithSeparator = BuildFilePath;
                    }

                    // Aggregate uses the message built so far as its seed and joins each failed
                    // entry onto it.
                    message = failedConnections.Aggregate(message, joinWithSeparator);
                }

                CheckLicense(message, BlobReader.ReadInt32(47048) != 0, TorchMarker.Invoke(failedConnections));
            }

            // Each node is selected in turn; for a file node with a non-null value that passes the
            // InstanceHolder0822 check, the selected task is run with this handler's own sender
            // and arguments.
            foreach (System.Windows.Forms.TreeNode node in RootBufferHolder.Invoke(MainPoolHolder.Invoke(SingletonHolder103.Invoke(taskTree), BlobReader.ReadInt32(47052))))
            {
                SingletonHolder113.Invoke(taskTree, node);
                SharedHolder142.Invoke(node);
                if (node is PseTreeNode)
                {
                    PseTreeNode fileNode = node as PseTreeNode;
                    if (DefaultRegistryHolder.Invoke(fileNode) != null)
                    {
                        if (InstanceHolder0822.Invoke(DefaultRegistryHolder.Invoke(fileNode)))
                        {
                            ExecuteSelectedTask(sender, e);
                        }
                    }

                    // When the Zone check passes after a file node, the handler ends at once, so
                    // the later selection restore is skipped.
                    if (Zone.InvokeStatic(this))
                    {
                        return;
                    }
                }
            }

            // Unless the BufferToken check on the saved Axle value passes, the first node that
            // matches it is selected; the break stops the search after one match.
            if (!BufferToken.Call(Axle.Invoke(InstanceHolder1073.InvokeStatic())))
            {
                foreach (System.Windows.Forms.TreeNode candidate in RootBufferHolder.Invoke(MainPoolHolder.Invoke(SingletonHolder103.Invoke(taskTree), BlobReader.ReadInt32(47056))))
                {
                    if (Holder103.Call(LazyCacheHolder.Invoke(candidate), Axle.Invoke(InstanceHolder1073.InvokeStatic())))
                    {
                        SingletonHolder113.Invoke(taskTree, candidate);
                        break;
                    }
                }
            }
        }
    }
}
