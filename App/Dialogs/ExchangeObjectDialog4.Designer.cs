using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class ExchangeObjectDialog4
    {
        /// <summary>
        /// Creates the controls: a tab for each group of options and for each list of recipients,
        /// with the running box and the buttons below the tabs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl = new TabControl();
            tabPageOptions = new TabPage();
            labelHint = new Label();
            labelStatus = new Label();
            buttonBrowse = new Button();
            tabPageFilters = new TabPage();
            appendCheckBox = new CheckBox();
            textBoxFilter = new TextBox();
            checkBoxFilterTwo = new CheckBox();
            comboBox = new ComboBox();
            checkBoxFilterThree = new CheckBox();
            checkBoxFilterFour = new CheckBox();
            checkBoxFilterFive = new CheckBox();
            tabPageSettings = new TabPage();
            checkBoxSettingOne = new CheckBox();
            checkBoxSettingTwo = new CheckBox();
            checkBoxSettingThree = new CheckBox();
            checkBoxSettingFour = new CheckBox();
            checkBoxSettingFive = new CheckBox();
            checkBoxSettingSix = new CheckBox();
            checkBoxSettingSeven = new CheckBox();
            tabPageLimits = new TabPage();
            labelLimitOne = new Label();
            labelLimitTwo = new Label();
            labelLimitThree = new Label();
            checkBoxLimitOne = new CheckBox();
            firstLimitNumeric = new NumericUpDown();
            checkBoxLimitTwo = new CheckBox();
            checkBoxLimitThree = new CheckBox();
            numericLimitTwo = new NumericUpDown();
            checkBoxLimitFour = new CheckBox();
            checkBoxLimitFive = new CheckBox();
            checkBoxLimitSix = new CheckBox();
            numericLimitThree = new NumericUpDown();
            checkBoxLimitSeven = new CheckBox();
            fourthLimitNumeric = new NumericUpDown();
            checkBoxLimitEight = new CheckBox();
            checkBoxLimitNine = new CheckBox();
            checkBoxLimitTen = new CheckBox();
            checkBoxLimitEleven = new CheckBox();
            checkBoxLimitTwelve = new CheckBox();
            checkBoxLogEnabled = new CheckBox();
            checkBoxLogAlert = new CheckBox();
            fifthLimitNumeric = new NumericUpDown();
            tabPageModes = new TabPage();
            labelMode = new Label();
            radioModeOne = new RadioButton();
            radioModeTwo = new RadioButton();
            listViewResults = new ListView();
            columnHeaderResultOne = new ColumnHeader();
            buttonResultsExport = new Button();
            buttonResultsRefresh = new Button();
            tabPageResults = new TabPage();
            labelDetails = new Label();
            contactsRadio = new RadioButton();
            radioDetailsTwo = new RadioButton();
            contactsList = new ListView();
            columnHeaderDetailOne = new ColumnHeader();
            buttonDetailsExport = new Button();
            buttonDetailsRefresh = new Button();
            tabPageAudit = new TabPage();
            labelAudit = new Label();
            groupsRadio = new RadioButton();
            radioAuditTwo = new RadioButton();
            groupsList = new ListView();
            columnHeaderAuditOne = new ColumnHeader();
            buttonAuditExport = new Button();
            buttonAuditRefresh = new Button();
            tabPageLog = new TabPage();
            labelLog = new Label();
            itemList = new ListView();
            columnHeaderLog = new ColumnHeader();
            applyButton = new Button();
            buttonLogRefresh = new Button();
            checkBoxEnabled = new CheckBox();
            buttonStart = new Button();
            buttonStop = new Button();
            tabControl.SuspendLayout();
            SuspendLayout();

            tabControl.Location = new Point(12, 12);
            tabControl.Size = new Size(460, 360);
            tabControl.TabPages.AddRange(new TabPage[] { tabPageOptions, tabPageFilters, tabPageSettings, tabPageLimits, tabPageModes, tabPageResults, tabPageAudit, tabPageLog });

            tabPageOptions.Text = "Options";
            Place(tabPageOptions, labelHint, "Hint", 10, 12);
            Place(tabPageOptions, labelStatus, "Status", 10, 40);
            Place(tabPageOptions, buttonBrowse, "Browse", 10, 68);
            buttonBrowse.Size = new Size(75, 23);

            tabPageFilters.Text = "Filters";
            Place(tabPageFilters, appendCheckBox, "Append", 10, 12);
            Place(tabPageFilters, textBoxFilter, string.Empty, 200, 12);
            Place(tabPageFilters, checkBoxFilterTwo, "Filter two", 10, 40);
            Place(tabPageFilters, comboBox, string.Empty, 200, 40);
            Place(tabPageFilters, checkBoxFilterThree, "Filter three", 10, 68);
            Place(tabPageFilters, checkBoxFilterFour, "Filter four", 10, 96);
            Place(tabPageFilters, checkBoxFilterFive, "Filter five", 10, 124);
            textBoxFilter.Enabled = false;
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Enabled = false;

            tabPageSettings.Text = "Settings";
            Place(tabPageSettings, checkBoxSettingOne, "Setting one", 10, 12);
            Place(tabPageSettings, checkBoxSettingTwo, "Setting two", 10, 40);
            Place(tabPageSettings, checkBoxSettingThree, "Setting three", 10, 68);
            Place(tabPageSettings, checkBoxSettingFour, "Setting four", 10, 96);
            Place(tabPageSettings, checkBoxSettingFive, "Setting five", 10, 124);
            Place(tabPageSettings, checkBoxSettingSix, "Setting six", 10, 152);
            Place(tabPageSettings, checkBoxSettingSeven, "Setting seven", 10, 180);

            tabPageLimits.Text = "Limits";
            Place(tabPageLimits, labelLimitOne, "Limit one", 10, 8);
            Place(tabPageLimits, checkBoxLimitOne, "Limit one", 10, 30);
            Place(tabPageLimits, firstLimitNumeric, null, 200, 30);
            Place(tabPageLimits, checkBoxLimitTwo, "Limit two", 10, 56);
            Place(tabPageLimits, checkBoxLimitThree, "Limit three", 10, 82);
            Place(tabPageLimits, numericLimitTwo, null, 200, 82);
            Place(tabPageLimits, checkBoxLimitFour, "Limit four", 10, 108);
            Place(tabPageLimits, checkBoxLimitFive, "Limit five", 10, 134);
            Place(tabPageLimits, labelLimitTwo, "Limit two", 10, 160);
            Place(tabPageLimits, checkBoxLimitSix, "Limit six", 10, 182);
            Place(tabPageLimits, numericLimitThree, null, 200, 182);
            Place(tabPageLimits, checkBoxLimitSeven, "Limit seven", 10, 208);
            Place(tabPageLimits, fourthLimitNumeric, null, 200, 208);
            Place(tabPageLimits, checkBoxLimitEight, "Limit eight", 10, 234);
            Place(tabPageLimits, checkBoxLimitNine, "Limit nine", 10, 260);
            Place(tabPageLimits, labelLimitThree, "Limit three", 280, 8);
            Place(tabPageLimits, checkBoxLimitTen, "Limit ten", 280, 30);
            Place(tabPageLimits, checkBoxLimitEleven, "Limit eleven", 280, 56);
            Place(tabPageLimits, checkBoxLimitTwelve, "Limit twelve", 280, 82);
            Place(tabPageLimits, checkBoxLogEnabled, "Log enabled", 280, 108);
            Place(tabPageLimits, checkBoxLogAlert, "Log alert", 280, 134);
            Place(tabPageLimits, fifthLimitNumeric, null, 280, 160);

            tabPageModes.Text = "Modes";
            PlaceList(tabPageModes, labelMode, "Mode", radioModeOne, "Mode one", radioModeTwo, "Mode two", listViewResults, columnHeaderResultOne, "Result", buttonResultsExport, "Export", buttonResultsRefresh, "Refresh");
            tabPageResults.Text = "Results";
            PlaceList(tabPageResults, labelDetails, "Details", contactsRadio, "Contacts", radioDetailsTwo, "Details two", contactsList, columnHeaderDetailOne, "Detail", buttonDetailsExport, "Export", buttonDetailsRefresh, "Refresh");
            tabPageAudit.Text = "Audit";
            PlaceList(tabPageAudit, labelAudit, "Audit", groupsRadio, "Groups", radioAuditTwo, "Audit two", groupsList, columnHeaderAuditOne, "Audit", buttonAuditExport, "Export", buttonAuditRefresh, "Refresh");
            tabPageLog.Text = "Log";
            PlaceList(tabPageLog, labelLog, "Log", null, null, null, null, itemList, columnHeaderLog, "Log", applyButton, "Apply", buttonLogRefresh, "Refresh");
            itemList.CheckBoxes = true;

            checkBoxEnabled.AutoSize = true;
            checkBoxEnabled.Location = new Point(12, 384);
            checkBoxEnabled.Text = "Enabled";
            buttonStart.Location = new Point(316, 380);
            buttonStart.Size = new Size(75, 23);
            buttonStart.Text = "Start";
            buttonStop.Location = new Point(397, 380);
            buttonStop.Size = new Size(75, 23);
            buttonStop.Text = "Stop";

            buttonStart.Click += OkButtonClick;
            buttonStop.Click += ShowDetails;
            buttonBrowse.Click += HandleRefreshClick;
            checkBoxEnabled.CheckedChanged += RememberChoiceCheckedChanged;
            appendCheckBox.CheckedChanged += UpdateValueText;
            checkBoxFilterTwo.CheckedChanged += OnComboCheckChanged;
            checkBoxLimitOne.CheckedChanged += OnFirstLimitCheckChanged;
            checkBoxLimitThree.CheckedChanged += OnSecondLimitCheckChanged;
            checkBoxLimitSix.CheckedChanged += OnThirdLimitCheckChanged;
            checkBoxLimitSeven.CheckedChanged += OnFourthLimitCheckChanged;
            checkBoxLogAlert.CheckedChanged += OnFifthLimitCheckChanged;
            radioModeOne.CheckedChanged += OnUsersRadioChanged;
            buttonResultsExport.Click += OnUsersSearchClick;
            buttonResultsRefresh.Click += OnUsersRemoveSelectedClick;
            contactsRadio.CheckedChanged += OnContactsRadioChanged;
            buttonDetailsExport.Click += OnContactsSearchClick;
            buttonDetailsRefresh.Click += OnContactsRemoveSelectedClick;
            groupsRadio.CheckedChanged += OnGroupsRadioChanged;
            buttonAuditExport.Click += OnGroupsSearchClick;
            buttonAuditRefresh.Click += OnGroupsRemoveSelectedClick;
            applyButton.Click += OnLogSearchClick;
            buttonLogRefresh.Click += RemoveSelectedItems;
            FormClosing += HandleFormClosing;
            HelpButtonClicked += ShowHelp;

            AcceptButton = buttonStart;
            ClientSize = new Size(484, 415);
            Controls.Add(tabControl);
            Controls.Add(checkBoxEnabled);
            Controls.Add(buttonStart);
            Controls.Add(buttonStop);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Exchange Object";
            tabControl.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Puts a control on a tab page. A number box starts disabled, until its check box
        /// enables it.
        /// </summary>
        private static void Place(TabPage page, Control control, string text, int left, int top)
        {
            control.Location = new Point(left, top);
            NumericUpDown number = control as NumericUpDown;
            if (number != null)
            {
                number.Maximum = int.MaxValue;
                number.Enabled = false;
                number.Size = new Size(70, 20);
            }
            else
            {
                control.Size = new Size(control is TextBox || control is ComboBox ? 200 : 180, 20);
                control.Text = text;
            }

            page.Controls.Add(control);
        }

        /// <summary>
        /// Puts a list of recipients on a tab page: its label and the two options that switch it,
        /// the list with one column, and its add and remove buttons.
        /// </summary>
        private static void PlaceList(TabPage page, Label label, string labelText, RadioButton on, string onText, RadioButton off, string offText, ListView list, ColumnHeader column, string columnText, Button add, string addText, Button remove, string removeText)
        {
            Place(page, label, labelText, 10, 8);
            int top = 30;
            if (on != null)
            {
                Place(page, on, onText, 10, 30);
                Place(page, off, offText, 200, 30);
                top = 56;
            }

            column.Text = columnText;
            column.Width = 320;
            list.Columns.Add(column);
            list.FullRowSelect = true;
            list.HideSelection = false;
            list.Location = new Point(10, top);
            list.Size = new Size(340, 300 - top);
            list.View = View.Details;
            page.Controls.Add(list);
            add.Location = new Point(360, top);
            add.Size = new Size(80, 23);
            add.Text = addText;
            page.Controls.Add(add);
            remove.Location = new Point(360, top + 29);
            remove.Size = new Size(80, 23);
            remove.Text = removeText;
            page.Controls.Add(remove);
        }
    }
}
