/*
 * Runs the Exchange tasks dialog's background load and its follow-up tree update.
 * RunTaskInBackground takes the connection from the DoWork argument and, for a new tenant, starts
 * the task and connects the PowerShell executor by one of three routes. It then updates the menus,
 * the status label and the server cache, runs the search and applies the task names. Between these
 * stages it returns early whenever Upland reports true for loadWorker, and its finally block calls
 * Citrine on userInteraction however it exits. LoadTaskDetails runs a cmdlet through the executor
 * and may add an indexed search folder under the tree root, depending on the detected Exchange
 * version.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Management.Automation;
using System.Security.Authentication;
using System.Windows.Forms;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm : Form
    {
        #region Methods

        /// <summary>
        /// Every return inside the try, including early ones, still reaches the finally block, so
        /// the last Citrine call always runs. A failure in one stage is reported and ends the
        /// handler instead of propagating to the worker.
        /// </summary>
        private void RunTaskInBackground(object sender, DoWorkEventArgs e)
        {
            try
            {
                try
                {
                    // The argument is resolved twice: this first call rejects null, and the `as`
                    // cast below rejects a value that is not an ExchangeConnection.
                    if (InstanceHolder02.Invoke(e) == null) return;

                    ExchangeConnection updatedModel = InstanceHolder02.Invoke(e) as ExchangeConnection;
                    PowerShellExecutor updatedTenant = null;
                    if (null == updatedModel) return;

                    // The executor is looked up from the model's IvoryIsletSingleton value. It is
                    // looked up again after each step that may connect or replace it, so later
                    // checks see the current instance.
                    updatedTenant = TimerToken.Get(IvoryIsletSingleton.Invoke(updatedModel));

                    // The TaskMarker result is turned into 0 or 1 and compared with a stored
                    // integer. When they match, the start and connect block below runs and the
                    // later tenant checks are enabled.
                    bool newTenant = (TaskMarker.Invoke(updatedTenant) ? 1 : 0) == BlobReader.ReadInt32(47628);
                    if (newTenant)
                    {
                        try
                        {
                            // If the task cannot be started the handler stops here, and only the
                            // finally cleanup runs.
                            if (!this.TryStartTask(updatedModel)) return;

                            // There are three connect routes. When RowMarker holds, Delta receives
                            // the SharedHolder064 value and the converted SharedHolder050 value.
                            // When BufferToken holds for the InstanceHolder1282 value, Holder02
                            // runs on the executor alone. Otherwise QuarryMarker is called with
                            // the InstanceHolder1282 value.
                            if (RowMarker.Invoke(updatedModel))
                            {
                                updatedTenant = TimerToken.Get(IvoryIsletSingleton.Invoke(updatedModel));
                                Delta.Invoke(updatedTenant, SharedHolder064.Invoke(updatedModel), Holder77.Get(SharedHolder050.Invoke(updatedModel)));
                            }
                            else if (BufferToken.Call(InstanceHolder1282.Invoke(updatedModel)))
                            {
                                updatedTenant = TimerToken.Get(IvoryIsletSingleton.Invoke(updatedModel));
                                Holder02.Invoke(updatedTenant);
                            }
                            else
                            {
                                updatedTenant = TimerToken.Get(IvoryIsletSingleton.Invoke(updatedModel));
                                // When BufferToken holds for the SharedHolder064 value, two empty
                                // strings are passed in place of it and the converted
                                // SharedHolder050 value.
                                if (BufferToken.Call(SharedHolder064.Invoke(updatedModel)))
                                {
                                    QuarryMarker.Invoke(updatedTenant, InstanceHolder1282.Invoke(updatedModel), "", "");
                                }
                                else
                                {
                                    QuarryMarker.Invoke(updatedTenant, InstanceHolder1282.Invoke(updatedModel), SharedHolder064.Invoke(updatedModel), Holder77.Get(SharedHolder050.Invoke(updatedModel)));
                                }
                            }
                        }
                        catch (AuthenticationException)
                        {
                            // Only the flag is set here; no message is shown, and the handler
                            // ends.
                            this.authenticationFailed = BlobReader.ReadInt32(47632) != 0;
                            return;
                        }
                        catch (ApplicationException exc)
                        {
                            string maxMsg = InstanceHolder1202.Invoke(exc);
                            // The message is searched for a marker string. If the returned value
                            // is above the stored threshold, the message becomes the
                            // SingletonHolder064 result for that value before it is shown.
                            int msgMaxLength = Holder74.Invoke(maxMsg, StringPool.ReadString(72531));
                            if (msgMaxLength > BlobReader.ReadInt32(47636)) maxMsg = SingletonHolder064.Invoke(maxMsg, msgMaxLength);

                            CoreQueueHolder.Invoke(this.userInteraction, null, maxMsg, (EventSeverity)BlobReader.ReadInt32(47640), BlobReader.ReadInt32(47644) != 0);
                            // The same failure is shown to the user first and then logged with the
                            // full exception through the registry.
                            FernIsletSingleton.Invoke(CoreRegistryHolder.Call(), exc, StringPool.ReadString(72594), (EventSeverity)BlobReader.ReadInt32(47648), BlobReader.ReadInt32(47652) != 0, BlobReader.ReadInt32(47656) != 0, BlobReader.ReadInt32(47660));
                            return;
                        }
                        catch (SystemException exc)
                        {
                            InstanceHolder0042.Invoke(this.userInteraction, StringPool.ReadString(72594), exc, (EventSeverity)BlobReader.ReadInt32(47664));
                            return;
                        }

                        // This checks the executor from the last lookup in the chosen route. If
                        // TaskMarker is false after connecting, a message is queued and loading
                        // stops.
                        if (!TaskMarker.Invoke(updatedTenant))
                        {
                            CoreQueueHolder.Invoke(this.userInteraction, null, StringPool.ReadString(72667), (EventSeverity)BlobReader.ReadInt32(47668), BlobReader.ReadInt32(47672) != 0);
                            return;
                        }
                    }

                    // This is the first stage boundary; each later Upland check guards a further
                    // block of UI and server work.
                    if (Upland.Invoke(this.loadWorker)) return;

                    if (newTenant)
                    {
                        updatedTenant = TimerToken.Get(IvoryIsletSingleton.Invoke(updatedModel));
                        // The model is told the executor's current TaskMarker state before the
                        // reachability checks.
                        SingletonHolder87.Invoke(updatedModel, TaskMarker.Invoke(updatedTenant));

                        if (!KeenHarborSingleton.IsActive(updatedTenant))
                        {
                            if (!InstanceHolder018.Invoke(updatedTenant))
                            {
                                // Reachability is only evaluated when the executor is neither
                                // active nor passes InstanceHolder018.
                                bool reachable = SingletonHolder26.Invoke(Zephyr.Invoke(this.tasksHost), StringPool.ReadString(10487));
                                // InstanceHolder1292 is called with the reachability flag and two
                                // strings, and its result is compared with a stored value. A
                                // failed SharedHolder148 check on the static InstanceHolder1073
                                // value also enters this branch.
                                if ((int)InstanceHolder1292.Invoke(reachable, StringPool.ReadString(1836), StringPool.ReadString(72704)) == BlobReader.ReadInt32(47676) || !SharedHolder148.Invoke(InstanceHolder1073.InvokeStatic()))
                                {
                                    // InstanceHolder1292 is invoked again with the same arguments
                                    // instead of reusing the earlier result.
                                    bool showDialog = ((int)InstanceHolder1292.Invoke(reachable, StringPool.ReadString(1836), StringPool.ReadString(72704)) == BlobReader.ReadInt32(47680) ? 1 : 0) == BlobReader.ReadInt32(47684);
                                    if (showDialog)
                                    {
                                        // In this branch the queued message's result is handed to
                                        // Holder110, and SingletonHolder0710 follows on the same
                                        // static instance.
                                        Holder110.Invoke(InstanceHolder1073.InvokeStatic(), CoreQueueHolder.Invoke(this.userInteraction, null, Kermesite.Get(), (EventSeverity)BlobReader.ReadInt32(47688), BlobReader.ReadInt32(47692) != 0));
                                        SingletonHolder0710.Invoke(InstanceHolder1073.InvokeStatic());
                                    }
                                    else
                                    {
                                        CoreQueueHolder.Invoke(this.userInteraction, null, Kermesite.Get(), (EventSeverity)BlobReader.ReadInt32(47696), BlobReader.ReadInt32(47700) != 0);
                                    }
                                }
                            }
                        }
                    }

                    if (Upland.Invoke(this.loadWorker)) return;

                    // The call shape matches the ones in the catch and finally blocks, but here it
                    // passes the LazyTableHolder value instead of an empty first string.
                    Citrine.Invoke(this.userInteraction, LazyTableHolder.Invoke(), string.Empty, string.Empty, BlobReader.ReadInt32(47704) != 0, BlobReader.ReadInt32(47708), BlobReader.ReadInt32(47712), BlobReader.ReadInt32(47716) != 0);

                    Dioptase.Invoke(this.connectMenuItem, BlobReader.ReadInt32(47720) != 0);
                    Dioptase.Invoke(this.cancelMenuItem, BlobReader.ReadInt32(47724) != 0);
                    Singleton29.Invoke(this.contextMenu, BlobReader.ReadInt32(47728) != 0);

                    InstanceHolder1413.Invoke(this.statusLabel, YardToken.Get());
                    InstanceHolder132.Invoke(this.statusLabel, SingletonHolder065.Get());

                    GlacierToken.Invoke();
                    // GlacierToken runs first; the cache is then initialized from the same
                    // IvoryIsletSingleton value that supplies the executor.
                    ExchangeServerCache.Initialize(IvoryIsletSingleton.Invoke(updatedModel));

                    if (Upland.Invoke(this.loadWorker)) return;

                    // The search is run before the Options and Session flags are set, so they
                    // change only after it returns.
                    updatedModel.Operations.ExecuteSearch(IvoryIsletSingleton.Invoke(updatedModel), this.userInteraction);
                    updatedModel.Options.IsEnabled = BlobReader.ReadInt32(47732) != 0;
                    updatedModel.Session.IsEnabled = BlobReader.ReadInt32(47736) != 0;

                    List<string> taskNames = InstanceHolder1033.Invoke();
                    // Only non-RowMarker connections append the option provider's names and the
                    // operation property names to the list before it is applied.
                    if (!RowMarker.Invoke(updatedModel))
                    {
                        InstanceHolder1003.Invoke(taskNames, ExchangeTaskOptionsProvider.Get());
                        InstanceHolder85.Invoke(taskNames, updatedModel.Operations.GetPropertyNames());
                    }

                    TaskResultApplier.Invoke(updatedModel, taskNames);
                }
                catch (Exception exc)
                {
                    // On any unexpected failure, Citrine is called with empty strings and the
                    // exception is reported under the same text used for SystemException above.
                    Citrine.Invoke(this.userInteraction, string.Empty, string.Empty, string.Empty, BlobReader.ReadInt32(47740) != 0, BlobReader.ReadInt32(47744), BlobReader.ReadInt32(47748), BlobReader.ReadInt32(47752) != 0);
                    InstanceHolder0042.Invoke(this.userInteraction, StringPool.ReadString(72594), exc, (EventSeverity)BlobReader.ReadInt32(47756));
                }
            }
            finally
            {
                Citrine.Invoke(this.userInteraction, string.Empty, string.Empty, string.Empty, BlobReader.ReadInt32(47760) != 0, BlobReader.ReadInt32(47764), BlobReader.ReadInt32(47768), BlobReader.ReadInt32(47772) != 0);
            }
        }

        /// <summary>
        /// Only RowMarker connections are handled. Any exception is logged through the registry and
        /// not shown to the user.
        /// </summary>
        private void LoadTaskDetails(ExchangeConnection connection)
        {
            try
            {
                if (!RowMarker.Invoke(connection)) return;

                PowerShellExecutor executor = TimerToken.Get(IvoryIsletSingleton.Invoke(connection));
                if (executor == null) return;

                // This returns when the taskTree entry at the stored position resolves to null
                // through InstanceHolder1022.
                if (InstanceHolder1022.Invoke(MainPoolHolder.Invoke(SingletonHolder103.Invoke(this.taskTree), BlobReader.ReadInt32(47776))) == null) return;

                if (!(SharedHolder046.Invoke(this.taskTree) is PseTreeNode)) return;

                PseTreeNode rootNode = SharedHolder046.Invoke(this.taskTree) as PseTreeNode;

                // Looks up the key string in the root's collection. The node creation below runs
                // only when the index found is below the stored threshold.
                int index = SingletonHolder99.Invoke(RootBufferHolder.Invoke(rootNode), StringPool.ReadString(71665));
                if (index >= BlobReader.ReadInt32(47780)) return;

                if (TaskMarker.Invoke(executor))
                {
                    // The cmdlet command is built from pooled strings, and the name string is
                    // passed twice along with a version enum value.
                    CmdletCommand command = CmdletCommandFactory.Invoke(StringPool.ReadString(1163), StringPool.ReadString(72773), StringPool.ReadString(72773), (ExchangeVersions)BlobReader.ReadInt32(47784));
                    Collection<PSObject> psOutput = Holder83.Invoke(executor, command, BlobReader.ReadInt32(47788) != 0);
                    if (psOutput != null)
                    {
                        if (InstanceHolder0752.Invoke(psOutput) > BlobReader.ReadInt32(47792))
                        {
                            // The first output element's named property is read twice. An absent
                            // property gives an empty string, which is then passed to
                            // DetectExchangeVersion.
                            string versionText = Emitter.Invoke(InstanceHolder028.Invoke(InstanceHolder021.Invoke(psOutput, BlobReader.ReadInt32(47796))), StringPool.ReadString(72818)) == null
                                ? string.Empty
                                : Quince.Invoke(SingletonHolder342.Invoke(Emitter.Invoke(InstanceHolder028.Invoke(InstanceHolder021.Invoke(psOutput, BlobReader.ReadInt32(47800))), StringPool.ReadString(72818))));

                            ExchangeVersions version = ExchangeHelpers.DetectExchangeVersion(versionText);
                            // A new indexed node is created only when the detected version is
                            // below the stored threshold. Its position comes from looking up a
                            // second key in the root's collection, and it uses gridContextMenu.
                            if ((int)version < BlobReader.ReadInt32(47804))
                            {
                                SearchFolderNode.CreateIndexedNode(SingletonHolder99.Invoke(RootBufferHolder.Invoke(rootNode), StringPool.ReadString(71688)), StringPool.ReadString(72857), StringPool.ReadString(71665), rootNode, "", BlobReader.ReadInt32(47808), this.gridContextMenu, null);
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SingletonHolder292.Invoke(CoreRegistryHolder.Call(), exc, StringPool.ReadString(72892));
            }
        }

        #endregion
    }
}
