/*
 * Declares the state of a Windows Forms dialog for working with an Exchange object through
 * PowerShell cmdlets. Its fields hold the target object, a running flag, the cmdlet to run, a
 * PowerShell executor, a connection and a user-interaction service. It also declares controls for
 * option, filter, setting, limit, mode, result, detail, audit and log tab pages. The only
 * constructor is private, so just this class can create instances; it builds the controls before
 * storing the interaction service.
 */
namespace App.Dialogs
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure.Interfaces;

    internal sealed partial class ExchangeObjectDialog4 : Form
    {
        private IExchangeObject exchangeObject;
        private bool isRunning;
        /// <summary>
        /// Holds the cmdlet to run through the executor; it starts null, since the constructor
        /// never sets it.
        /// </summary>
        private CmdletCommand cmdletCommand;
        private PowerShellExecutor powerShellExecutor;
        private IExchangeConnection exchangeConnection;
        /// <summary>
        /// Readonly, so it can be assigned only in a constructor; after construction the dialog
        /// keeps the same service for its whole life.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        private IContainer components;
        private TabControl tabControl;
        private TabPage tabPageOptions;
        private CheckBox checkBoxEnabled;
        private Button buttonStart;
        private Button buttonStop;
        private Button buttonBrowse;
        private Label labelStatus;
        private Label labelHint;
        private TabPage tabPageFilters;
        private CheckBox appendCheckBox;
        private CheckBox checkBoxFilterTwo;
        private TextBox textBoxFilter;
        private CheckBox checkBoxFilterThree;
        private CheckBox checkBoxFilterFour;
        private CheckBox checkBoxFilterFive;
        private TabPage tabPageSettings;
        private CheckBox checkBoxSettingOne;
        private CheckBox checkBoxSettingTwo;
        private CheckBox checkBoxSettingThree;
        private CheckBox checkBoxSettingFour;
        private CheckBox checkBoxSettingFive;
        private CheckBox checkBoxSettingSix;
        private CheckBox checkBoxSettingSeven;
        private TabPage tabPageLimits;
        private ColumnHeader columnHeaderName;
        private ColumnHeader columnHeaderValue;
        private NumericUpDown firstLimitNumeric;
        private CheckBox checkBoxLimitOne;
        private CheckBox checkBoxLimitTwo;
        private NumericUpDown numericLimitTwo;
        private CheckBox checkBoxLimitThree;
        private CheckBox checkBoxLimitFour;
        private CheckBox checkBoxLimitFive;
        private NumericUpDown numericLimitThree;
        private CheckBox checkBoxLimitSix;
        private NumericUpDown fourthLimitNumeric;
        private CheckBox checkBoxLimitSeven;
        private CheckBox checkBoxLimitEight;
        private CheckBox checkBoxLimitNine;
        private Label labelLimitOne;
        private Label labelLimitTwo;
        private CheckBox checkBoxLimitTen;
        private Label labelLimitThree;
        private CheckBox checkBoxLimitEleven;
        private CheckBox checkBoxLimitTwelve;
        private TabPage tabPageModes;
        private Label labelMode;
        private RadioButton radioModeOne;
        private RadioButton radioModeTwo;
        private TabPage tabPageResults;
        private ListView listViewResults;
        private Button buttonResultsRefresh;
        private Button buttonResultsExport;
        private ColumnHeader columnHeaderResultOne;
        private ListView contactsList;
        private ColumnHeader columnHeaderDetailOne;
        private Button buttonDetailsRefresh;
        private Button buttonDetailsExport;
        private Label labelDetails;
        private RadioButton contactsRadio;
        private RadioButton radioDetailsTwo;
        private TabPage tabPageAudit;
        private ListView groupsList;
        private ColumnHeader columnHeaderAuditOne;
        private Button buttonAuditRefresh;
        private Button buttonAuditExport;
        private RadioButton groupsRadio;
        private RadioButton radioAuditTwo;
        private Label labelAudit;
        private TabPage tabPageLog;
        private ListView itemList;
        private ColumnHeader columnHeaderLog;
        private Button buttonLogRefresh;
        private Button applyButton;
        private Label labelLog;
        private CheckBox checkBoxLogEnabled;
        private NumericUpDown fifthLimitNumeric;
        private CheckBox checkBoxLogAlert;
        private ComboBox comboBox;

        /// <summary>
        /// Being private, this constructor cannot be called with new from outside the class.
        /// </summary>
        private ExchangeObjectDialog4(IUserInteraction userInteraction)
        {
            // Runs before the service is stored, so anything inside it that read userInteraction
            // would still see null.
            this.InitializeComponent();

            // Stored as given with no null check, so a null argument leaves the field null for the
            // dialog's whole life.
            this.userInteraction = userInteraction;
        }
    }
}
