/*
 * A modal WinForms dialog lets the user pick an Exchange server, a database and up to three
 * optional values, then writes the chosen values into a cmdlet command. The private constructor
 * fills the combo boxes by running PowerShell searches through ExchangeHelpers against the
 * environment string taken from the connection. The server list is filled together with the static
 * serverVersions list, so a combo index also indexes the matching version string.
 * ShowConnectionDialog builds the form, adjusts which controls are enabled, shows it and, for the
 * matching result, splits each selected item on a pool separator and passes its first part to the
 * command.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;

    public sealed class ExchangeConnectionForm
        : Form
    {
        /// <summary>
        /// Version strings recorded in the same order as the server combo items and read back by
        /// SelectedIndex; being static, all instances share it, and each reload of the server list
        /// replaces it with a new list.
        /// </summary>
        private static List<string> serverVersions;
        /// <summary>
        /// Passed as the first argument of every InstanceHolder1292 lookup that decides which
        /// option check boxes are enabled.
        /// </summary>
        private readonly bool interactive;
        private readonly IUserInteraction userInteraction;
        /// <summary>
        /// Environment string handed to every RunPowerShellSearch call, including the database
        /// search run when the server changes.
        /// </summary>
        private string rsEnv;

        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;
        private CheckBox isRunningCheckBox;
        private Button cancelButton;
        private Button alternateButton;
        private Button okButton;
        private Panel mainPanel;
        private CheckBox firstOptionCheckBox;
        private PictureBox infoPictureBox;
        private PictureBox firstOptionWarningPictureBox;
        private ComboBox firstOptionComboBox;
        private CheckBox automaticCheckBox;
        private Label serverLabel;
        private ComboBox serverComboBox;
        private CheckBox thirdOptionCheckBox;
        private CheckBox secondOptionCheckBox;
        private PictureBox thirdOptionWarningPictureBox;
        private ComboBox thirdOptionComboBox;
        private PictureBox secondOptionWarningPictureBox;
        private ComboBox secondOptionComboBox;
        private Label separatorLabel;
        private ComboBox databaseComboBox;
        private Label databaseLabel;
        private PictureBox databaseWarningPictureBox;
        private Label objectLabel;
        private Label headerLabel;

        /// <summary>
        /// Builds the controls only; the combo boxes stay unfilled and userInteraction and rsEnv
        /// keep their default values.
        /// </summary>
        public ExchangeConnectionForm()
        {
            InitializeComponent();
        }

        private ExchangeConnectionForm(
            IUserInteraction userInteraction,
            IExchangeConnection connection,
            bool interactive,
            string rsEnv)
        {
            // Runs before InitializeComponent, so it sees the form before any control exists.
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            // Controls must exist before the clearing, filling and enabling steps below.
            InitializeComponent();
            this.userInteraction = userInteraction;
            this.interactive = interactive;
            this.rsEnv = rsEnv;

            ExchangeHelpers.ClearComboBox(serverComboBox);
            ExchangeHelpers.ClearComboBox(databaseComboBox);
            ExchangeHelpers.ClearComboBox(secondOptionComboBox);
            ExchangeHelpers.ClearComboBox(thirdOptionComboBox);

            // A new list is created before the fill so the versions line up with the new server
            // items from index 0.
            serverVersions = new List<string>();
            ExchangeHelpers.FillComboBox(
                serverComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, rsEnv),
                serverVersions);

            // Only when the lookup matches the value read from BlobReader are the automatic check
            // box and both server and database combos set from their own stored values.
            if ((int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(48826)) == BlobReader.ReadInt32(49908))
            {
                automaticCheckBox.Checked = BlobReader.ReadInt32(49912) != 0;
                automaticCheckBox.Enabled = BlobReader.ReadInt32(49916) != 0;
                serverComboBox.Enabled = BlobReader.ReadInt32(49920) != 0;
                databaseComboBox.Enabled = BlobReader.ReadInt32(49924) != 0;
            }

            // The second and first option lists are filtered by the same SharedHolder132 argument,
            // while the third runs with a null filter like the server search.
            ExchangeHelpers.FillComboBox(
                secondOptionComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(47802), StringPool.ReadString(47802), SharedHolder132.Invoke(InstanceHolder1073.InvokeStatic()), rsEnv),
                null);
            ExchangeHelpers.FillComboBox(
                firstOptionComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(46862), StringPool.ReadString(46862), SharedHolder132.Invoke(InstanceHolder1073.InvokeStatic()), rsEnv),
                null);
            ExchangeHelpers.FillComboBox(
                thirdOptionComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(42312), StringPool.ReadString(42312), null, rsEnv),
                null);

            // Nested choice: if the lookup equals the first stored value, the stored result value
            // decides; otherwise the box is enabled only when the lookup equals the second stored
            // value. The lookup is run twice with the same arguments.
            firstOptionCheckBox.Enabled =
                ((int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(49928)
                    ? BlobReader.ReadInt32(49936)
                    : (int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(49932) ? 1 : 0) != 0;
            secondOptionCheckBox.Enabled =
                ((int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(49940)
                    ? BlobReader.ReadInt32(49948)
                    : (int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47695)) == BlobReader.ReadInt32(49944) ? 1 : 0) != 0;
            thirdOptionCheckBox.Enabled =
                ((int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(49952)
                    ? BlobReader.ReadInt32(49960)
                    : (int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(41342)) == BlobReader.ReadInt32(49956) ? 1 : 0) != 0;
        }

        internal static DialogResult ShowConnectionDialog(
            IWin32Window owner,
            IExchangeObject context,
            CmdletCommand command,
            IExchangeConnection connection,
            bool interactive,
            IUserInteraction userInteraction)
        {
            // The using block disposes the dialog on every return path, including the early return
            // before it is shown.
            using (var dialog = new ExchangeConnectionForm(userInteraction, connection, interactive, Holder79.Invoke(connection)))
            {
                dialog.objectLabel.Text = SharedHolder126.Invoke(context);
                // Default version, kept only when the dialog result does not lead into the block
                // that parses the selected server's version.
                var version = (ExchangeVersions)BlobReader.ReadInt32(48912);
                // Copied before showing and again after a matching result, so the shared flag
                // follows the box's latest state.
                ExchangeTasksForm2.IsRunning = dialog.isRunningCheckBox.Checked;

                dialog.secondOptionComboBox.Enabled = BlobReader.ReadInt32(48916) != 0;
                dialog.firstOptionComboBox.Enabled = BlobReader.ReadInt32(48920) != 0;
                dialog.thirdOptionComboBox.Enabled = BlobReader.ReadInt32(48924) != 0;

                // An option whose list holds fewer items than the stored threshold gets its check
                // box set to a stored state, overriding what the constructor chose.
                if (dialog.firstOptionComboBox.Items.Count < BlobReader.ReadInt32(48928))
                {
                    dialog.firstOptionCheckBox.Enabled = BlobReader.ReadInt32(48932) != 0;
                }

                if (dialog.secondOptionComboBox.Items.Count < BlobReader.ReadInt32(48936))
                {
                    dialog.secondOptionCheckBox.Enabled = BlobReader.ReadInt32(48940) != 0;
                }

                if (dialog.thirdOptionComboBox.Items.Count < BlobReader.ReadInt32(48944))
                {
                    dialog.thirdOptionCheckBox.Enabled = BlobReader.ReadInt32(48948) != 0;
                }

                // When this test passes the dialog is never shown and a stored result is returned.
                if (InstanceHolder92.Invoke(connection))
                {
                    return (DialogResult)BlobReader.ReadInt32(48952);
                }

                var dr = dialog.ShowDialog(owner);

                if ((int)dr == BlobReader.ReadInt32(48956))
                {
                    // The same test is repeated after the dialog closes; if it now passes, the
                    // flag is copied and a stored result returned without touching the command.
                    if (InstanceHolder92.Invoke(connection))
                    {
                        ExchangeTasksForm2.IsRunning = dialog.isRunningCheckBox.Checked;
                        return (DialogResult)BlobReader.ReadInt32(48960);
                    }

                    ExchangeTasksForm2.IsRunning = dialog.isRunningCheckBox.Checked;

                    string database = string.Empty;
                    // No selected database yields an empty string, which splits into a single
                    // empty part.
                    string databaseItem = dialog.databaseComboBox.SelectedItem != null
                        ? dialog.databaseComboBox.SelectedItem.ToString()
                        : string.Empty;
                    // The array length and the slot that receives the separator both come from
                    // BlobReader; any other slots keep the default '\0'. For an item "A",
                    // separator, "B", parts[0] is "A"; an item without the separator comes back
                    // whole.
                    char[] databaseSeparators = new char[BlobReader.ReadInt32(48964)];
                    databaseSeparators[BlobReader.ReadInt32(48968)] = char.Parse(StringPool.ReadString(11240));
                    string[] parts = databaseItem.Split(databaseSeparators);
                    database = parts[0];

                    // Indexes past the end of serverVersions give an empty version string for the
                    // parser.
                    string serverVersion = dialog.serverComboBox.SelectedIndex < serverVersions.Count
                        ? serverVersions[dialog.serverComboBox.SelectedIndex]
                        : "";
                    version = ExchangeHelpers.ParseExchangeVersion(serverVersion);

                    // At or above the stored version threshold, a checked automatic box replaces
                    // the chosen database with a fixed pool string.
                    if ((int)version >= BlobReader.ReadInt32(48972))
                    {
                        if (dialog.automaticCheckBox.Checked)
                        {
                            database = StringPool.ReadString(27);
                        }
                    }

                    // The version is applied to the command before any parameter values are set.
                    HollowLedgeSingleton.Invoke(command, version);
                    // Each value is written by looking up a named entry on the command through
                    // Gorse and SingletonHolder432 and passing it to SharedHolder100.
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(11243)),
                        InstanceHolder86.Invoke(context, StringPool.ReadString(11260)));
                    SharedHolder100.Invoke(
                        SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(10)),
                        database);

                    // Only checked options add a value; each is trimmed to the part before the
                    // first separator, as for the database.
                    if (dialog.secondOptionCheckBox.Checked)
                    {
                        string secondItem = dialog.secondOptionComboBox.SelectedItem.ToString();
                        char[] secondSeparators = new char[BlobReader.ReadInt32(48976)];
                        secondSeparators[BlobReader.ReadInt32(48980)] = char.Parse(StringPool.ReadString(11240));
                        parts = secondItem.Split(secondSeparators);
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14036)),
                            parts[0]);
                    }

                    if (dialog.firstOptionCheckBox.Checked)
                    {
                        string firstItem = dialog.firstOptionComboBox.SelectedItem.ToString();
                        char[] firstSeparators = new char[BlobReader.ReadInt32(48984)];
                        firstSeparators[BlobReader.ReadInt32(48988)] = char.Parse(StringPool.ReadString(11240));
                        parts = firstItem.Split(firstSeparators);
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(14005)),
                            parts[0]);
                    }

                    if (dialog.thirdOptionCheckBox.Checked)
                    {
                        string thirdItem = dialog.thirdOptionComboBox.SelectedItem.ToString();
                        char[] thirdSeparators = new char[BlobReader.ReadInt32(48992)];
                        thirdSeparators[BlobReader.ReadInt32(48996)] = char.Parse(StringPool.ReadString(11240));
                        parts = thirdItem.Split(thirdSeparators);
                        SharedHolder100.Invoke(
                            SingletonHolder432.Invoke(Gorse.Invoke(command), StringPool.ReadString(41955)),
                            parts[0]);
                    }
                }

                return dr;
            }
        }

        private bool ValidateSelection()
        {
            // Starts from a stored value; only an empty database with the automatic box cleared
            // changes it.
            var success = BlobReader.ReadInt32(49000) != 0;
            if (!automaticCheckBox.Checked)
            {
                if (string.IsNullOrEmpty(databaseComboBox.Text))
                {
                    // Every branch sets the warning's visibility, so a warning from an earlier
                    // attempt does not linger after the user corrects the input.
                    databaseWarningPictureBox.Visible = BlobReader.ReadInt32(49004) != 0;
                    success = BlobReader.ReadInt32(49008) != 0;
                }
                else
                {
                    databaseWarningPictureBox.Visible = BlobReader.ReadInt32(49012) != 0;
                }
            }
            else
            {
                databaseWarningPictureBox.Visible = BlobReader.ReadInt32(49016) != 0;
            }

            return success;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // On a passing check the dialog result is set and nothing is reported.
            if (ValidateSelection())
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(49020);
                return;
            }

            // A failed check is reported through userInteraction with a stored severity, then the
            // dialog result is set to a different stored value.
            CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), (EventSeverity)BlobReader.ReadInt32(49024), BlobReader.ReadInt32(49028) != 0);
            DialogResult = (DialogResult)BlobReader.ReadInt32(49032);
        }

        private void OnCancelButtonClick(object sender, EventArgs e)
        {
            // Closing is left to ExchangeHelpers, which is given the user interaction service
            // along with the form.
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void OnServerSelectedIndexChanged(object sender, EventArgs e)
        {
            // An empty server text skips the database query, so no search runs without a server.
            if (string.IsNullOrEmpty(serverComboBox.Text))
            {
                return;
            }

            // Old databases are cleared first so the list never mixes results from two servers.
            ExchangeHelpers.ClearComboBox(databaseComboBox);
            string serverItem = serverComboBox.SelectedItem.ToString();
            char[] separators = new char[BlobReader.ReadInt32(49036)];
            separators[BlobReader.ReadInt32(49040)] = char.Parse(StringPool.ReadString(11240));
            string[] parts = serverItem.Split(separators);
            string selectedServer = parts[0];
            // The query is the search template with its placeholder token replaced by the server
            // combo's text.
            string query = StringPool.ReadString(41262).Replace(StringPool.ReadString(1163), serverComboBox.Text);
            ExchangeHelpers.FillComboBox(
                databaseComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41262), query, null, rsEnv),
                null);

            string serverVersion = serverComboBox.SelectedIndex < serverVersions.Count
                ? serverVersions[serverComboBox.SelectedIndex]
                : "";
            // Enabled when the comparison of the parsed version with the stored threshold equals
            // the stored flag.
            automaticCheckBox.Enabled =
                ((int)ExchangeHelpers.ParseExchangeVersion(serverVersion) < BlobReader.ReadInt32(49044) ? 1 : 0) == BlobReader.ReadInt32(49048);

            // Below this version threshold the first option's controls take stored states and the
            // interactive lookup is skipped.
            if ((int)ExchangeHelpers.ParseExchangeVersion(serverVersion) < BlobReader.ReadInt32(49052))
            {
                firstOptionCheckBox.Enabled = BlobReader.ReadInt32(49056) != 0;
                firstOptionComboBox.Enabled = BlobReader.ReadInt32(49060) != 0;
                return;
            }

            // If the lookup matches either stored value, the box is enabled only when the first
            // option list has more items than the stored count; otherwise a stored state applies.
            firstOptionCheckBox.Enabled =
                (int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(49064)
                || (int)InstanceHolder1292.Invoke(interactive, StringPool.ReadString(1836), StringPool.ReadString(47642)) == BlobReader.ReadInt32(49068)
                    ? firstOptionComboBox.Items.Count > BlobReader.ReadInt32(49072)
                    : BlobReader.ReadInt32(49076) != 0;
        }

        private void OnAutomaticCheckedChanged(object sender, EventArgs e)
        {
            // Checking the automatic box only sets the two combos' enabled states; the lists keep
            // their items.
            if (automaticCheckBox.Checked)
            {
                serverComboBox.Enabled = BlobReader.ReadInt32(49080) != 0;
                databaseComboBox.Enabled = BlobReader.ReadInt32(49084) != 0;
                return;
            }

            // Clearing the automatic box reloads the servers and starts a fresh version list so
            // the indexes match again.
            ExchangeHelpers.ClearComboBox(serverComboBox);
            ExchangeHelpers.ClearComboBox(databaseComboBox);
            serverVersions = new List<string>();
            ExchangeHelpers.FillComboBox(
                serverComboBox,
                ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, rsEnv),
                serverVersions);
        }

        private void OnFirstOptionCheckedChanged(object sender, EventArgs e)
        {
            // The combo's enabled state always follows its check box.
            firstOptionComboBox.Enabled = firstOptionCheckBox.Checked;
            if (!firstOptionCheckBox.Checked)
            {
                firstOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49088) != 0;
                return;
            }

            // Checking the first option sets the second option's state; a change there raises the
            // second handler, which in turn sets the first option's state.
            secondOptionCheckBox.Checked = BlobReader.ReadInt32(49092) != 0;
        }

        private void OnSecondOptionCheckedChanged(object sender, EventArgs e)
        {
            secondOptionComboBox.Enabled = secondOptionCheckBox.Checked;
            if (!secondOptionCheckBox.Checked)
            {
                secondOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49096) != 0;
                return;
            }

            // The mirror of the first option handler, so the two options write each other's state.
            firstOptionCheckBox.Checked = BlobReader.ReadInt32(49100) != 0;
        }

        private void OnThirdOptionCheckedChanged(object sender, EventArgs e)
        {
            // The third option touches no other option.
            thirdOptionComboBox.Enabled = thirdOptionCheckBox.Checked;
            if (!thirdOptionCheckBox.Checked)
            {
                thirdOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49104) != 0;
            }
        }

        private void OnHelpButtonClicked(object sender, CancelEventArgs e)
        {
            string topic = StringPool.ReadString(11295);
            ExchangeHelpers.ShowHelpTopic(topic);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only the one stored key opens the help topic and returns a stored value; all other
            // keys go to the base handling.
            if ((int)keyData == BlobReader.ReadInt32(49108))
            {
                OnHelpButtonClicked(null, null);
                return BlobReader.ReadInt32(49112) != 0;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization; the
            // base call runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and picture box initialization are suspended while properties are set and resumed
        /// at the end, so layout runs once after all controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            isRunningCheckBox = new CheckBox();
            cancelButton = new Button();
            alternateButton = new Button();
            okButton = new Button();
            mainPanel = new Panel();
            objectLabel = new Label();
            headerLabel = new Label();
            firstOptionCheckBox = new CheckBox();
            infoPictureBox = new PictureBox();
            firstOptionWarningPictureBox = new PictureBox();
            firstOptionComboBox = new ComboBox();
            automaticCheckBox = new CheckBox();
            serverLabel = new Label();
            serverComboBox = new ComboBox();
            thirdOptionCheckBox = new CheckBox();
            secondOptionCheckBox = new CheckBox();
            thirdOptionWarningPictureBox = new PictureBox();
            thirdOptionComboBox = new ComboBox();
            secondOptionWarningPictureBox = new PictureBox();
            secondOptionComboBox = new ComboBox();
            separatorLabel = new Label();
            databaseComboBox = new ComboBox();
            databaseLabel = new Label();
            databaseWarningPictureBox = new PictureBox();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)infoPictureBox).BeginInit();
            ((ISupportInitialize)firstOptionWarningPictureBox).BeginInit();
            ((ISupportInitialize)thirdOptionWarningPictureBox).BeginInit();
            ((ISupportInitialize)secondOptionWarningPictureBox).BeginInit();
            ((ISupportInitialize)databaseWarningPictureBox).BeginInit();
            SuspendLayout();

            isRunningCheckBox.Anchor = (AnchorStyles)BlobReader.ReadInt32(49116);
            isRunningCheckBox.AutoSize = BlobReader.ReadInt32(49120) != 0;
            isRunningCheckBox.Location = new Point(BlobReader.ReadInt32(49124), BlobReader.ReadInt32(49128));
            isRunningCheckBox.Name = StringPool.ReadString(20503);
            isRunningCheckBox.Size = new Size(BlobReader.ReadInt32(49132), BlobReader.ReadInt32(49136));
            isRunningCheckBox.TabIndex = BlobReader.ReadInt32(49140);
            isRunningCheckBox.Text = StringPool.ReadString(20540);
            isRunningCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(49144) != 0;

            cancelButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(49148);
            cancelButton.DialogResult = (DialogResult)BlobReader.ReadInt32(49152);
            cancelButton.Location = new Point(BlobReader.ReadInt32(49156), BlobReader.ReadInt32(49160));
            cancelButton.Name = StringPool.ReadString(855);
            cancelButton.Size = new Size(BlobReader.ReadInt32(49164), BlobReader.ReadInt32(49168));
            cancelButton.TabIndex = BlobReader.ReadInt32(49172);
            cancelButton.Text = StringPool.ReadString(876);
            cancelButton.UseVisualStyleBackColor = BlobReader.ReadInt32(49176) != 0;
            cancelButton.Click += OnCancelButtonClick;

            alternateButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(49180);
            alternateButton.DialogResult = (DialogResult)BlobReader.ReadInt32(49184);
            alternateButton.Location = new Point(BlobReader.ReadInt32(49188), BlobReader.ReadInt32(49192));
            alternateButton.Name = StringPool.ReadString(809);
            alternateButton.Size = new Size(BlobReader.ReadInt32(49196), BlobReader.ReadInt32(49200));
            alternateButton.TabIndex = BlobReader.ReadInt32(49204);
            alternateButton.Text = StringPool.ReadString(830);
            alternateButton.UseVisualStyleBackColor = BlobReader.ReadInt32(49208) != 0;

            okButton.Anchor = (AnchorStyles)BlobReader.ReadInt32(49212);
            okButton.DialogResult = (DialogResult)BlobReader.ReadInt32(49216);
            okButton.Location = new Point(BlobReader.ReadInt32(49220), BlobReader.ReadInt32(49224));
            okButton.Name = StringPool.ReadString(241);
            okButton.Size = new Size(BlobReader.ReadInt32(49228), BlobReader.ReadInt32(49232));
            okButton.TabIndex = BlobReader.ReadInt32(49236);
            okButton.Text = StringPool.ReadString(258);
            okButton.UseVisualStyleBackColor = BlobReader.ReadInt32(49240) != 0;
            okButton.Click += OnOkButtonClick;

            mainPanel.Controls.Add(objectLabel);
            mainPanel.Controls.Add(headerLabel);
            mainPanel.Controls.Add(firstOptionCheckBox);
            mainPanel.Controls.Add(infoPictureBox);
            mainPanel.Controls.Add(firstOptionWarningPictureBox);
            mainPanel.Controls.Add(firstOptionComboBox);
            mainPanel.Controls.Add(automaticCheckBox);
            mainPanel.Controls.Add(serverLabel);
            mainPanel.Controls.Add(serverComboBox);
            mainPanel.Controls.Add(thirdOptionCheckBox);
            mainPanel.Controls.Add(secondOptionCheckBox);
            mainPanel.Controls.Add(thirdOptionWarningPictureBox);
            mainPanel.Controls.Add(thirdOptionComboBox);
            mainPanel.Controls.Add(secondOptionWarningPictureBox);
            mainPanel.Controls.Add(secondOptionComboBox);
            mainPanel.Controls.Add(separatorLabel);
            mainPanel.Controls.Add(databaseComboBox);
            mainPanel.Controls.Add(databaseLabel);
            mainPanel.Controls.Add(databaseWarningPictureBox);
            mainPanel.Dock = (DockStyle)BlobReader.ReadInt32(49244);
            mainPanel.Location = new Point(BlobReader.ReadInt32(49248), BlobReader.ReadInt32(49252));
            mainPanel.Name = StringPool.ReadString(20596);
            mainPanel.Size = new Size(BlobReader.ReadInt32(49256), BlobReader.ReadInt32(49260));
            mainPanel.TabIndex = BlobReader.ReadInt32(49264);

            objectLabel.AutoSize = BlobReader.ReadInt32(49268) != 0;
            objectLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(49272), (FontStyle)BlobReader.ReadInt32(49276), (GraphicsUnit)BlobReader.ReadInt32(49280), (byte)BlobReader.ReadInt32(49284));
            objectLabel.Location = new Point(BlobReader.ReadInt32(49288), BlobReader.ReadInt32(49292));
            objectLabel.Name = StringPool.ReadString(663);
            objectLabel.Size = new Size(BlobReader.ReadInt32(49296), BlobReader.ReadInt32(49300));
            objectLabel.TabIndex = BlobReader.ReadInt32(49304);
            objectLabel.Text = StringPool.ReadString(11366);

            headerLabel.AutoSize = BlobReader.ReadInt32(49308) != 0;
            headerLabel.Font = new Font(StringPool.ReadString(731), BlobReader.ReadSingle(49312), (FontStyle)BlobReader.ReadInt32(49316), (GraphicsUnit)BlobReader.ReadInt32(49320), (byte)BlobReader.ReadInt32(49324));
            headerLabel.Location = new Point(BlobReader.ReadInt32(49328), BlobReader.ReadInt32(49332));
            headerLabel.Name = StringPool.ReadString(2330);
            headerLabel.Size = new Size(BlobReader.ReadInt32(49336), BlobReader.ReadInt32(49340));
            headerLabel.TabIndex = BlobReader.ReadInt32(49344);
            headerLabel.Text = StringPool.ReadString(74938);

            firstOptionCheckBox.AutoSize = BlobReader.ReadInt32(49348) != 0;
            firstOptionCheckBox.Location = new Point(BlobReader.ReadInt32(49352), BlobReader.ReadInt32(49356));
            firstOptionCheckBox.Name = StringPool.ReadString(47430);
            firstOptionCheckBox.Size = new Size(BlobReader.ReadInt32(49360), BlobReader.ReadInt32(49364));
            firstOptionCheckBox.TabIndex = BlobReader.ReadInt32(49368);
            firstOptionCheckBox.Text = StringPool.ReadString(47916);
            firstOptionCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(49372) != 0;
            firstOptionCheckBox.CheckedChanged += OnFirstOptionCheckedChanged;

            infoPictureBox.Image = InstanceHolder1252.Invoke();
            infoPictureBox.Location = new Point(BlobReader.ReadInt32(49376), BlobReader.ReadInt32(49380));
            infoPictureBox.Name = StringPool.ReadString(2931);
            infoPictureBox.Size = new Size(BlobReader.ReadInt32(49384), BlobReader.ReadInt32(49388));
            infoPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(49392);
            infoPictureBox.TabIndex = BlobReader.ReadInt32(49396);
            infoPictureBox.TabStop = BlobReader.ReadInt32(49400) != 0;

            firstOptionWarningPictureBox.Image = DefaultAnchorProvider.Call();
            firstOptionWarningPictureBox.Location = new Point(BlobReader.ReadInt32(49404), BlobReader.ReadInt32(49408));
            firstOptionWarningPictureBox.Name = StringPool.ReadString(47963);
            firstOptionWarningPictureBox.Size = new Size(BlobReader.ReadInt32(49412), BlobReader.ReadInt32(49416));
            firstOptionWarningPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(49420);
            firstOptionWarningPictureBox.TabIndex = BlobReader.ReadInt32(49424);
            firstOptionWarningPictureBox.TabStop = BlobReader.ReadInt32(49428) != 0;
            firstOptionWarningPictureBox.Tag = StringPool.ReadString(327);
            firstOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49432) != 0;

            firstOptionComboBox.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(49436);
            firstOptionComboBox.Enabled = BlobReader.ReadInt32(49440) != 0;
            firstOptionComboBox.FormattingEnabled = BlobReader.ReadInt32(49444) != 0;
            firstOptionComboBox.Location = new Point(BlobReader.ReadInt32(49448), BlobReader.ReadInt32(49452));
            firstOptionComboBox.Name = StringPool.ReadString(48002);
            firstOptionComboBox.Size = new Size(BlobReader.ReadInt32(49456), BlobReader.ReadInt32(49460));
            firstOptionComboBox.TabIndex = BlobReader.ReadInt32(49464);
            firstOptionComboBox.Tag = "";

            automaticCheckBox.AutoSize = BlobReader.ReadInt32(49468) != 0;
            automaticCheckBox.Enabled = BlobReader.ReadInt32(49472) != 0;
            automaticCheckBox.Location = new Point(BlobReader.ReadInt32(49476), BlobReader.ReadInt32(49480));
            automaticCheckBox.Name = StringPool.ReadString(48037);
            automaticCheckBox.Size = new Size(BlobReader.ReadInt32(49484), BlobReader.ReadInt32(49488));
            automaticCheckBox.TabIndex = BlobReader.ReadInt32(49492);
            automaticCheckBox.Text = StringPool.ReadString(48070);
            automaticCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(49496) != 0;
            automaticCheckBox.CheckedChanged += OnAutomaticCheckedChanged;

            serverLabel.AutoSize = BlobReader.ReadInt32(49500) != 0;
            serverLabel.Location = new Point(BlobReader.ReadInt32(49504), BlobReader.ReadInt32(49508));
            serverLabel.Name = StringPool.ReadString(44876);
            serverLabel.Size = new Size(BlobReader.ReadInt32(49512), BlobReader.ReadInt32(49516));
            serverLabel.TabIndex = BlobReader.ReadInt32(49520);
            serverLabel.Tag = "";
            serverLabel.Text = StringPool.ReadString(44903);

            serverComboBox.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(49524);
            serverComboBox.Enabled = BlobReader.ReadInt32(49528) != 0;
            serverComboBox.FormattingEnabled = BlobReader.ReadInt32(49532) != 0;
            serverComboBox.Location = new Point(BlobReader.ReadInt32(49536), BlobReader.ReadInt32(49540));
            serverComboBox.Name = StringPool.ReadString(39883);
            serverComboBox.Size = new Size(BlobReader.ReadInt32(49544), BlobReader.ReadInt32(49548));
            serverComboBox.TabIndex = BlobReader.ReadInt32(49552);
            serverComboBox.Tag = "";
            serverComboBox.SelectedIndexChanged += OnServerSelectedIndexChanged;

            thirdOptionCheckBox.AutoSize = BlobReader.ReadInt32(49556) != 0;
            thirdOptionCheckBox.Location = new Point(BlobReader.ReadInt32(49560), BlobReader.ReadInt32(49564));
            thirdOptionCheckBox.Name = StringPool.ReadString(48210);
            thirdOptionCheckBox.Size = new Size(BlobReader.ReadInt32(49568), BlobReader.ReadInt32(49572));
            thirdOptionCheckBox.TabIndex = BlobReader.ReadInt32(49576);
            thirdOptionCheckBox.Text = StringPool.ReadString(60087);
            thirdOptionCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(49580) != 0;
            thirdOptionCheckBox.CheckedChanged += OnThirdOptionCheckedChanged;

            secondOptionCheckBox.AutoSize = BlobReader.ReadInt32(49584) != 0;
            secondOptionCheckBox.Location = new Point(BlobReader.ReadInt32(49588), BlobReader.ReadInt32(49592));
            secondOptionCheckBox.Name = StringPool.ReadString(48300);
            secondOptionCheckBox.Size = new Size(BlobReader.ReadInt32(49596), BlobReader.ReadInt32(49600));
            secondOptionCheckBox.TabIndex = BlobReader.ReadInt32(49604);
            secondOptionCheckBox.Text = StringPool.ReadString(60140);
            secondOptionCheckBox.UseVisualStyleBackColor = BlobReader.ReadInt32(49608) != 0;
            secondOptionCheckBox.CheckedChanged += OnSecondOptionCheckedChanged;

            thirdOptionWarningPictureBox.Image = DefaultAnchorProvider.Call();
            thirdOptionWarningPictureBox.Location = new Point(BlobReader.ReadInt32(49612), BlobReader.ReadInt32(49616));
            thirdOptionWarningPictureBox.Name = StringPool.ReadString(48392);
            thirdOptionWarningPictureBox.Size = new Size(BlobReader.ReadInt32(49620), BlobReader.ReadInt32(49624));
            thirdOptionWarningPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(49628);
            thirdOptionWarningPictureBox.TabIndex = BlobReader.ReadInt32(49632);
            thirdOptionWarningPictureBox.TabStop = BlobReader.ReadInt32(49636) != 0;
            thirdOptionWarningPictureBox.Tag = StringPool.ReadString(327);
            thirdOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49640) != 0;

            thirdOptionComboBox.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(49644);
            thirdOptionComboBox.Enabled = BlobReader.ReadInt32(49648) != 0;
            thirdOptionComboBox.FormattingEnabled = BlobReader.ReadInt32(49652) != 0;
            thirdOptionComboBox.Location = new Point(BlobReader.ReadInt32(49656), BlobReader.ReadInt32(49660));
            thirdOptionComboBox.Name = StringPool.ReadString(48433);
            thirdOptionComboBox.Size = new Size(BlobReader.ReadInt32(49664), BlobReader.ReadInt32(49668));
            thirdOptionComboBox.TabIndex = BlobReader.ReadInt32(49672);
            thirdOptionComboBox.Tag = "";

            secondOptionWarningPictureBox.Image = DefaultAnchorProvider.Call();
            secondOptionWarningPictureBox.Location = new Point(BlobReader.ReadInt32(49676), BlobReader.ReadInt32(49680));
            secondOptionWarningPictureBox.Name = StringPool.ReadString(48470);
            secondOptionWarningPictureBox.Size = new Size(BlobReader.ReadInt32(49684), BlobReader.ReadInt32(49688));
            secondOptionWarningPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(49692);
            secondOptionWarningPictureBox.TabIndex = BlobReader.ReadInt32(49696);
            secondOptionWarningPictureBox.TabStop = BlobReader.ReadInt32(49700) != 0;
            secondOptionWarningPictureBox.Tag = StringPool.ReadString(327);
            secondOptionWarningPictureBox.Visible = BlobReader.ReadInt32(49704) != 0;

            secondOptionComboBox.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(49708);
            secondOptionComboBox.Enabled = BlobReader.ReadInt32(49712) != 0;
            secondOptionComboBox.FormattingEnabled = BlobReader.ReadInt32(49716) != 0;
            secondOptionComboBox.Location = new Point(BlobReader.ReadInt32(49720), BlobReader.ReadInt32(49724));
            secondOptionComboBox.Name = StringPool.ReadString(48505);
            secondOptionComboBox.Size = new Size(BlobReader.ReadInt32(49728), BlobReader.ReadInt32(49732));
            secondOptionComboBox.TabIndex = BlobReader.ReadInt32(49736);
            secondOptionComboBox.Tag = "";

            separatorLabel.BorderStyle = (BorderStyle)BlobReader.ReadInt32(49740);
            separatorLabel.Location = new Point(BlobReader.ReadInt32(49744), BlobReader.ReadInt32(49748));
            separatorLabel.Name = StringPool.ReadString(2883);
            separatorLabel.Size = new Size(BlobReader.ReadInt32(49752), BlobReader.ReadInt32(49756));
            separatorLabel.TabIndex = BlobReader.ReadInt32(49760);

            databaseComboBox.DropDownStyle = (ComboBoxStyle)BlobReader.ReadInt32(49764);
            databaseComboBox.Enabled = BlobReader.ReadInt32(49768) != 0;
            databaseComboBox.FormattingEnabled = BlobReader.ReadInt32(49772) != 0;
            databaseComboBox.Location = new Point(BlobReader.ReadInt32(49776), BlobReader.ReadInt32(49780));
            databaseComboBox.Name = StringPool.ReadString(39810);
            databaseComboBox.Size = new Size(BlobReader.ReadInt32(49784), BlobReader.ReadInt32(49788));
            databaseComboBox.TabIndex = BlobReader.ReadInt32(49792);
            databaseComboBox.Tag = "";

            databaseLabel.AutoSize = BlobReader.ReadInt32(49796) != 0;
            databaseLabel.Location = new Point(BlobReader.ReadInt32(49800), BlobReader.ReadInt32(49804));
            databaseLabel.Name = StringPool.ReadString(44989);
            databaseLabel.Size = new Size(BlobReader.ReadInt32(49808), BlobReader.ReadInt32(49812));
            databaseLabel.TabIndex = BlobReader.ReadInt32(49816);
            databaseLabel.Tag = "";
            databaseLabel.Text = StringPool.ReadString(45012);

            databaseWarningPictureBox.Image = DefaultAnchorProvider.Call();
            databaseWarningPictureBox.Location = new Point(BlobReader.ReadInt32(49820), BlobReader.ReadInt32(49824));
            databaseWarningPictureBox.Name = StringPool.ReadString(39773);
            databaseWarningPictureBox.Size = new Size(BlobReader.ReadInt32(49828), BlobReader.ReadInt32(49832));
            databaseWarningPictureBox.SizeMode = (PictureBoxSizeMode)BlobReader.ReadInt32(49836);
            databaseWarningPictureBox.TabIndex = BlobReader.ReadInt32(49840);
            databaseWarningPictureBox.TabStop = BlobReader.ReadInt32(49844) != 0;
            databaseWarningPictureBox.Tag = StringPool.ReadString(327);
            databaseWarningPictureBox.Visible = BlobReader.ReadInt32(49848) != 0;

            AcceptButton = okButton;
            AutoScaleDimensions = new SizeF(BlobReader.ReadSingle(49852), BlobReader.ReadSingle(49856));
            AutoScaleMode = (AutoScaleMode)BlobReader.ReadInt32(49860);
            CancelButton = cancelButton;
            ClientSize = new Size(BlobReader.ReadInt32(49864), BlobReader.ReadInt32(49868));
            Controls.Add(mainPanel);
            Controls.Add(isRunningCheckBox);
            Controls.Add(cancelButton);
            Controls.Add(alternateButton);
            Controls.Add(okButton);
            FormBorderStyle = (FormBorderStyle)BlobReader.ReadInt32(49872);
            HelpButton = BlobReader.ReadInt32(49876) != 0;
            MaximizeBox = BlobReader.ReadInt32(49880) != 0;
            MinimizeBox = BlobReader.ReadInt32(49884) != 0;
            Name = StringPool.ReadString(74981);
            ShowInTaskbar = BlobReader.ReadInt32(49888) != 0;
            SizeGripStyle = (SizeGripStyle)BlobReader.ReadInt32(49892);
            StartPosition = (FormStartPosition)BlobReader.ReadInt32(49896);
            Text = StringPool.ReadString(75028);
            HelpButtonClicked += OnHelpButtonClicked;
            mainPanel.ResumeLayout(BlobReader.ReadInt32(49900) != 0);
            mainPanel.PerformLayout();
            ((ISupportInitialize)infoPictureBox).EndInit();
            ((ISupportInitialize)firstOptionWarningPictureBox).EndInit();
            ((ISupportInitialize)thirdOptionWarningPictureBox).EndInit();
            ((ISupportInitialize)secondOptionWarningPictureBox).EndInit();
            ((ISupportInitialize)databaseWarningPictureBox).EndInit();
            ResumeLayout(BlobReader.ReadInt32(49904) != 0);
            PerformLayout();
        }
    }
}
