/*
 * Builds the Exchange tasks dialog. The constructor first runs a series of setup calls, stores the
 * host and derives userInteraction from it, then runs InitializeComponent before creating the
 * child panels that need the host. Each panel's dock style and several on/off switches are
 * integers read from BlobReader rather than literals. The recipient grid receives the taskItems
 * list, and columnItems collects six column specs built from the grid's columns. Dispose releases
 * the designer components when disposing, then makes a final call with the disposing flag.
 */
namespace App.Dialogs {
    using LordeTro.ExchangeTasks.Models;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Models;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Form hosting the Exchange task panels and the recipient grid
    /// </summary>
    internal sealed partial class ExchangeTasksForm : Form {

        /// <summary>
        /// Initializes a new instance of the <see cref="ExchangeTasksForm"/> class
        /// </summary>
        /// <param name="host">The hosting environment</param>
        internal ExchangeTasksForm(LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost host) {
            // Created first so the list exists when it is handed to taskGrid near the end of the
            // constructor.
            this.taskItems = new LordeTro.Forms.Models.SortableBindingList<RecipientWrapper>();
            #region Settings
            // The three calls inside run only when the check on the same static instance succeeds.
            // The middle call gets true when its stored integer is nonzero.
            if (SingletonHolder071.Invoke(InstanceHolder1073.InvokeStatic())) {
                InstanceHolder063.Invoke(InstanceHolder1073.InvokeStatic());
                Kaolin.Invoke(InstanceHolder1073.InvokeStatic(), BlobReader.ReadInt32(48576) != 0);
                SingletonHolder0710.Invoke(InstanceHolder1073.InvokeStatic());
            }
            Singleton94.Invoke(CoreRegistryHolder.Call(), Holder44.Call());
            LoomMarker.Invoke(CoreRegistryHolder.Call(), Icon2.Call());
            InstanceHolder049.Invoke(CoreRegistryHolder.Call(), InstanceHolder13.Call());
            // The host must be stored before userInteraction is derived from it. Both fields are
            // passed to panels built further down.
            this.tasksHost = host;
            this.userInteraction = Holder05.Get(this.tasksHost);
            LicenseInfo license = LicenseManager.Instance.GetLicense();
            // The result for the host and three pooled strings is cast to int and compared with a
            // stored integer. On a match, a stored EventSeverity is passed; otherwise the severity
            // comes from the shared static instance.
            if ((int) InstanceHolder1292.Invoke(SingletonHolder26.Invoke(Zephyr.Invoke(this.tasksHost), StringPool.ReadString(10487)), StringPool.ReadString(1836), StringPool.ReadString(74614)) == BlobReader.ReadInt32(48580))
                InstanceHolder51.Invoke(CoreRegistryHolder.Call(), (EventSeverity) BlobReader.ReadInt32(48584));
            else
                InstanceHolder51.Invoke(CoreRegistryHolder.Call(), SharedHolder140.Invoke(InstanceHolder1073.InvokeStatic()));
            SharedHolder029.Invoke(CoreRegistryHolder.Call(), BlobReader.ReadInt32(48588) != 0);
            #endregion
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            #region ObjectInit
            // The controls used below, such as lastRunLabel, taskGrid and optionsMenuItem, are
            // referenced only after this call.
            this.InitializeComponent();
            #endregion

            #region LogInfo
            // Each of these three calls reads the host through Singleton12. The first combines
            // that result with a pooled string and passes it with a stored EventSeverity.
            Sconce.Invoke(CoreRegistryHolder.Call(), ChoiceBuilder.Call(Holder81.Invoke(Singleton12.Invoke(this.tasksHost)), StringPool.ReadString(74641)), (EventSeverity) BlobReader.ReadInt32(48592));
            InstanceHolder1222.Invoke(this, Holder81.Invoke(Singleton12.Invoke(this.tasksHost)));
            Singleton20.Call(InstanceHolder1213.Invoke(Singleton12.Invoke(this.tasksHost)));
            #endregion
            #region Settings
            // Each panel is docked right after construction, each with its own stored DockStyle.
            // PageSelectionControl and ExchangeTaskPanel receive the host, the two middle panels
            // receive Singleton12's result plus userInteraction, and GridController receives
            // nothing.
            this.commandHandler = new PageSelectionControl(this.tasksHost);
            SharedHolder070.Invoke(this.commandHandler, (DockStyle) BlobReader.ReadInt32(48596));
            this.extendedWriter = new CmdletRunnerPanel(Singleton12.Invoke(this.tasksHost), this.userInteraction);
            SharedHolder070.Invoke(this.extendedWriter, (DockStyle) BlobReader.ReadInt32(48600));
            this.folderWriter = new ExchangeTaskPanel(this.tasksHost);
            SharedHolder070.Invoke(this.folderWriter, (DockStyle) BlobReader.ReadInt32(48604));
            this.gridBinder = new ProductInfoPanel(Singleton12.Invoke(this.tasksHost), this.userInteraction);
            SharedHolder070.Invoke(this.gridBinder, (DockStyle) BlobReader.ReadInt32(48608));
            // The details link and the report link are wired to two separate handlers,
            // HandleLinkClicked and HandleLinkLabelClick.
            SingletonHolder067.Invoke(this.gridBinder.DetailsLink, new LinkLabelLinkClickedEventHandler(this.HandleLinkClicked));
            this.gridController = new GridController();
            SharedHolder070.Invoke(this.gridController, (DockStyle) BlobReader.ReadInt32(48612));
            SingletonHolder067.Invoke(this.gridController.ReportLink, new LinkLabelLinkClickedEventHandler(this.HandleLinkLabelClick));
            #endregion
            #region ObjectSettings
            // The interval is kept in a field and also passed, boxed as object, with Singleton86's
            // result to build the value given to lastRunLabel.
            this.refreshIntervalSeconds = Opal.Invoke(InstanceHolder1073.InvokeStatic());
            InstanceHolder1413.Invoke(this.lastRunLabel, BaseIndexHolder.Call(Singleton86.Call(), (object) this.refreshIntervalSeconds));
            // Called before any of the grid setup below.
            this.ShowDisconnectedState();
            InstanceHolder0772.Invoke(this.taskGrid);
            InstanceHolder66.Invoke(this.taskGrid, BlobReader.ReadInt32(48616) != 0);
            InstanceHolder013.Invoke(this.taskGrid, this.taskItems);
            this.columnItems = new System.Collections.Generic.List<ListColumnSpec>();
            // Each spec pairs the result for one grid column, chosen by a stored index, with a
            // second stored integer. Entries are added in this order, so columnItems keeps it.
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48620))), BlobReader.ReadInt32(48624)));
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48628))), BlobReader.ReadInt32(48632)));
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48636))), BlobReader.ReadInt32(48640)));
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48644))), BlobReader.ReadInt32(48648)));
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48652))), BlobReader.ReadInt32(48656)));
            SharedHolder003.Invoke(this.columnItems, new ListColumnSpec(MainLedgerHolder.Invoke(InstanceHolder143.Invoke(Holder60.Invoke(this.taskGrid), BlobReader.ReadInt32(48660))), BlobReader.ReadInt32(48664)));
            SharedCacheHolder.Invoke(this.optionsMenuItem, BlobReader.ReadInt32(48668) != 0);
            #endregion
        }

        protected override void Dispose(bool disposing) {
            // The components container is released only when disposing is true and it is not null.
            // The call after this runs in both cases.
            if (disposing && this.components != null)
                InstanceHolder146.Invoke(this.components);
            GildedJettySingleton.Call(this, disposing);
        }
    }
}
