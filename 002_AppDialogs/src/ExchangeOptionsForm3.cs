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
        private static int cachedItemCount;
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
            // The font is set before InitializeComponent so the designer layout is scaled against
            // the system message box font.
            Font = SystemFonts.MessageBoxFont;
            // Calls the V.S. User Control Generated Code.
            InitializeComponent();

            // Need to Store this to pass it into other classes
            userInteraction = UserInterface;

            Text = Application.ProductName;
            // The static field is shared by every instance and takes the file list's item count as
            // the form is built.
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
            using (var FormOptions = new ExchangeOptionsForm3(UserInterface))
            {
                FormOptions.messageLabel.Text = CurrentMailbox.EmailAddress;
                // The stored setting is cast straight to int, so it must hold a boxed int; 1 means
                // ticked and any other number means unticked.
                FormOptions.rememberChoiceCheck.Checked = (int)UserSettings.Read(simplified, "", "") == 1;
                // The shared flag is set from the stored choice before the dialog opens.
                // OnRememberChoiceChanged keeps it in step while the dialog is open, and it is not
                // reset when the dialog is cancelled.
                ExchangeTasksForm2.IsRunning = FormOptions.rememberChoiceCheck.Checked;
                // ShowDialog blocks until the dialog closes. The controls are read below before
                // the using block disposes the form, so all reads must stay inside it.
                DialogResult result = FormOptions.ShowDialog(ParentForm);

                if (result == DialogResult.OK)
                {
                    selectedCommand.Parameters[""].CmdletParameterValue = CurrentMailbox.EmailAddress;
                    // pathLabel.Tag must be set before OK can be pressed. The check in
                    // UpdateTabVisibility looks only at pathLabel.Text, so an empty Tag with
                    // filled Text throws here.
                    selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.pathLabel.Tag.ToString();

                    // The count value is passed only when the box is ticked and an entry is
                    // chosen; otherwise the parameter keeps whatever value the command already
                    // held.
                    if (FormOptions.countCheck.Checked)
                    {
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
                    // The interval and the delay flag are sent together, and only while the
                    // interval option is ticked.
                    if (FormOptions.intervalCheck.Checked)
                    {
                        // The value is the decimal from the NumericUpDown, passed as it stands.
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.delayNumeric.Value;
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.delayCheck.Checked;
                    }
                    // This follows Enabled rather than Checked, so a disabled box sends nothing
                    // while an enabled, unticked box sends false.
                    if (FormOptions.notifyCheck.Enabled)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.notifyCheck.Checked;
                    }
                    // The summary flag is always sent, ticked or not.
                    selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.summaryCheck.Checked;
                    // This tick box guards the filter text, so the filter is sent only when it is
                    // ticked; UpdateTabVisibility has already refused an empty filter in that
                    // case.
                    if (FormOptions.defaultPathCheckBox.Checked)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = FormOptions.filterTextBox.Text;
                    }
                    // The file and folder lists are sent only when ticked; the OK check has
                    // already refused an empty list for either.
                    if (FormOptions.listCheck.Checked)
                    {
                        selectedCommand.Parameters[""].CmdletParameterValue = CollectListViewValues(FormOptions.fileListView);
                    }
                    if (FormOptions.folderCheck.Checked)
                    {
                        selectedCommand.Parameters["IncludeFolders"].CmdletParameterValue = CollectListViewValues(FormOptions.folderListView);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Only the empty key maps to a field; any other key gives an empty string.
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
            // Every check runs even after one fails, so every gap gets its icon in a single pass.
            // Each failing check also moves the selection, so the last failing tab stays open:
            // folders win over files, and files win over the general tab.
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
            if (UpdateTabVisibility())
            {
                // Setting DialogResult closes the modal dialog; ShowExchangeDialog then reads the
                // controls, so they must still hold the values checked here.
                DialogResult = DialogResult.OK;
                return;
            }

            userInteraction.ShowMessage(null, UiResources.OptionsIncompleteMessage, EventSeverity.Warning, true);
            // None keeps the dialog open after a failed check, even if the button itself carries a
            // DialogResult.
            DialogResult = DialogResult.None;
        }

        private void OnRememberChoiceChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = rememberChoiceCheck.Checked;
        }
    }
}
