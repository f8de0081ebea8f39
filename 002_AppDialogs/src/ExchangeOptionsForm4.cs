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
    private IExchangeConnection exchangeConnection;
    private readonly IUserInteraction userInteraction;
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
    /// Private so that the form is only created through ShowExchangeDialog. The SingletonHolder003
    /// call runs before InitializeComponent, and the title is set afterwards so the designer code
    /// does not overwrite it.
    /// </summary>
    private ExchangeOptionsForm4(IUserInteraction userInteraction)
    {
      SingletonHolder003.Call(this, DefaultPoolHolder.Call());

      this.InitializeComponent();

      this.userInteraction = userInteraction;
      this.Text = WindowToken.Call();
    }

    #region Public Static Functions
    /// <summary>
    /// Shows the export options dialog modally and, only when it closes with the accepting result,
    /// appends the chosen settings to offlineCommandLine as named parameters; on any other result
    /// the command is left untouched. The dialog is always disposed before returning, even if
    /// building the parameters throws.
    /// </summary>
    internal static DialogResult ShowExchangeDialog(IWin32Window owner, IExchangeObject exchangeObject, CmdletCommand offlineCommandLine, IExchangeConnection userConnection, bool forceOfflineExport, IUserInteraction userInteraction)
    {
      ExchangeOptionsForm4 frmConnect = new ExchangeOptionsForm4(userInteraction);
      try
      {
        frmConnect.titleLabel.Text = SharedHolder126.Invoke(exchangeObject);
        // The auto-retry box starts checked only when the looked-up value equals the stored
        // constant, and the same state is copied to ExchangeTasksForm2.IsRunning before the dialog
        // opens, so that flag reflects the initial state, not what the user later picks.
        frmConnect.autoRetryCheckBox.Checked = (int)InstanceHolder1292.Invoke(forceOfflineExport, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(9928);
        ExchangeTasksForm2.IsRunning = frmConnect.autoRetryCheckBox.Checked;

        // The connection must be set before ShowDialog so the form's handlers can use it while the
        // dialog is open.
        frmConnect.exchangeConnection = userConnection;
        DialogResult res = frmConnect.ShowDialog(owner);

        // Parameters are added only for the accepting result; cancelling or closing the window
        // adds nothing.
        if ((int)res == BlobReader.ReadInt32(9932))
        {
          // The two scope radios are checked independently, so if both were somehow checked both
          // parameter sets would be added; with neither checked, no scope parameters are added.
          if (frmConnect.exportSelectedRadio.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21480)), frmConnect.folderPathLabel.Text);

          if (frmConnect.exportAllRadio.Checked)
          {
            // Only the export path is passed through Quince; the filter text and calendar flag go
            // in as they stand, which may be empty text.
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21507)), Quince.Invoke(frmConnect.exportPathLabel.Text));
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21534)), frmConnect.filterTextBox.Text);
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21559)), frmConnect.includeCalendarCheckBox.Checked);
          }

          // Each date is added only when its filter box is checked, so an unchecked picker's value
          // never reaches the command. Start and end are not compared here, so an end date earlier
          // than the start date is passed through unchanged.
          if (frmConnect.filterByEndDateCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21580)), frmConnect.endDatePicker.Value);

          if (frmConnect.filterByStartDateCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21599)), frmConnect.startDatePicker.Value);

          // This parameter takes its value from countLimitNumeric, though it is gated by
          // includeDeletedCheckBox.
          if (frmConnect.includeDeletedCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21614)), frmConnect.countLimitNumeric.Value);

          // This parameter takes its value from sizeLimitNumeric, though it is gated by
          // limitCountCheckBox.
          if (frmConnect.limitCountCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21639)), frmConnect.sizeLimitNumeric.Value);

          // Here the condition comes from SingletonHolder0610 on the check box rather than from
          // its Checked property, while the value passed is Checked itself.
          if (SingletonHolder0610.IsEnabled(frmConnect.limitSizeCheckBox))
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21660)), frmConnect.limitSizeCheckBox.Checked);

          // Attachments, notes and folders are always added as true/false switches, whether the
          // user changed them or not.
          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21711)), frmConnect.includeAttachmentsCheckBox.Checked);

          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21760)), frmConnect.includeNotesCheckBox.Checked);
          if (frmConnect.includeContactsCheckBox.Checked)
            SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21787)), Quince.Invoke(frmConnect.savePathLabel.Text));

          SharedHolder100.Invoke(SingletonHolder432.Invoke(Gorse.Invoke(offlineCommandLine), StringPool.ReadString(21808)), frmConnect.includeFoldersCheckBox.Checked);
          // Each list is added only when its group's enabled box is checked. The value is the
          // texts of all items in the list, so an enabled group with an empty list still adds the
          // parameter, with no entries.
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

        // The result is returned after the command has been updated, so callers can act on it
        // straight away.
        return res;
      }
      finally
      {
        // The null check can never fail, because the constructor either returns an instance or
        // throws before the try block is entered.
        if (frmConnect != null) frmConnect.Dispose();
      }
    }

    #endregion Public Static Functions
  }
}
