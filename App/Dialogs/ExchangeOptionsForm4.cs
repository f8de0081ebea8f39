/*
 * Shows a modal options dialog and, when the user confirms, copies the chosen settings into a
 * command object. ShowExchangeDialog is the only way in: it builds the form through the private
 * constructor, fills the title and the auto-retry box, stores the connection, shows the form, and
 * then writes each enabled option into offlineCommandLine. Every write follows one chain: Gorse on
 * the command, SingletonHolder432 with a key from StringPool, then SharedHolder100 with the value.
 * InitializeComponent builds seven tab pages: general options, then six groups that each have an
 * enabled checkbox and a list.
 */
using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
  internal sealed partial class ExchangeOptionsForm4 : Form
  {
    #region Private Class Members
    /// <summary>
    /// Stays null through construction and InitializeComponent. ShowExchangeDialog assigns it just
    /// before ShowDialog, so it holds a value only while the dialog is open.
    /// </summary>
    private IExchangeConnection exchangeConnection;
    private readonly IUserInteraction userInteraction;
    /// <summary>
    /// Owns iconList, because that ImageList is created with this container, so it is released
    /// along with the form.
    /// </summary>
    private IContainer components;
    private TabControl mainTabControl;
    private TabPage generalTab;
    private TabPage advancedTab;
    private CheckBox autoRetryCheckBox;
    private Button okButton;
    private Button cancelButton;
    private Button helpButton;
    private GroupBox optionsGroup;
    private CheckBox includeAttachmentsCheckBox;
    private CheckBox limitSizeCheckBox;
    private NumericUpDown sizeLimitNumeric;
    private CheckBox limitCountCheckBox;
    private NumericUpDown countLimitNumeric;
    private CheckBox includeDeletedCheckBox;
    private DateTimePicker startDatePicker;
    private DateTimePicker endDatePicker;
    private CheckBox filterByStartDateCheckBox;
    private CheckBox filterByEndDateCheckBox;
    private Label dateRangeLabel;
    private PictureBox warningIcon;
    private PictureBox infoIcon;
    private PictureBox errorIcon;
    private PictureBox successIcon;
    private CheckBox includeFoldersCheckBox;
    private Button addFilterButton;
    private Label sourceLabel;
    private Label savePathLabel;
    private CheckBox includeContactsCheckBox;
    private CheckBox includeCalendarCheckBox;
    private Label statusLabel;
    private TextBox filterTextBox;
    private Button browseFilterButton;
    private Label exportPathLabel;
    private Label descriptionLabel;
    private RadioButton exportAllRadio;
    private Button removeButton;
    private Label folderPathLabel;
    private Label folderLabel;
    private RadioButton exportSelectedRadio;
    private CheckBox includeNotesCheckBox;
    private TabPage ruleTab;
    private TabPage scheduleTab;
    private TabPage filterTab;
    private TabPage logTab;
    private TabPage summaryTab;
    private GroupBox mailboxGroup;
    private CheckBox mailboxEnabledCheckBox;
    private PictureBox mailboxIcon;
    private Button mailboxBrowseButton;
    private Button mailboxRemoveButton;
    private ListView mailboxList;
    private ColumnHeader mailboxNameColumn;
    private Label mailboxCountLabel;
    private GroupBox folderGroup;
    private CheckBox folderEnabledCheckBox;
    private PictureBox folderIcon;
    private Button folderBrowseButton;
    private Button folderRemoveButton;
    private ListView folderList;
    private ColumnHeader folderNameColumn;
    private Label folderCountLabel;
    private ColumnHeader folderSizeColumn;
    private GroupBox contactGroup;
    private CheckBox contactEnabledCheckBox;
    private PictureBox contactIcon;
    private Button contactBrowseButton;
    private Button contactRemoveButton;
    private ListView archiveListView;
    private ColumnHeader contactNameColumn;
    private Label contactCountLabel;
    private GroupBox calendarGroup;
    private CheckBox calendarEnabledCheckBox;
    private PictureBox calendarIcon;
    private Button calendarBrowseButton;
    private Button calendarRemoveButton;
    private ListView calendarList;
    private ColumnHeader calendarNameColumn;
    private Label calendarCountLabel;
    private GroupBox taskGroup;
    private CheckBox taskEnabledCheckBox;
    private PictureBox taskIcon;
    private Button removeRemoteButton;
    private Button taskRemoveButton;
    private ListView remoteListView;
    private ColumnHeader taskNameColumn;
    private Label taskCountLabel;
    private GroupBox noteGroup;
    private CheckBox noteEnabledCheckBox;
    private PictureBox noteIcon;
    private Button noteBrowseButton;
    private Button noteRemoveButton;
    private ListView historyListView;
    private ColumnHeader noteNameColumn;
    private Label noteCountLabel;
    private Label exportStatusLabel;
    private Label titleLabel;
    private Button addSourceButton;
    private Button addTargetButton;
    private Button addArchiveButton;
    private Button addLocalButton;
    private Button addRemoteButton;
    private Button addHistoryButton;
    private SaveFileDialog saveDialog;
    private FolderBrowserDialog folderBrowserDialog;
    private ImageList iconList;
    #endregion Private Class Members

    /// <summary>
    /// Private, so each instance comes from ShowExchangeDialog, which also disposes it.
    /// </summary>
    private ExchangeOptionsForm4(IUserInteraction userInteraction)
    {
      // Runs before InitializeComponent, so every control field is still null when this call
      // receives the form.
      SingletonHolder003.Call(this, DefaultPoolHolder.Call());

      this.InitializeComponent();

      this.userInteraction = userInteraction;
      // InitializeComponent sets no caption, so this is the only assignment of the window text in
      // the code shown.
      this.Text = WindowToken.Call();
    }

    #region Public Static Functions
    /// <summary>
    /// Returns the DialogResult unchanged. The command is changed only when that result, cast to
    /// int, equals the value read from BlobReader at 9932, so any other result leaves
    /// offlineCommandLine as it was.
    /// </summary>
    internal static DialogResult ShowExchangeDialog(IWin32Window owner, IExchangeObject exchangeObject, CmdletCommand offlineCommandLine, IExchangeConnection userConnection, bool forceOfflineExport, IUserInteraction userInteraction)
    {
      ExchangeOptionsForm4 frmConnect = new ExchangeOptionsForm4(userInteraction);
      try
      {
        frmConnect.titleLabel.Text = SharedHolder126.Invoke(exchangeObject);
        // The box is ticked only when InstanceHolder1292's result, cast to int, equals the stored
        // value. A change from the default false raises CheckedChanged, which InitializeComponent
        // has already wired to OnOptionToggled.
        frmConnect.autoRetryCheckBox.Checked = (int)InstanceHolder1292.Invoke(forceOfflineExport, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(9928);
        // Copies only the starting state into a static member. A later toggle inside the dialog is
        // not copied by this method.
        ExchangeTasksForm2.IsRunning = frmConnect.autoRetryCheckBox.Checked;

        frmConnect.exchangeConnection = userConnection;
        // Blocks until the form closes. The owner is the parent that CenterParent positions
        // against.
        DialogResult res = frmConnect.ShowDialog(owner);

        if ((int)res == BlobReader.ReadInt32(9932))
        {
          // Both radio buttons sit in optionsGroup, so the user can check at most one and at most
          // one of these two blocks runs. Export selected starts checked.
          if (frmConnect.exportSelectedRadio.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21480)), frmConnect.folderPathLabel.Text);

          if (frmConnect.exportAllRadio.Checked)
          {
            // The path label's text goes through Quince first. The filter text and the calendar
            // flag are passed as they are.
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21507)), Quince.Invoke(frmConnect.exportPathLabel.Text));
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21534)), frmConnect.filterTextBox.Text);
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21559)), frmConnect.includeCalendarCheckBox.Checked);
          }

          // Each date is written only when its own checkbox is ticked. Otherwise the picker's
          // value is ignored.
          if (frmConnect.filterByEndDateCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21580)), frmConnect.endDatePicker.Value);

          if (frmConnect.filterByStartDateCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21599)), frmConnect.startDatePicker.Value);

          if (frmConnect.includeDeletedCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21614)), frmConnect.countLimitNumeric.Value);

          if (frmConnect.limitCountCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21639)), frmConnect.sizeLimitNumeric.Value);

          // Gated by SingletonHolder0610.IsEnabled rather than by Checked, and the value written
          // is Checked, so false can reach the command here.
          if (SingletonHolder0610.IsEnabled(frmConnect.limitSizeCheckBox))
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21660)), frmConnect.limitSizeCheckBox.Checked);

          // Written whether or not the box is ticked, so the command always receives true or false
          // for this option. The same holds for the notes and folders options below.
          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21711)), frmConnect.includeAttachmentsCheckBox.Checked);

          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21760)), frmConnect.includeNotesCheckBox.Checked);
          // The save path, passed through Quince, is written only when include-contacts is ticked.
          if (frmConnect.includeContactsCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21787)), Quince.Invoke(frmConnect.savePathLabel.Text));

          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21808)), frmConnect.includeFoldersCheckBox.Checked);
          // Each of the six list groups is written only when its enabled checkbox is ticked, and
          // the list is passed to GetListViewItemTexts.
          if (frmConnect.mailboxEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21833)), GetListViewItemTexts(frmConnect.mailboxList));

          if (frmConnect.folderEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21870)), GetListViewItemTexts(frmConnect.folderList));

          if (frmConnect.contactEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21901)), GetListViewItemTexts(frmConnect.archiveListView));

          if (frmConnect.calendarEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21930)), GetListViewItemTexts(frmConnect.calendarList));

          if (frmConnect.taskEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21965)), GetListViewItemTexts(frmConnect.remoteListView));

          if (frmConnect.noteEnabledCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21996)), GetListViewItemTexts(frmConnect.historyListView));
        }

        return res;
      }
      finally
      {
        // Runs on a normal return and when a write throws, so the form and its components are
        // released in both cases.
        if (frmConnect != null) frmConnect.Dispose();
      }
    }

    #endregion Public Static Functions

    /// <summary>
    /// Creates every control, then sets properties between SuspendLayout and ResumeLayout(false).
    /// Each of the six lists starts disabled, as does its remove button, and all six share
    /// iconList. Their enabled checkboxes are wired to the SyncFirstOption through SyncSixthOption
    /// handlers, and their selection changes to the Update*Buttons handlers. AcceptButton and
    /// CancelButton bind Enter and Escape to OK and Cancel. Because MaximizeBox and MinimizeBox are
    /// off, HelpButton shows a caption help button, which is routed to ShowHelp.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.titleLabel = new System.Windows.Forms.Label();
      this.descriptionLabel = new System.Windows.Forms.Label();
      this.mainTabControl = new System.Windows.Forms.TabControl();
      this.generalTab = new System.Windows.Forms.TabPage();
      this.optionsGroup = new System.Windows.Forms.GroupBox();
      this.exportSelectedRadio = new System.Windows.Forms.RadioButton();
      this.folderPathLabel = new System.Windows.Forms.Label();
      this.addFilterButton = new System.Windows.Forms.Button();
      this.successIcon = new System.Windows.Forms.PictureBox();
      this.exportAllRadio = new System.Windows.Forms.RadioButton();
      this.filterTextBox = new System.Windows.Forms.TextBox();
      this.removeButton = new System.Windows.Forms.Button();
      this.errorIcon = new System.Windows.Forms.PictureBox();
      this.sourceLabel = new System.Windows.Forms.Label();
      this.exportPathLabel = new System.Windows.Forms.Label();
      this.browseFilterButton = new System.Windows.Forms.Button();
      this.infoIcon = new System.Windows.Forms.PictureBox();
      this.includeContactsCheckBox = new System.Windows.Forms.CheckBox();
      this.savePathLabel = new System.Windows.Forms.Label();
      this.folderLabel = new System.Windows.Forms.Label();
      this.warningIcon = new System.Windows.Forms.PictureBox();
      this.includeAttachmentsCheckBox = new System.Windows.Forms.CheckBox();
      this.includeFoldersCheckBox = new System.Windows.Forms.CheckBox();
      this.includeCalendarCheckBox = new System.Windows.Forms.CheckBox();
      this.includeNotesCheckBox = new System.Windows.Forms.CheckBox();
      this.includeDeletedCheckBox = new System.Windows.Forms.CheckBox();
      this.countLimitNumeric = new System.Windows.Forms.NumericUpDown();
      this.limitCountCheckBox = new System.Windows.Forms.CheckBox();
      this.sizeLimitNumeric = new System.Windows.Forms.NumericUpDown();
      this.limitSizeCheckBox = new System.Windows.Forms.CheckBox();
      this.filterByStartDateCheckBox = new System.Windows.Forms.CheckBox();
      this.startDatePicker = new System.Windows.Forms.DateTimePicker();
      this.filterByEndDateCheckBox = new System.Windows.Forms.CheckBox();
      this.endDatePicker = new System.Windows.Forms.DateTimePicker();
      this.dateRangeLabel = new System.Windows.Forms.Label();
      this.advancedTab = new System.Windows.Forms.TabPage();
      this.mailboxGroup = new System.Windows.Forms.GroupBox();
      this.mailboxEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.mailboxIcon = new System.Windows.Forms.PictureBox();
      this.mailboxCountLabel = new System.Windows.Forms.Label();
      this.mailboxList = new System.Windows.Forms.ListView();
      this.mailboxRemoveButton = new System.Windows.Forms.Button();
      this.addSourceButton = new System.Windows.Forms.Button();
      this.mailboxBrowseButton = new System.Windows.Forms.Button();
      this.ruleTab = new System.Windows.Forms.TabPage();
      this.folderGroup = new System.Windows.Forms.GroupBox();
      this.folderEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.folderIcon = new System.Windows.Forms.PictureBox();
      this.folderCountLabel = new System.Windows.Forms.Label();
      this.folderList = new System.Windows.Forms.ListView();
      this.folderRemoveButton = new System.Windows.Forms.Button();
      this.addTargetButton = new System.Windows.Forms.Button();
      this.folderBrowseButton = new System.Windows.Forms.Button();
      this.scheduleTab = new System.Windows.Forms.TabPage();
      this.contactGroup = new System.Windows.Forms.GroupBox();
      this.contactEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.contactIcon = new System.Windows.Forms.PictureBox();
      this.contactCountLabel = new System.Windows.Forms.Label();
      this.archiveListView = new System.Windows.Forms.ListView();
      this.contactRemoveButton = new System.Windows.Forms.Button();
      this.addArchiveButton = new System.Windows.Forms.Button();
      this.contactBrowseButton = new System.Windows.Forms.Button();
      this.filterTab = new System.Windows.Forms.TabPage();
      this.calendarGroup = new System.Windows.Forms.GroupBox();
      this.calendarEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.calendarIcon = new System.Windows.Forms.PictureBox();
      this.calendarCountLabel = new System.Windows.Forms.Label();
      this.calendarList = new System.Windows.Forms.ListView();
      this.calendarRemoveButton = new System.Windows.Forms.Button();
      this.addLocalButton = new System.Windows.Forms.Button();
      this.calendarBrowseButton = new System.Windows.Forms.Button();
      this.logTab = new System.Windows.Forms.TabPage();
      this.taskGroup = new System.Windows.Forms.GroupBox();
      this.taskEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.taskIcon = new System.Windows.Forms.PictureBox();
      this.taskCountLabel = new System.Windows.Forms.Label();
      this.remoteListView = new System.Windows.Forms.ListView();
      this.taskRemoveButton = new System.Windows.Forms.Button();
      this.addRemoteButton = new System.Windows.Forms.Button();
      this.removeRemoteButton = new System.Windows.Forms.Button();
      this.summaryTab = new System.Windows.Forms.TabPage();
      this.noteGroup = new System.Windows.Forms.GroupBox();
      this.noteEnabledCheckBox = new System.Windows.Forms.CheckBox();
      this.noteIcon = new System.Windows.Forms.PictureBox();
      this.noteCountLabel = new System.Windows.Forms.Label();
      this.historyListView = new System.Windows.Forms.ListView();
      this.noteRemoveButton = new System.Windows.Forms.Button();
      this.addHistoryButton = new System.Windows.Forms.Button();
      this.noteBrowseButton = new System.Windows.Forms.Button();
      this.statusLabel = new System.Windows.Forms.Label();
      this.exportStatusLabel = new System.Windows.Forms.Label();
      this.autoRetryCheckBox = new System.Windows.Forms.CheckBox();
      this.okButton = new System.Windows.Forms.Button();
      this.cancelButton = new System.Windows.Forms.Button();
      this.helpButton = new System.Windows.Forms.Button();
      this.mailboxNameColumn = new System.Windows.Forms.ColumnHeader();
      this.folderNameColumn = new System.Windows.Forms.ColumnHeader();
      this.folderSizeColumn = new System.Windows.Forms.ColumnHeader();
      this.contactNameColumn = new System.Windows.Forms.ColumnHeader();
      this.calendarNameColumn = new System.Windows.Forms.ColumnHeader();
      this.taskNameColumn = new System.Windows.Forms.ColumnHeader();
      this.noteNameColumn = new System.Windows.Forms.ColumnHeader();
      this.saveDialog = new System.Windows.Forms.SaveFileDialog();
      this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
      this.iconList = new System.Windows.Forms.ImageList(this.components);
      this.SuspendLayout();
      this.mailboxNameColumn.Text = "Name";
      this.mailboxNameColumn.Width = 240;
      this.folderNameColumn.Text = "Name";
      this.folderNameColumn.Width = 240;
      this.folderSizeColumn.Text = "Size";
      this.folderSizeColumn.Width = 80;
      this.contactNameColumn.Text = "Name";
      this.contactNameColumn.Width = 240;
      this.calendarNameColumn.Text = "Name";
      this.calendarNameColumn.Width = 240;
      this.taskNameColumn.Text = "Name";
      this.taskNameColumn.Width = 240;
      this.noteNameColumn.Text = "Name";
      this.noteNameColumn.Width = 240;
      this.iconList.Images.Add(UiResources.InfoImage);
      this.titleLabel.Name = "titleLabel";
      this.titleLabel.SetBounds(12, 12, 420, 20);
      this.titleLabel.Text = "";
      this.titleLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
      this.descriptionLabel.Name = "descriptionLabel";
      this.descriptionLabel.SetBounds(12, 38, 420, 20);
      this.descriptionLabel.Text = "Description";
      this.mainTabControl.Name = "mainTabControl";
      this.mainTabControl.SetBounds(12, 64, 509, 393);
      this.mainTabControl.Controls.AddRange(new System.Windows.Forms.Control[] { this.generalTab, this.advancedTab, this.ruleTab, this.scheduleTab, this.filterTab, this.logTab, this.summaryTab });
      this.generalTab.Name = "generalTab";
      this.generalTab.SetBounds(0, 0, 501, 367);
      this.generalTab.Text = "General";
      this.generalTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.optionsGroup, this.includeAttachmentsCheckBox, this.includeFoldersCheckBox, this.includeCalendarCheckBox, this.includeNotesCheckBox, this.includeDeletedCheckBox, this.countLimitNumeric, this.limitCountCheckBox, this.sizeLimitNumeric, this.limitSizeCheckBox, this.filterByStartDateCheckBox, this.startDatePicker, this.filterByEndDateCheckBox, this.endDatePicker, this.dateRangeLabel });
      this.optionsGroup.Name = "optionsGroup";
      this.optionsGroup.SetBounds(6, 6, 489, 147);
      this.optionsGroup.Text = "Options";
      this.optionsGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.exportSelectedRadio, this.folderPathLabel, this.addFilterButton, this.successIcon, this.exportAllRadio, this.filterTextBox, this.removeButton, this.errorIcon, this.sourceLabel, this.exportPathLabel, this.browseFilterButton, this.infoIcon, this.includeContactsCheckBox, this.savePathLabel, this.folderLabel, this.warningIcon });
      this.exportSelectedRadio.Name = "exportSelectedRadio";
      this.exportSelectedRadio.SetBounds(10, 20, 110, 20);
      this.exportSelectedRadio.Text = "Export selected";
      this.exportSelectedRadio.Checked = true;
      this.folderPathLabel.Name = "folderPathLabel";
      this.folderPathLabel.SetBounds(126, 20, 250, 20);
      this.folderPathLabel.Text = "";
      this.folderPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.addFilterButton.Name = "addFilterButton";
      this.addFilterButton.SetBounds(382, 20, 75, 23);
      this.addFilterButton.Text = "Browse...";
      this.addFilterButton.Click += new System.EventHandler(this.BrowseFolderPath);
      this.successIcon.Name = "successIcon";
      this.successIcon.SetBounds(463, 20, 16, 16);
      this.successIcon.Image = UiResources.ErrorImage;
      this.successIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.successIcon.Visible = false;
      this.exportAllRadio.Name = "exportAllRadio";
      this.exportAllRadio.SetBounds(10, 49, 110, 20);
      this.exportAllRadio.Text = "Export all";
      this.filterTextBox.Name = "filterTextBox";
      this.filterTextBox.SetBounds(126, 49, 250, 20);
      this.removeButton.Name = "removeButton";
      this.removeButton.SetBounds(382, 49, 75, 23);
      this.removeButton.Text = "Clear";
      this.removeButton.Click += new System.EventHandler(this.ClearSearchText);
      this.errorIcon.Name = "errorIcon";
      this.errorIcon.SetBounds(463, 49, 16, 16);
      this.errorIcon.Image = UiResources.ErrorImage;
      this.errorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.errorIcon.Visible = false;
      this.sourceLabel.Name = "sourceLabel";
      this.sourceLabel.SetBounds(10, 78, 110, 20);
      this.sourceLabel.Text = "Source";
      this.exportPathLabel.Name = "exportPathLabel";
      this.exportPathLabel.SetBounds(126, 78, 250, 20);
      this.exportPathLabel.Text = "";
      this.exportPathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.browseFilterButton.Name = "browseFilterButton";
      this.browseFilterButton.SetBounds(382, 78, 75, 23);
      this.browseFilterButton.Text = "Browse...";
      this.browseFilterButton.Click += new System.EventHandler(this.RefreshSearchResults);
      this.infoIcon.Name = "infoIcon";
      this.infoIcon.SetBounds(463, 78, 16, 16);
      this.infoIcon.Image = UiResources.ErrorImage;
      this.infoIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.infoIcon.Visible = false;
      this.includeContactsCheckBox.Name = "includeContactsCheckBox";
      this.includeContactsCheckBox.SetBounds(10, 107, 110, 20);
      this.includeContactsCheckBox.Text = "Include contacts";
      this.savePathLabel.Name = "savePathLabel";
      this.savePathLabel.SetBounds(126, 107, 250, 20);
      this.savePathLabel.Text = "";
      this.savePathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.savePathLabel.Click += new System.EventHandler(this.BrowseSavePath);
      this.folderLabel.Name = "folderLabel";
      this.folderLabel.SetBounds(382, 107, 75, 20);
      this.folderLabel.Text = "Folder";
      this.warningIcon.Name = "warningIcon";
      this.warningIcon.SetBounds(463, 107, 16, 16);
      this.warningIcon.Image = UiResources.ErrorImage;
      this.warningIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.warningIcon.Visible = false;
      this.includeAttachmentsCheckBox.Name = "includeAttachmentsCheckBox";
      this.includeAttachmentsCheckBox.SetBounds(6, 159, 170, 20);
      this.includeAttachmentsCheckBox.Text = "Include attachments";
      this.includeFoldersCheckBox.Name = "includeFoldersCheckBox";
      this.includeFoldersCheckBox.SetBounds(182, 159, 170, 20);
      this.includeFoldersCheckBox.Text = "Include folders";
      this.includeCalendarCheckBox.Name = "includeCalendarCheckBox";
      this.includeCalendarCheckBox.SetBounds(6, 185, 170, 20);
      this.includeCalendarCheckBox.Text = "Include calendar";
      this.includeNotesCheckBox.Name = "includeNotesCheckBox";
      this.includeNotesCheckBox.SetBounds(182, 185, 170, 20);
      this.includeNotesCheckBox.Text = "Include notes";
      this.includeDeletedCheckBox.Name = "includeDeletedCheckBox";
      this.includeDeletedCheckBox.SetBounds(6, 211, 170, 20);
      this.includeDeletedCheckBox.Text = "Include deleted";
      this.countLimitNumeric.Name = "countLimitNumeric";
      this.countLimitNumeric.SetBounds(182, 211, 80, 20);
      this.limitCountCheckBox.Name = "limitCountCheckBox";
      this.limitCountCheckBox.SetBounds(6, 237, 170, 20);
      this.limitCountCheckBox.Text = "Limit count";
      this.sizeLimitNumeric.Name = "sizeLimitNumeric";
      this.sizeLimitNumeric.SetBounds(182, 237, 80, 20);
      this.limitSizeCheckBox.Name = "limitSizeCheckBox";
      this.limitSizeCheckBox.SetBounds(6, 263, 170, 20);
      this.limitSizeCheckBox.Text = "Limit size";
      this.filterByStartDateCheckBox.Name = "filterByStartDateCheckBox";
      this.filterByStartDateCheckBox.SetBounds(6, 289, 170, 20);
      this.filterByStartDateCheckBox.Text = "Filter by start date";
      this.startDatePicker.Name = "startDatePicker";
      this.startDatePicker.SetBounds(182, 289, 160, 20);
      this.filterByEndDateCheckBox.Name = "filterByEndDateCheckBox";
      this.filterByEndDateCheckBox.SetBounds(6, 315, 170, 20);
      this.filterByEndDateCheckBox.Text = "Filter by end date";
      this.endDatePicker.Name = "endDatePicker";
      this.endDatePicker.SetBounds(182, 315, 160, 20);
      this.dateRangeLabel.Name = "dateRangeLabel";
      this.dateRangeLabel.SetBounds(6, 341, 400, 20);
      this.dateRangeLabel.Text = "Date range";
      this.advancedTab.Name = "advancedTab";
      this.advancedTab.SetBounds(0, 0, 501, 367);
      this.advancedTab.Text = "Mailboxes";
      this.advancedTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.mailboxGroup });
      this.mailboxGroup.Name = "mailboxGroup";
      this.mailboxGroup.SetBounds(6, 6, 350, 231);
      this.mailboxGroup.Text = "Mailbox";
      this.mailboxGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.mailboxEnabledCheckBox, this.mailboxIcon, this.mailboxCountLabel, this.mailboxList, this.mailboxRemoveButton, this.addSourceButton, this.mailboxBrowseButton });
      this.mailboxEnabledCheckBox.Name = "mailboxEnabledCheckBox";
      this.mailboxEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.mailboxEnabledCheckBox.Text = "Mailbox enabled";
      this.mailboxEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncFirstOption);
      this.mailboxIcon.Name = "mailboxIcon";
      this.mailboxIcon.SetBounds(186, 20, 16, 16);
      this.mailboxIcon.Image = UiResources.ErrorImage;
      this.mailboxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.mailboxIcon.Visible = false;
      this.mailboxCountLabel.Name = "mailboxCountLabel";
      this.mailboxCountLabel.SetBounds(10, 46, 330, 20);
      this.mailboxCountLabel.Text = "Mailbox count";
      this.mailboxList.Name = "mailboxList";
      this.mailboxList.SetBounds(10, 72, 330, 110);
      this.mailboxList.View = System.Windows.Forms.View.Details;
      this.mailboxList.FullRowSelect = true;
      this.mailboxList.SmallImageList = this.iconList;
      this.mailboxList.Enabled = false;
      this.mailboxList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.mailboxNameColumn });
      this.mailboxList.SelectedIndexChanged += new System.EventHandler(this.UpdateSourceButtons);
      this.mailboxRemoveButton.Name = "mailboxRemoveButton";
      this.mailboxRemoveButton.SetBounds(10, 188, 75, 23);
      this.mailboxRemoveButton.Text = "Mailbox remove";
      this.mailboxRemoveButton.Enabled = false;
      this.mailboxRemoveButton.Click += new System.EventHandler(this.RemoveSourceItems);
      this.addSourceButton.Name = "addSourceButton";
      this.addSourceButton.SetBounds(91, 188, 75, 23);
      this.addSourceButton.Text = "Add source";
      this.mailboxBrowseButton.Name = "mailboxBrowseButton";
      this.mailboxBrowseButton.SetBounds(172, 188, 75, 23);
      this.mailboxBrowseButton.Text = "Mailbox browse";
      this.ruleTab.Name = "ruleTab";
      this.ruleTab.SetBounds(0, 0, 501, 367);
      this.ruleTab.Text = "Folders";
      this.ruleTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderGroup });
      this.folderGroup.Name = "folderGroup";
      this.folderGroup.SetBounds(6, 6, 350, 231);
      this.folderGroup.Text = "Folder";
      this.folderGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderEnabledCheckBox, this.folderIcon, this.folderCountLabel, this.folderList, this.folderRemoveButton, this.addTargetButton, this.folderBrowseButton });
      this.folderEnabledCheckBox.Name = "folderEnabledCheckBox";
      this.folderEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.folderEnabledCheckBox.Text = "Folder enabled";
      this.folderEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncSecondOption);
      this.folderIcon.Name = "folderIcon";
      this.folderIcon.SetBounds(186, 20, 16, 16);
      this.folderIcon.Image = UiResources.ErrorImage;
      this.folderIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.folderIcon.Visible = false;
      this.folderCountLabel.Name = "folderCountLabel";
      this.folderCountLabel.SetBounds(10, 46, 330, 20);
      this.folderCountLabel.Text = "Folder count";
      this.folderList.Name = "folderList";
      this.folderList.SetBounds(10, 72, 330, 110);
      this.folderList.View = System.Windows.Forms.View.Details;
      this.folderList.FullRowSelect = true;
      this.folderList.SmallImageList = this.iconList;
      this.folderList.Enabled = false;
      this.folderList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.folderNameColumn, this.folderSizeColumn });
      this.folderList.SelectedIndexChanged += new System.EventHandler(this.UpdateTargetButtons);
      this.folderRemoveButton.Name = "folderRemoveButton";
      this.folderRemoveButton.SetBounds(10, 188, 75, 23);
      this.folderRemoveButton.Text = "Folder remove";
      this.folderRemoveButton.Enabled = false;
      this.folderRemoveButton.Click += new System.EventHandler(this.RemoveTargetItems);
      this.addTargetButton.Name = "addTargetButton";
      this.addTargetButton.SetBounds(91, 188, 75, 23);
      this.addTargetButton.Text = "Add target";
      this.folderBrowseButton.Name = "folderBrowseButton";
      this.folderBrowseButton.SetBounds(172, 188, 75, 23);
      this.folderBrowseButton.Text = "Folder browse";
      this.scheduleTab.Name = "scheduleTab";
      this.scheduleTab.SetBounds(0, 0, 501, 367);
      this.scheduleTab.Text = "Contacts";
      this.scheduleTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.contactGroup });
      this.contactGroup.Name = "contactGroup";
      this.contactGroup.SetBounds(6, 6, 350, 231);
      this.contactGroup.Text = "Contact";
      this.contactGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.contactEnabledCheckBox, this.contactIcon, this.contactCountLabel, this.archiveListView, this.contactRemoveButton, this.addArchiveButton, this.contactBrowseButton });
      this.contactEnabledCheckBox.Name = "contactEnabledCheckBox";
      this.contactEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.contactEnabledCheckBox.Text = "Contact enabled";
      this.contactEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncThirdOption);
      this.contactIcon.Name = "contactIcon";
      this.contactIcon.SetBounds(186, 20, 16, 16);
      this.contactIcon.Image = UiResources.ErrorImage;
      this.contactIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.contactIcon.Visible = false;
      this.contactCountLabel.Name = "contactCountLabel";
      this.contactCountLabel.SetBounds(10, 46, 330, 20);
      this.contactCountLabel.Text = "Contact count";
      this.archiveListView.Name = "archiveListView";
      this.archiveListView.SetBounds(10, 72, 330, 110);
      this.archiveListView.View = System.Windows.Forms.View.Details;
      this.archiveListView.FullRowSelect = true;
      this.archiveListView.SmallImageList = this.iconList;
      this.archiveListView.Enabled = false;
      this.archiveListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.contactNameColumn });
      this.archiveListView.SelectedIndexChanged += new System.EventHandler(this.UpdateArchiveButtons);
      this.contactRemoveButton.Name = "contactRemoveButton";
      this.contactRemoveButton.SetBounds(10, 188, 75, 23);
      this.contactRemoveButton.Text = "Contact remove";
      this.contactRemoveButton.Enabled = false;
      this.contactRemoveButton.Click += new System.EventHandler(this.RemoveArchiveItems);
      this.addArchiveButton.Name = "addArchiveButton";
      this.addArchiveButton.SetBounds(91, 188, 75, 23);
      this.addArchiveButton.Text = "Add archive";
      this.contactBrowseButton.Name = "contactBrowseButton";
      this.contactBrowseButton.SetBounds(172, 188, 75, 23);
      this.contactBrowseButton.Text = "Contact browse";
      this.filterTab.Name = "filterTab";
      this.filterTab.SetBounds(0, 0, 501, 367);
      this.filterTab.Text = "Calendar";
      this.filterTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.calendarGroup });
      this.calendarGroup.Name = "calendarGroup";
      this.calendarGroup.SetBounds(6, 6, 350, 231);
      this.calendarGroup.Text = "Calendar";
      this.calendarGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.calendarEnabledCheckBox, this.calendarIcon, this.calendarCountLabel, this.calendarList, this.calendarRemoveButton, this.addLocalButton, this.calendarBrowseButton });
      this.calendarEnabledCheckBox.Name = "calendarEnabledCheckBox";
      this.calendarEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.calendarEnabledCheckBox.Text = "Calendar enabled";
      this.calendarEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncFourthOption);
      this.calendarIcon.Name = "calendarIcon";
      this.calendarIcon.SetBounds(186, 20, 16, 16);
      this.calendarIcon.Image = UiResources.ErrorImage;
      this.calendarIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.calendarIcon.Visible = false;
      this.calendarCountLabel.Name = "calendarCountLabel";
      this.calendarCountLabel.SetBounds(10, 46, 330, 20);
      this.calendarCountLabel.Text = "Calendar count";
      this.calendarList.Name = "calendarList";
      this.calendarList.SetBounds(10, 72, 330, 110);
      this.calendarList.View = System.Windows.Forms.View.Details;
      this.calendarList.FullRowSelect = true;
      this.calendarList.SmallImageList = this.iconList;
      this.calendarList.Enabled = false;
      this.calendarList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.calendarNameColumn });
      this.calendarList.SelectedIndexChanged += new System.EventHandler(this.UpdateLocalButtons);
      this.calendarRemoveButton.Name = "calendarRemoveButton";
      this.calendarRemoveButton.SetBounds(10, 188, 75, 23);
      this.calendarRemoveButton.Text = "Calendar remove";
      this.calendarRemoveButton.Enabled = false;
      this.calendarRemoveButton.Click += new System.EventHandler(this.RemoveLocalItems);
      this.addLocalButton.Name = "addLocalButton";
      this.addLocalButton.SetBounds(91, 188, 75, 23);
      this.addLocalButton.Text = "Add local";
      this.calendarBrowseButton.Name = "calendarBrowseButton";
      this.calendarBrowseButton.SetBounds(172, 188, 75, 23);
      this.calendarBrowseButton.Text = "Calendar browse";
      this.logTab.Name = "logTab";
      this.logTab.SetBounds(0, 0, 501, 367);
      this.logTab.Text = "Tasks";
      this.logTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.taskGroup });
      this.taskGroup.Name = "taskGroup";
      this.taskGroup.SetBounds(6, 6, 350, 231);
      this.taskGroup.Text = "Task";
      this.taskGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.taskEnabledCheckBox, this.taskIcon, this.taskCountLabel, this.remoteListView, this.taskRemoveButton, this.addRemoteButton, this.removeRemoteButton });
      this.taskEnabledCheckBox.Name = "taskEnabledCheckBox";
      this.taskEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.taskEnabledCheckBox.Text = "Task enabled";
      this.taskEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncFifthOption);
      this.taskIcon.Name = "taskIcon";
      this.taskIcon.SetBounds(186, 20, 16, 16);
      this.taskIcon.Image = UiResources.ErrorImage;
      this.taskIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.taskIcon.Visible = false;
      this.taskCountLabel.Name = "taskCountLabel";
      this.taskCountLabel.SetBounds(10, 46, 330, 20);
      this.taskCountLabel.Text = "Task count";
      this.remoteListView.Name = "remoteListView";
      this.remoteListView.SetBounds(10, 72, 330, 110);
      this.remoteListView.View = System.Windows.Forms.View.Details;
      this.remoteListView.FullRowSelect = true;
      this.remoteListView.SmallImageList = this.iconList;
      this.remoteListView.Enabled = false;
      this.remoteListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.taskNameColumn });
      this.remoteListView.SelectedIndexChanged += new System.EventHandler(this.UpdateRemoteButtons);
      this.taskRemoveButton.Name = "taskRemoveButton";
      this.taskRemoveButton.SetBounds(10, 188, 75, 23);
      this.taskRemoveButton.Text = "Task remove";
      this.taskRemoveButton.Enabled = false;
      this.addRemoteButton.Name = "addRemoteButton";
      this.addRemoteButton.SetBounds(91, 188, 75, 23);
      this.addRemoteButton.Text = "Add remote";
      this.removeRemoteButton.Name = "removeRemoteButton";
      this.removeRemoteButton.SetBounds(172, 188, 75, 23);
      this.removeRemoteButton.Text = "Remove remote";
      this.summaryTab.Name = "summaryTab";
      this.summaryTab.SetBounds(0, 0, 501, 367);
      this.summaryTab.Text = "Notes";
      this.summaryTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.noteGroup });
      this.noteGroup.Name = "noteGroup";
      this.noteGroup.SetBounds(6, 6, 350, 231);
      this.noteGroup.Text = "Note";
      this.noteGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.noteEnabledCheckBox, this.noteIcon, this.noteCountLabel, this.historyListView, this.noteRemoveButton, this.addHistoryButton, this.noteBrowseButton });
      this.noteEnabledCheckBox.Name = "noteEnabledCheckBox";
      this.noteEnabledCheckBox.SetBounds(10, 20, 170, 20);
      this.noteEnabledCheckBox.Text = "Note enabled";
      this.noteEnabledCheckBox.CheckedChanged += new System.EventHandler(this.SyncSixthOption);
      this.noteIcon.Name = "noteIcon";
      this.noteIcon.SetBounds(186, 20, 16, 16);
      this.noteIcon.Image = UiResources.ErrorImage;
      this.noteIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.noteIcon.Visible = false;
      this.noteCountLabel.Name = "noteCountLabel";
      this.noteCountLabel.SetBounds(10, 46, 330, 20);
      this.noteCountLabel.Text = "Note count";
      this.historyListView.Name = "historyListView";
      this.historyListView.SetBounds(10, 72, 330, 110);
      this.historyListView.View = System.Windows.Forms.View.Details;
      this.historyListView.FullRowSelect = true;
      this.historyListView.SmallImageList = this.iconList;
      this.historyListView.Enabled = false;
      this.historyListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.noteNameColumn });
      this.historyListView.SelectedIndexChanged += new System.EventHandler(this.UpdateHistoryButtons);
      this.noteRemoveButton.Name = "noteRemoveButton";
      this.noteRemoveButton.SetBounds(10, 188, 75, 23);
      this.noteRemoveButton.Text = "Note remove";
      this.noteRemoveButton.Enabled = false;
      this.addHistoryButton.Name = "addHistoryButton";
      this.addHistoryButton.SetBounds(91, 188, 75, 23);
      this.addHistoryButton.Text = "Add history";
      this.noteBrowseButton.Name = "noteBrowseButton";
      this.noteBrowseButton.SetBounds(172, 188, 75, 23);
      this.noteBrowseButton.Text = "Note browse";
      this.statusLabel.Name = "statusLabel";
      this.statusLabel.SetBounds(12, 463, 210, 20);
      this.statusLabel.Text = "";
      this.exportStatusLabel.Name = "exportStatusLabel";
      this.exportStatusLabel.SetBounds(228, 463, 210, 20);
      this.exportStatusLabel.Text = "";
      this.autoRetryCheckBox.Name = "autoRetryCheckBox";
      this.autoRetryCheckBox.SetBounds(12, 489, 170, 20);
      this.autoRetryCheckBox.Text = "Auto retry";
      this.autoRetryCheckBox.CheckedChanged += new System.EventHandler(this.OnOptionToggled);
      this.okButton.Name = "okButton";
      this.okButton.SetBounds(188, 489, 75, 23);
      this.okButton.Text = "OK";
      this.okButton.Click += new System.EventHandler(this.OnOkClicked);
      this.cancelButton.Name = "cancelButton";
      this.cancelButton.SetBounds(269, 489, 75, 23);
      this.cancelButton.Text = "Cancel";
      this.cancelButton.Click += new System.EventHandler(this.OnCancelClicked);
      this.helpButton.Name = "helpButton";
      this.helpButton.SetBounds(350, 489, 75, 23);
      this.helpButton.Text = "Help";
      this.ClientSize = new System.Drawing.Size(533, 524);
      this.Controls.AddRange(new System.Windows.Forms.Control[] { this.titleLabel, this.descriptionLabel, this.mainTabControl, this.statusLabel, this.exportStatusLabel, this.autoRetryCheckBox, this.okButton, this.cancelButton, this.helpButton });
      this.Name = "ExchangeOptionsForm4";
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.HelpButton = true;
      this.ShowInTaskbar = false;
      this.AcceptButton = this.okButton;
      this.CancelButton = this.cancelButton;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
      this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ShowHelp);
      this.ResumeLayout(false);
    }
  }
}
