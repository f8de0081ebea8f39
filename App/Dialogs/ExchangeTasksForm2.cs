/*
 * Declares the fields and lifetime of a Windows Forms dialog partial class: designer-created
 * grids, image lists, progress bars, buttons, a timer and a background worker, plus flags,
 * counters, string sets and a queue of ExchangeObjectFields. The constructor first calls
 * SingletonHolder003 with the form and then builds the designer controls. It then stores the host
 * and the user-interaction service taken from it, and passes values read from the host to
 * InstanceHolder1222. It finishes by calling InstanceHolder0532. Dispose releases the designer
 * container before the base form's cleanup.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTasksForm2 : Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private const int ExpandedHeight = 656;
        private const int DetailsHeight = 631;
        /// <summary>
        /// CollapsedHeight and CompactHeight hold the same value, 616, so changing one does not
        /// change the other.
        /// </summary>
        private const int CollapsedHeight = 616;
        private const int CompactHeight = 616;
        private const int ResultsHeight = 634;
        private const int ShortInterval = 100;
        private const int MediumInterval = 200;
        private const int LongInterval = 2000;
        private ImageList statusImages;
        private ImageList defaultImages;
        private GroupBox groupBoxPages;
        private DataGridView mainGrid;
        private GroupBox filterGroup;
        private Panel buttonPanel;
        private Label labelPageCount;
        private Button buttonStart;
        private Button stopButton;
        private ProgressBar progressBar;
        private GroupBox groupBoxLog;
        private ImageList iconList;
        private SettingsTreeControl bindingSource;
        private DataGridView detailGrid;
        private Label countLabel;
        private ProgressBar progressBar2;
        private Timer refreshTimer;
        private DataGridViewImageColumn taskStatusColumn;
        private DataGridViewTextBoxColumn taskNameColumn;
        private DataGridViewTextBoxColumn taskDescriptionColumn;
        private DataGridViewImageColumn resultStatusColumn;
        private DataGridViewTextBoxColumn resultMessageColumn;
        private DataGridView historyGrid;
        private DataGridViewImageColumn errorStatusColumn;
        private DataGridViewTextBoxColumn errorObjectColumn;
        private DataGridViewTextBoxColumn errorMessageColumn;
        private DataGridViewImageColumn detailStatusColumn;
        private DataGridViewTextBoxColumn detailNameColumn;
        private DataGridViewTextBoxColumn detailValueColumn;
        private BackgroundWorker worker;
        private Label captionLabel;
        private Button buttonClose;
        private readonly LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost tasksHost;
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
        private bool isCancelRequested = false;
        private bool isReady = false;
        private bool isLoaded = false;
        private bool isPaused = false;
        private ExchangeTasksForm resultSink;
        /// <summary>
        /// Static, so this flag is shared by every instance of the dialog rather than reset per
        /// form.
        /// </summary>
        private static bool isInitialized = false;
        private int batchSize;
        private int currentIndex = 0;
        private int errorCount = 0;
        private int addedCount = 0;
        private int pendingErrors;
        private int pendingWarnings;
        private string currentPath;
        private List<ExchangeObjectFields> items = new List<ExchangeObjectFields>();
        private LordeTro.Shared.Domain.PowerShell.CmdletCommand command = null;
        private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor = null;
        private ExchangeConnection context = null;
        private ExchangeObjectFields currentPage;
        /// <summary>
        /// Both sets use the default string comparer, so membership is ordinal and case-sensitive:
        /// keys differing only in case count as distinct.
        /// </summary>
        private readonly HashSet<string> seenKeys = new HashSet<string>();
        private readonly HashSet<string> queuedUrls = new HashSet<string>();
        /// <summary>
        /// Queue order is first in, first out, so pages are dequeued in the order they were
        /// enqueued.
        /// </summary>
        private readonly Queue<ExchangeObjectFields> pendingPages = new Queue<ExchangeObjectFields>();

        private string filterText = null;
        /// <summary>
        /// Keys use the default case-sensitive comparer, and adding an existing key with Add throws
        /// rather than overwriting.
        /// </summary>
        private readonly Dictionary<string, object> parameterValues = new Dictionary<string, object>();



        internal ExchangeTasksForm2(LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost host)
        {
            // Runs before InitializeComponent, so it receives the form before any designer control
            // has been created.
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            this.InitializeComponent();
            tasksHost = host;
            // Readonly fields can only be assigned here, so both host-derived services are fixed
            // for the form's lifetime.
            userInteraction = Holder05.Get(host);

           LordeTro.Shared.Infrastructure.Models.LicenseInfo license= LicenseManager.Instance.GetLicense();
            
            // This reads tasksHost twice, so it must stay below the assignment of that field.
            // Moved above it, both calls would receive null.
            InstanceHolder1222.Invoke(this, BriskForgeSingleton.Call(
                StringPool.ReadString(35265),
                Holder81.Invoke(Singleton12.Invoke(tasksHost)),
                LunarBeaconSingleton.Invoke(InstanceHolder079.Invoke(Singleton12.Invoke(tasksHost)), BlobReader.ReadInt32(63868))));

            // Called last, after the designer controls and both host-derived fields are in place.
            InstanceHolder0532.Invoke(this);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer created no container-owned components,
                // so the check avoids a null dereference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called whether disposing is true or false, so the base form always gets its own
            // cleanup.
            base.Dispose(disposing);
        }
    }
}
