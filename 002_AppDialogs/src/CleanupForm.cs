using System.Globalization;
using System.Windows.Forms;
using LordeTro.Forms.UserControls;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class CleanupForm : Form
    {
        private System.ComponentModel.IContainer components;
        private TabControl mainTabs;
        private TabPage generalTab;
        private TabPage advancedTab;
        private CheckBox autoRunCheck;
        private Button saveButton;
        private Button cancelButton;
        private Button applyButton;
        private GroupBox pageGroup;
        private CheckBox showHiddenCheck;
        private CheckBox autoRefreshCheck;
        private NumericUpDown cacheSizeInput;
        private CheckBox compressCheck;
        private CheckBox previewCheck;
        private CheckBox trackChangesCheck;
        private Label pathLabel;
        private PictureBox thumbnailBox;
        private PictureBox iconBox;
        private CheckBox enableGeneral;
        private Label sizeLabel;
        private CheckBox enableWarnings;
        private Button browseButton;
        private Label pathLabel2;
        private Label statusLabel;
        private TabPage listsTab;
        private TabPage firstListTab;
        private TabPage pagesTab;
        private TabPage recentTab;
        private TabPage exportTab;
        private GroupBox exportGroup;
        private CheckBox enableFirstList;
        private PictureBox exportPreviewBox;
        private Button FirstAddButton;
        private Button exportStopButton;
        private ListView FirstList;
        private ColumnHeader exportNameColumn;
        private Label exportCountLabel;
        private GroupBox filterGroup;
        private CheckBox enableSecondList;
        private PictureBox filterIconBox;
        private Button SecondAddButton;
        private Button filterRemoveButton;
        private ListView SecondList;
        private ColumnHeader filterNameColumn;
        private Label filterCountLabel;
        private ColumnHeader filterTypeColumn;
        private GroupBox historyGroup;
        private CheckBox enableThirdList;
        private PictureBox historyIconBox;
        private Button ThirdAddButton;
        private Button historyExportButton;
        private ListView ThirdList;
        private ColumnHeader historyDateColumn;
        private Label historyCountLabel;
        private GroupBox queueGroup;
        private CheckBox enableFourthList;
        private PictureBox fourthListIcon;
        private Button FourthAddButton;
        private Button queueStopButton;
        private ListView FourthList;
        private ColumnHeader queueNameColumn;
        private Label queueCountLabel;
        private GroupBox logGroup;
        private CheckBox enableFifthList;
        private PictureBox fifthListIcon;
        private Button FifthAddButton;
        private Button logSaveButton;
        private ListView FifthList;
        private ColumnHeader logTimeColumn;
        private Label logCountLabel;
        private GroupBox cacheGroup;
        private CheckBox cacheEnabledCheck;
        private PictureBox cacheIconBox;
        private Button SixthAddButton;
        private Button cacheRefreshButton;
        private ListView SixthList;
        private ColumnHeader cacheKeyColumn;
        private Label cacheCountLabel;
        private Label cacheSizeLabel;
        private Label cacheHintLabel;
        private Button FirstRemoveButton;
        private Button SecondRemoveButton;
        private Button ThirdRemoveButton;
        private Button FourthRemoveButton;
        private Button FifthRemoveButton;
        private Button SixthRemoveButton;
        private FolderBrowserDialog folderDialog;
        private ImageList iconList;
        private FileFolderDialog fileFolderDialog;
        private ComboBox ageUnitCombo;
        private ComboBox secondCombo;
        private CheckBox deleteSourceCheck;
        private ComboBox formatCombo;
        private CheckBox enableThirdCombo;
        private CheckBox fromDateCheck;
        private CheckBox toDateCheck;
        private CheckBox renameCheck;
        private TextBox nameBox;
        private TabPage bottomTab;
        private GroupBox settingsGroup;
        private Button addButton;
        private CheckBox enableBottomList;
        private PictureBox bottomListIcon;
        private Button removeButton;
        private Button settingsCancelButton;
        private ListView SeventhList;
        private ColumnHeader settingsNameColumn;
        private Label settingsCountLabel;
        private TabPage aboutTab;
        private PictureBox aboutLogoBox;
        private PictureBox aboutBannerBox;
        private PictureBox aboutFooterBox;
        private GroupBox aboutGroup;
        private Button aboutCloseButton;
        private CheckBox aboutEnabledCheck;
        private PictureBox aboutIconBox;
        private Button aboutLinkButton;
        private Button aboutUpdateButton;
        private ListView aboutList;
        private ColumnHeader aboutNameColumn;
        private Label aboutCountLabel;
        private DateTimePicker startDatePicker;
        private DateTimePicker endDatePicker;
        private DateTimePicker scheduleDatePicker;
        private DateTimePicker reportDatePicker;

        /// <summary>
        /// These two fields are static, so their values are shared by every instance of the form
        /// rather than held per dialog.
        /// </summary>
        private static string defaultOutputPath;
        private static string defaultFilter;
        private readonly IUserInteraction userInteraction;

        /// <summary>
        /// The constructor is private, so instances can only be created from inside this class. The
        /// userInteraction it stores is kept as passed; it is not checked for null here.
        /// </summary>
        private CleanupForm(IUserInteraction userInteraction)
        {
            InitializeComponent();
            // CenterToScreen comes after InitializeComponent so it uses the size and bounds the
            // designer code has already set.
            CenterToScreen();
            this.userInteraction = userInteraction;

            // Each construction appends to secondCombo without clearing it first. This runs once
            // per instance, right after InitializeComponent has created the combo. Moving it above
            // that call would throw, because secondCombo would still be null.
            foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.InstalledWin32Cultures))
                secondCombo.Items.Add(culture.EnglishName);

            // Threshold is static, so every instance of this form overwrites it with the item
            // count of its own SeventhList. The count is read right after InitializeComponent, so
            // it is whatever the designer code put in the list. If the designer adds no items, it
            // is zero.
            Threshold = SeventhList.Items.Count;
        }

        private static int Threshold;

        /// <summary>
        /// Only the designer container is disposed here. Controls added to the form are disposed by
        /// base.Dispose through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the method is being called from a finalizer, and other
            // managed objects must not be touched.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
