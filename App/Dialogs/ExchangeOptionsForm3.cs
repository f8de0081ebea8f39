/*
 * Shows a modal Windows Forms dialog for one Exchange object and, when the user confirms, copies
 * the chosen options into a PowerShell cmdlet's parameters. ShowExchangeDialog builds the form,
 * fills the address label and the remember checkbox, and shows the dialog. On OK it reads each
 * option whose checkbox is on into selectedCommand. OnOkClick lets the dialog close only when
 * UpdateTabVisibility passes; that method shows error icons beside incomplete options and switches
 * to their tab. The remember checkbox is copied into ExchangeTasksForm2.IsRunning before the
 * dialog opens and again on every change.
 */
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms.UserControls;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeOptionsForm3 : Form
    {
        /// <summary>
        /// Static, so every instance shares it; each constructor call overwrites it with the file
        /// list's item count at that moment.
        /// </summary>
        private static int cachedItemCount;
        /// <summary>
        /// Kept so OnOkClick can show the incomplete-options warning.
        /// </summary>
        private readonly IUserInteraction userInteraction;
        private System.ComponentModel.IContainer components;
        private CheckBox rememberChoiceCheck;
        private Button okButton;
        private Button cancelButton;
        private Button helpButton;
        private ColumnHeader firstListColumn;
        private Label titleLabel;
        private Label messageLabel;
        private SaveFileDialog saveFileDialog;
        private ImageList iconList;
        private FileFolderDialog folderDialog;
        private TabPage generalTab;
        private GroupBox generalGroup;
        private CheckBox summaryCheck;
        private TextBox filterTextBox;
        private PictureBox filterStatusIcon;
        private CheckBox defaultPathCheckBox;
        private CheckBox notifyCheck;
        private PictureBox sizeStatusIcon;
        private ComboBox formatComboBox;
        private CheckBox formatCheckBox;
        private PictureBox countStatusIcon;
        private ComboBox countComboBox;
        private CheckBox countCheck;
        private CheckBox delayCheck;
        private Label delayLabel;
        private NumericUpDown delayNumeric;
        private CheckBox intervalCheck;
        private Label intervalLabel;
        private PictureBox generalStatusIcon;
        private Label tabLabel;
        private Button browseButton;
        /// <summary>
        /// Validation checks this label's Text, but ShowExchangeDialog sends its Tag to the
        /// command, so both must be set when a path is chosen.
        /// </summary>
        private Label pathLabel;
        private Label footerLabel;
        private TabControl tabControl;
        private TabPage listTab;
        private GroupBox listGroup;
        private Button addButton;
        private CheckBox listCheck;
        private PictureBox listStatusIcon;
        private Button removeButton;
        private Button browseButton2;
        private ListView fileListView;
        private ColumnHeader itemsNameColumn;
        private Label listLabel;
        private TabPage folderTab;
        private GroupBox folderGroup;
        private Button folderBrowseButton;
        private CheckBox folderCheck;
        private PictureBox folderStatusIcon;
        private Button clearButton;
        private Button addFolderButton;
        private ListView folderListView;
        private ColumnHeader folderNameColumn;
        private Label folderLabel;

        private ExchangeOptionsForm3(IUserInteraction UserInterface)
        {
            // Set before InitializeComponent because titleLabel's bold font is built from
            // this.Font there, so the title follows the message box font.
            Font = SystemFonts.MessageBoxFont;
            // Calls the V.S. User Control Generated Code.
            InitializeComponent();

            // Need to Store this to pass it into other classes
            userInteraction = UserInterface;

            Text = Application.ProductName;
            cachedItemCount = fileListView.Items.Count;
        }

        /// <summary>
        /// Shows the options dialog and, when confirmed, passes the chosen options as parameters of the command.
        /// </summary>
        /// <param name="ParentForm"></param>
        /// <param name="UserInterface"></param>
        /// <param name="CurrentMailbox"></param>
        /// <param name="selectedCommand"></param>
        /// <param name="simplified"></param>
        /// <returns></returns>
        internal static DialogResult ShowExchangeDialog(IWin32Window ParentForm, IUserInteraction UserInterface, IExchangeObject CurrentMailbox, CmdletCommand selectedCommand, bool simplified)
        {
            // The form is disposed when this block ends, so every control value is read inside it,
            // right after ShowDialog returns.
            using (var FormOptions = new ExchangeOptionsForm3(UserInterface))
            {
                FormOptions.messageLabel.Text = CurrentMailbox.EmailAddress;
                // The cast unboxes the stored value, so it must be a boxed int; null or any other
                // type throws before the dialog appears.
                FormOptions.rememberChoiceCheck.Checked = (int)SettingsRegistry.GetValue(simplified, "", "") == 1;
                // Setting Checked to false on an unchecked box raises no CheckedChanged event, so
                // IsRunning is assigned directly here rather than left to OnRememberChoiceChanged.
                ExchangeTasksForm2.IsRunning = FormOptions.rememberChoiceCheck.Checked;
                // Blocks until DialogResult is set; OnOkClick sets OK only after validation passes
                // and resets it to None otherwise.
                DialogResult result = FormOptions.ShowDialog(ParentForm);

                // On Cancel or any other result, selectedCommand is left untouched.
                if (result == DialogResult.OK)
                {
                    selectedCommand.Parameters[""].CmdletParameterValue = CurrentMailbox.EmailAddress;
                    // Uses the label's Tag rather than its displayed Text; ToString throws if Tag
                    // is null.
                    selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.pathLabel.Tag.ToString();

                    if (FormOptions.countCheck.Checked)
                    {
                        // Validation already requires a selection when countCheck is on; this
                        // index test also keeps SelectedItem from being null.
                        if (FormOptions.countComboBox.SelectedIndex >= 0)
                        {
                            selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.countComboBox.SelectedItem.ToString();
                        }
                    }
                    if (FormOptions.formatCheckBox.Checked)
                    {
                        if (FormOptions.formatComboBox.SelectedIndex >= 0)
                        {
                            selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.formatComboBox.SelectedItem.ToString();
                        }
                    }
                    // Both the numeric value, passed as a decimal, and delayCheck depend on
                    // intervalCheck alone.
                    if (FormOptions.intervalCheck.Checked)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.delayNumeric.Value;
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.delayCheck.Checked;
                    }
                    // Tests Enabled, not Checked, so an enabled box writes either true or false.
                    if (FormOptions.notifyCheck.Enabled)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.notifyCheck.Checked;
                    }
                    // Written on every OK, whatever other options are set.
                    selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.summaryCheck.Checked;
                    if (FormOptions.defaultPathCheckBox.Checked)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.filterTextBox.Text;
                    }
                    if (FormOptions.listCheck.Checked)
                    {
                        // Validation guarantees at least one item when listCheck is on.
                        selectedCommand.Parameters[""].CmdletParameterValue = CollectListViewValues(FormOptions.fileListView);
                    }
                    if (FormOptions.folderCheck.Checked)
                    {
                        // The folder list is the one option written to a named parameter,
                        // IncludeFolders.
                        selectedCommand.Parameters["IncludeFolders"].CmdletParameterValue = CollectListViewValues(FormOptions.folderListView);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the email address only when key matches the one compared value; every other key,
        /// including null, gives String.Empty.
        /// </summary>
        internal static string ResolveExchangeName(ExchangeObjectFields fields, string key)
        {
            if (key == "")
            {
                return fields.EmailAddress;
            }
            return string.Empty;
        }

        // Validation

        private bool UpdateTabVisibility()
        {
            // Every rule is checked rather than stopping at the first failure, so all icons update
            // in one pass. Each failure selects its own tab, so the last failing check decides the
            // final tab: a blank path plus an empty folder list ends on folderTab.
            bool isReady = true;
            if (string.IsNullOrEmpty(pathLabel.Text))
            {
                generalStatusIcon.Visible = true;
                tabControl.SelectedTab = generalTab;
                isReady = false;
            }
            else
            {
                generalStatusIcon.Visible = false;
            }

            if (countCheck.Checked)
            {
                if (countComboBox.SelectedIndex < 0)
                {
                    countStatusIcon.Visible = true;
                    tabControl.SelectedTab = generalTab;
                    isReady = false;
                }
                else
                {
                    countStatusIcon.Visible = false;
                }
            }

            if (formatCheckBox.Checked)
            {
                if (formatComboBox.SelectedIndex < 0)
                {
                    sizeStatusIcon.Visible = true;
                    tabControl.SelectedTab = generalTab;
                    isReady = false;
                }
                else
                {
                    sizeStatusIcon.Visible = false;
                }
            }

            // Unlike the count and format rules, the filter icon is hidden whenever its checkbox
            // is off.
            if (defaultPathCheckBox.Checked)
            {
                if (string.IsNullOrEmpty(filterTextBox.Text))
                {
                    filterStatusIcon.Visible = true;
                    tabControl.SelectedTab = generalTab;
                    isReady = false;
                }
                else
                {
                    filterStatusIcon.Visible = false;
                }
            }
            else
            {
                filterStatusIcon.Visible = false;
            }

            // Counts every item in the list, checked or not, because the view shows item
            // checkboxes.
            if (listCheck.Checked)
            {
                if (fileListView.Items.Count == 0)
                {
                    listStatusIcon.Visible = true;
                    tabControl.SelectedTab = listTab;
                    isReady = false;
                }
                else
                {
                    listStatusIcon.Visible = false;
                }
            }
            else
            {
                listStatusIcon.Visible = false;
            }

            if (folderCheck.Checked)
            {
                if (folderListView.Items.Count == 0)
                {
                    folderStatusIcon.Visible = true;
                    tabControl.SelectedTab = folderTab;
                    isReady = false;
                }
                else
                {
                    folderStatusIcon.Visible = false;
                }
            }
            else
            {
                folderStatusIcon.Visible = false;
            }
            return (isReady);
        }

        // Proceed

        private void OnOkClick(object sender, EventArgs e)
        {
            // Closing is allowed only when every enabled option is complete.
            if (UpdateTabVisibility())
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // The first argument is passed as null, and the message text comes from the shared
            // resources.
            userInteraction.ShowMessage(null, UiResources.OptionsIncompleteMessage, EventSeverity.Warning, true);
            // Resetting to None keeps the modal dialog open so the user can correct the options
            // flagged by the icons.
            DialogResult = DialogResult.None;
        }

        private void OnRememberChoiceChanged(object sender, EventArgs e)
        {
            // Keeps IsRunning equal to the checkbox on every toggle after the dialog opens.
            ExchangeTasksForm2.IsRunning = rememberChoiceCheck.Checked;
        }

        /// <summary>
        /// Each option's input starts disabled, and each error icon starts hidden. AcceptButton
        /// makes Enter run OnOkClick, and CancelButton is set to cancelButton. The tab order in
        /// tabControl is General, Files, Folders, and UpdateTabVisibility relies on that when it
        /// switches tabs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new System.Windows.Forms.Label();
            this.messageLabel = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.generalGroup = new System.Windows.Forms.GroupBox();
            this.tabLabel = new System.Windows.Forms.Label();
            this.pathLabel = new System.Windows.Forms.Label();
            this.browseButton = new System.Windows.Forms.Button();
            this.generalStatusIcon = new System.Windows.Forms.PictureBox();
            this.countCheck = new System.Windows.Forms.CheckBox();
            this.countComboBox = new System.Windows.Forms.ComboBox();
            this.countStatusIcon = new System.Windows.Forms.PictureBox();
            this.formatCheckBox = new System.Windows.Forms.CheckBox();
            this.formatComboBox = new System.Windows.Forms.ComboBox();
            this.sizeStatusIcon = new System.Windows.Forms.PictureBox();
            this.intervalCheck = new System.Windows.Forms.CheckBox();
            this.delayNumeric = new System.Windows.Forms.NumericUpDown();
            this.intervalLabel = new System.Windows.Forms.Label();
            this.delayCheck = new System.Windows.Forms.CheckBox();
            this.delayLabel = new System.Windows.Forms.Label();
            this.notifyCheck = new System.Windows.Forms.CheckBox();
            this.summaryCheck = new System.Windows.Forms.CheckBox();
            this.defaultPathCheckBox = new System.Windows.Forms.CheckBox();
            this.filterTextBox = new System.Windows.Forms.TextBox();
            this.filterStatusIcon = new System.Windows.Forms.PictureBox();
            this.listTab = new System.Windows.Forms.TabPage();
            this.listGroup = new System.Windows.Forms.GroupBox();
            this.listCheck = new System.Windows.Forms.CheckBox();
            this.listStatusIcon = new System.Windows.Forms.PictureBox();
            this.listLabel = new System.Windows.Forms.Label();
            this.fileListView = new System.Windows.Forms.ListView();
            this.browseButton2 = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.removeButton = new System.Windows.Forms.Button();
            this.folderTab = new System.Windows.Forms.TabPage();
            this.folderGroup = new System.Windows.Forms.GroupBox();
            this.folderCheck = new System.Windows.Forms.CheckBox();
            this.folderStatusIcon = new System.Windows.Forms.PictureBox();
            this.folderLabel = new System.Windows.Forms.Label();
            this.folderListView = new System.Windows.Forms.ListView();
            this.addFolderButton = new System.Windows.Forms.Button();
            this.folderBrowseButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.footerLabel = new System.Windows.Forms.Label();
            this.rememberChoiceCheck = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.helpButton = new System.Windows.Forms.Button();
            this.itemsNameColumn = new System.Windows.Forms.ColumnHeader();
            this.firstListColumn = new System.Windows.Forms.ColumnHeader();
            this.folderNameColumn = new System.Windows.Forms.ColumnHeader();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.iconList = new System.Windows.Forms.ImageList(this.components);
            this.folderDialog = new FileFolderDialog();
            this.SuspendLayout();
            this.itemsNameColumn.Text = "Name";
            this.itemsNameColumn.Width = 250;
            this.firstListColumn.Text = "First list";
            this.folderNameColumn.Text = "Name";
            this.folderNameColumn.Width = 300;
            this.iconList.Images.Add(UiResources.InfoImage);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.SetBounds(12, 12, 420, 20);
            this.titleLabel.Text = "Title";
            this.titleLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.messageLabel.Name = "messageLabel";
            this.messageLabel.SetBounds(12, 38, 420, 20);
            this.messageLabel.Text = "";
            this.tabControl.Name = "tabControl";
            this.tabControl.SetBounds(12, 64, 509, 285);
            this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] { this.generalTab, this.listTab, this.folderTab });
            this.generalTab.Name = "generalTab";
            this.generalTab.SetBounds(0, 0, 501, 259);
            this.generalTab.Text = "General";
            this.generalTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.generalGroup });
            this.generalGroup.Name = "generalGroup";
            this.generalGroup.SetBounds(6, 6, 489, 247);
            this.generalGroup.Text = "General";
            this.generalGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabLabel, this.pathLabel, this.browseButton, this.generalStatusIcon, this.countCheck, this.countComboBox, this.countStatusIcon, this.formatCheckBox, this.formatComboBox, this.sizeStatusIcon, this.intervalCheck, this.delayNumeric, this.intervalLabel, this.delayCheck, this.delayLabel, this.notifyCheck, this.summaryCheck, this.defaultPathCheckBox, this.filterTextBox, this.filterStatusIcon });
            this.tabLabel.Name = "tabLabel";
            this.tabLabel.SetBounds(10, 20, 110, 20);
            this.tabLabel.Text = "Tab";
            this.pathLabel.Name = "pathLabel";
            this.pathLabel.SetBounds(126, 20, 250, 20);
            this.pathLabel.Text = "";
            this.pathLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.browseButton.Name = "browseButton";
            this.browseButton.SetBounds(382, 20, 75, 23);
            this.browseButton.Text = "Browse...";
            this.browseButton.Click += new System.EventHandler(this.HandleBrowseClick);
            this.generalStatusIcon.Name = "generalStatusIcon";
            this.generalStatusIcon.SetBounds(463, 20, 16, 16);
            this.generalStatusIcon.Image = UiResources.ErrorImage;
            this.generalStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.generalStatusIcon.Visible = false;
            this.countCheck.Name = "countCheck";
            this.countCheck.SetBounds(10, 49, 170, 20);
            this.countCheck.Text = "Count";
            this.countCheck.CheckedChanged += new System.EventHandler(this.UpdateEncodingControls);
            this.countComboBox.Name = "countComboBox";
            this.countComboBox.SetBounds(186, 49, 160, 21);
            this.countComboBox.Enabled = false;
            this.countStatusIcon.Name = "countStatusIcon";
            this.countStatusIcon.SetBounds(352, 49, 16, 16);
            this.countStatusIcon.Image = UiResources.ErrorImage;
            this.countStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.countStatusIcon.Visible = false;
            this.formatCheckBox.Name = "formatCheckBox";
            this.formatCheckBox.SetBounds(10, 76, 170, 20);
            this.formatCheckBox.Text = "Format";
            this.formatCheckBox.CheckedChanged += new System.EventHandler(this.UpdateFormatControls);
            this.formatComboBox.Name = "formatComboBox";
            this.formatComboBox.SetBounds(186, 76, 160, 21);
            this.formatComboBox.Enabled = false;
            this.sizeStatusIcon.Name = "sizeStatusIcon";
            this.sizeStatusIcon.SetBounds(352, 76, 16, 16);
            this.sizeStatusIcon.Image = UiResources.ErrorImage;
            this.sizeStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.sizeStatusIcon.Visible = false;
            this.intervalCheck.Name = "intervalCheck";
            this.intervalCheck.SetBounds(10, 103, 170, 20);
            this.intervalCheck.Text = "Interval";
            this.intervalCheck.CheckedChanged += new System.EventHandler(this.UpdateLimitControls);
            this.delayNumeric.Name = "delayNumeric";
            this.delayNumeric.SetBounds(186, 103, 80, 20);
            this.delayNumeric.Enabled = false;
            this.intervalLabel.Name = "intervalLabel";
            this.intervalLabel.SetBounds(272, 103, 100, 20);
            this.intervalLabel.Text = "Interval";
            this.delayCheck.Name = "delayCheck";
            this.delayCheck.SetBounds(10, 129, 170, 20);
            this.delayCheck.Text = "Delay";
            this.delayCheck.Enabled = false;
            this.delayLabel.Name = "delayLabel";
            this.delayLabel.SetBounds(186, 129, 200, 20);
            this.delayLabel.Text = "Delay";
            this.notifyCheck.Name = "notifyCheck";
            this.notifyCheck.SetBounds(10, 155, 170, 20);
            this.notifyCheck.Text = "Notify";
            this.summaryCheck.Name = "summaryCheck";
            this.summaryCheck.SetBounds(10, 181, 170, 20);
            this.summaryCheck.Text = "Summary";
            this.defaultPathCheckBox.Name = "defaultPathCheckBox";
            this.defaultPathCheckBox.SetBounds(10, 207, 170, 20);
            this.defaultPathCheckBox.Text = "Default path";
            this.defaultPathCheckBox.CheckedChanged += new System.EventHandler(this.HandlePathToggle);
            this.filterTextBox.Name = "filterTextBox";
            this.filterTextBox.SetBounds(186, 207, 200, 20);
            this.filterTextBox.Enabled = false;
            this.filterStatusIcon.Name = "filterStatusIcon";
            this.filterStatusIcon.SetBounds(392, 207, 16, 16);
            this.filterStatusIcon.Image = UiResources.ErrorImage;
            this.filterStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.filterStatusIcon.Visible = false;
            this.listTab.Name = "listTab";
            this.listTab.SetBounds(0, 0, 501, 259);
            this.listTab.Text = "Files";
            this.listTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.listGroup });
            this.listGroup.Name = "listGroup";
            this.listGroup.SetBounds(6, 6, 350, 231);
            this.listGroup.Text = "Files";
            this.listGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.listCheck, this.listStatusIcon, this.listLabel, this.fileListView, this.browseButton2, this.addButton, this.removeButton });
            this.listCheck.Name = "listCheck";
            this.listCheck.SetBounds(10, 20, 170, 20);
            this.listCheck.Text = "List";
            this.listCheck.CheckedChanged += new System.EventHandler(this.UpdateButtonStates2);
            this.listStatusIcon.Name = "listStatusIcon";
            this.listStatusIcon.SetBounds(186, 20, 16, 16);
            this.listStatusIcon.Image = UiResources.ErrorImage;
            this.listStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.listStatusIcon.Visible = false;
            this.listLabel.Name = "listLabel";
            this.listLabel.SetBounds(10, 46, 330, 20);
            this.listLabel.Text = "List";
            this.fileListView.Name = "fileListView";
            this.fileListView.SetBounds(10, 72, 330, 110);
            this.fileListView.View = System.Windows.Forms.View.Details;
            this.fileListView.CheckBoxes = true;
            this.fileListView.LabelEdit = true;
            this.fileListView.FullRowSelect = true;
            this.fileListView.SmallImageList = this.iconList;
            this.fileListView.Enabled = false;
            this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.itemsNameColumn, this.firstListColumn });
            this.fileListView.SelectedIndexChanged += new System.EventHandler(this.UpdateRemoveButtonState);
            this.browseButton2.Name = "browseButton2";
            this.browseButton2.SetBounds(10, 188, 75, 23);
            this.browseButton2.Text = "Add";
            this.browseButton2.Enabled = false;
            this.browseButton2.Click += new System.EventHandler(this.AddFileItem);
            this.addButton.Name = "addButton";
            this.addButton.SetBounds(91, 188, 75, 23);
            this.addButton.Text = "Edit";
            this.addButton.Enabled = false;
            this.addButton.Click += new System.EventHandler(this.CleanupSingleFile);
            this.removeButton.Name = "removeButton";
            this.removeButton.SetBounds(172, 188, 75, 23);
            this.removeButton.Text = "Remove";
            this.removeButton.Enabled = false;
            this.removeButton.Click += new System.EventHandler(this.RemoveCheckedFiles);
            this.folderTab.Name = "folderTab";
            this.folderTab.SetBounds(0, 0, 501, 259);
            this.folderTab.Text = "Folders";
            this.folderTab.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderGroup });
            this.folderGroup.Name = "folderGroup";
            this.folderGroup.SetBounds(6, 6, 350, 231);
            this.folderGroup.Text = "Folders";
            this.folderGroup.Controls.AddRange(new System.Windows.Forms.Control[] { this.folderCheck, this.folderStatusIcon, this.folderLabel, this.folderListView, this.addFolderButton, this.folderBrowseButton, this.clearButton });
            this.folderCheck.Name = "folderCheck";
            this.folderCheck.SetBounds(10, 20, 170, 20);
            this.folderCheck.Text = "Folder";
            this.folderCheck.CheckedChanged += new System.EventHandler(this.UpdateFolderOptions);
            this.folderStatusIcon.Name = "folderStatusIcon";
            this.folderStatusIcon.SetBounds(186, 20, 16, 16);
            this.folderStatusIcon.Image = UiResources.ErrorImage;
            this.folderStatusIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.folderStatusIcon.Visible = false;
            this.folderLabel.Name = "folderLabel";
            this.folderLabel.SetBounds(10, 46, 330, 20);
            this.folderLabel.Text = "Folder";
            this.folderListView.Name = "folderListView";
            this.folderListView.SetBounds(10, 72, 330, 110);
            this.folderListView.View = System.Windows.Forms.View.Details;
            this.folderListView.CheckBoxes = true;
            this.folderListView.LabelEdit = true;
            this.folderListView.FullRowSelect = true;
            this.folderListView.SmallImageList = this.iconList;
            this.folderListView.Enabled = false;
            this.folderListView.Columns.Add(this.folderNameColumn);
            this.folderListView.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonStates);
            this.addFolderButton.Name = "addFolderButton";
            this.addFolderButton.SetBounds(10, 188, 75, 23);
            this.addFolderButton.Text = "Add";
            this.addFolderButton.Enabled = false;
            this.addFolderButton.Click += new System.EventHandler(this.AddFolderItem);
            this.folderBrowseButton.Name = "folderBrowseButton";
            this.folderBrowseButton.SetBounds(91, 188, 75, 23);
            this.folderBrowseButton.Text = "Edit";
            this.folderBrowseButton.Enabled = false;
            this.folderBrowseButton.Click += new System.EventHandler(this.CleanupSingleFolder);
            this.clearButton.Name = "clearButton";
            this.clearButton.SetBounds(172, 188, 75, 23);
            this.clearButton.Text = "Remove";
            this.clearButton.Enabled = false;
            this.clearButton.Click += new System.EventHandler(this.RemoveCheckedFolders);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.SetBounds(12, 355, 420, 20);
            this.footerLabel.Text = "Footer";
            this.rememberChoiceCheck.Name = "rememberChoiceCheck";
            this.rememberChoiceCheck.SetBounds(12, 381, 170, 20);
            this.rememberChoiceCheck.Text = "Remember choice";
            this.rememberChoiceCheck.CheckedChanged += new System.EventHandler(this.OnRememberChoiceChanged);
            this.okButton.Name = "okButton";
            this.okButton.SetBounds(188, 381, 75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OnOkClick);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.SetBounds(269, 381, 75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new System.EventHandler(this.HandleLoad);
            this.helpButton.Name = "helpButton";
            this.helpButton.SetBounds(350, 381, 75, 23);
            this.helpButton.Text = "Help";
            this.ClientSize = new System.Drawing.Size(533, 416);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.titleLabel, this.messageLabel, this.tabControl, this.footerLabel, this.rememberChoiceCheck, this.okButton, this.cancelButton, this.helpButton });
            this.Name = "ExchangeOptionsForm3";
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.HelpButton = true;
            this.ShowInTaskbar = false;
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.ShowNotice);
            this.ResumeLayout(false);
        }
    }
}
