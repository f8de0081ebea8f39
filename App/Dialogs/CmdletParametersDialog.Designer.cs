using System.Drawing;
using System.Windows.Forms;
using LordeTro.Forms.UserControls;

namespace App.Dialogs
{
    internal sealed partial class CmdletParametersDialog
    {
        /// <summary>
        /// Creates the controls: the object's name above a group that holds one row per parameter
        /// (its check box, value, unit and the icon that marks a missing value), with the confirm
        /// box and the buttons below.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            commandLabel = new Label();
            descriptionLabel = new Label();
            objectNameLabel = new Label();
            parametersLabel = new Label();
            optionsGroup = new GroupBox();
            valueLabel = new Label();
            secondParameterLabel = new Label();
            mainParameterCheckBox = new CheckBox();
            firstPagesCheck = new CheckBox();
            fourthParameterValue = new NumericTextBox();
            fourthParameterCombo = new ComboBox();
            helpIcon = new PictureBox();
            secondParameterCheckBox = new CheckBox();
            firstPortNumeric = new NumericTextBox();
            secondParameterCombo = new ComboBox();
            errorIcon = new PictureBox();
            secondAddressCheck = new CheckBox();
            secondPortNumeric = new NumericTextBox();
            secondaryServerCombo = new ComboBox();
            warningIcon = new PictureBox();
            pathLabel = new Label();
            commandPathBox = new MaskedTextBox();
            stepIcon = new PictureBox();
            firstParameterCheckBox = new CheckBox();
            thirdParameterLabel = new Label();
            firstParameterValueBox = new MaskedTextBox();
            firstParameterCombo = new ComboBox();
            headerIcon = new PictureBox();
            fifthParameterCheckBox = new CheckBox();
            fifthParameterValue = new NumericTextBox();
            fifthParameterCombo = new ComboBox();
            statusIcon = new PictureBox();
            secondaryEnabledCheck = new CheckBox();
            fourthPortNumeric = new NumericTextBox();
            secondaryDomainCombo = new ComboBox();
            hintIcon = new PictureBox();
            firstAddressCheck = new CheckBox();
            notesLabel = new Label();
            statusLabel = new Label();
            confirmCheckBox = new CheckBox();
            okButton = new Button();
            cancelButton = new Button();
            helpButton = new Button();
            optionsGroup.SuspendLayout();
            SuspendLayout();

            commandLabel.AutoSize = true;
            commandLabel.Location = new Point(12, 9);
            commandLabel.Text = "Command";
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new Point(12, 29);
            descriptionLabel.Text = "Description";
            objectNameLabel.AutoSize = true;
            objectNameLabel.Location = new Point(120, 29);
            objectNameLabel.Text = "Object name";
            parametersLabel.AutoSize = true;
            parametersLabel.Location = new Point(12, 52);
            parametersLabel.Text = "Parameters";

            optionsGroup.Location = new Point(12, 72);
            optionsGroup.Size = new Size(460, 338);
            optionsGroup.Text = "Options";
            valueLabel.AutoSize = true;
            valueLabel.Location = new Point(220, 18);
            valueLabel.Text = "Value";
            secondParameterLabel.AutoSize = true;
            secondParameterLabel.Location = new Point(300, 18);
            secondParameterLabel.Text = "Second parameter";
            AddRow(mainParameterCheckBox, "Main parameter", 38, null, null, null);
            AddRow(firstPagesCheck, "First pages", 66, fourthParameterValue, fourthParameterCombo, helpIcon);
            AddRow(secondParameterCheckBox, "Second parameter", 94, firstPortNumeric, secondParameterCombo, errorIcon);
            AddRow(secondAddressCheck, "Second address", 122, secondPortNumeric, secondaryServerCombo, warningIcon);
            AddRow(pathLabel, "Path", 150, commandPathBox, null, stepIcon);
            AddRow(firstParameterCheckBox, "First parameter", 178, null, null, null);
            AddRow(thirdParameterLabel, "Third parameter", 206, firstParameterValueBox, firstParameterCombo, headerIcon);
            AddRow(fifthParameterCheckBox, "Fifth parameter", 234, fifthParameterValue, fifthParameterCombo, statusIcon);
            AddRow(secondaryEnabledCheck, "Secondary enabled", 262, fourthPortNumeric, secondaryDomainCombo, hintIcon);
            AddRow(firstAddressCheck, "First address", 290, null, null, null);
            notesLabel.AutoSize = true;
            notesLabel.Location = new Point(220, 294);
            notesLabel.Text = "Notes";
            statusLabel.AutoSize = true;
            statusLabel.Location = new Point(10, 316);
            statusLabel.Text = "Status";
            optionsGroup.Controls.Add(valueLabel);
            optionsGroup.Controls.Add(secondParameterLabel);
            optionsGroup.Controls.Add(notesLabel);
            optionsGroup.Controls.Add(statusLabel);

            confirmCheckBox.AutoSize = true;
            confirmCheckBox.Location = new Point(12, 420);
            confirmCheckBox.Text = "Confirm";
            okButton.Location = new Point(235, 445);
            okButton.Size = new Size(75, 23);
            okButton.Text = "OK";
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new Point(316, 445);
            cancelButton.Size = new Size(75, 23);
            cancelButton.Text = "Cancel";
            helpButton.Location = new Point(397, 445);
            helpButton.Size = new Size(75, 23);
            helpButton.Text = "Help";

            okButton.Click += OkButton_Click;
            helpButton.Click += HelpButton_Click;
            firstPagesCheck.CheckedChanged += EnableCheckBox_CheckedChanged;
            secondParameterCheckBox.CheckedChanged += SecondCheckBox_CheckedChanged;
            secondAddressCheck.CheckedChanged += ThirdCheckBox_CheckedChanged;
            firstParameterCheckBox.CheckedChanged += OnLoad;
            fifthParameterCheckBox.CheckedChanged += UpdateThirdServerState;
            secondaryEnabledCheck.CheckedChanged += UpdateSecondaryServerState;
            confirmCheckBox.CheckedChanged += OnSelectionChanged;
            Load += OnLoad;
            FormClosing += OnFormClosing;
            HelpButtonClicked += OnHelpRequested;

            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(484, 480);
            Controls.Add(commandLabel);
            Controls.Add(descriptionLabel);
            Controls.Add(objectNameLabel);
            Controls.Add(parametersLabel);
            Controls.Add(optionsGroup);
            Controls.Add(confirmCheckBox);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(helpButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            optionsGroup.ResumeLayout(false);
            optionsGroup.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Puts one parameter's row in the options group: its check box or label, its value box,
        /// its unit list and the icon that marks a missing value, each of which may be missing. A
        /// value with a unit starts disabled, until its check box enables it.
        /// </summary>
        private void AddRow(Control caption, string text, int top, Control value, ComboBox unit, PictureBox icon)
        {
            caption.Location = new Point(10, top);
            caption.Size = new Size(200, 20);
            caption.Text = text;
            optionsGroup.Controls.Add(caption);
            if (value != null)
            {
                value.Enabled = unit == null;
                value.Location = new Point(220, top);
                value.Size = new Size(70, 20);
                optionsGroup.Controls.Add(value);
            }

            if (unit != null)
            {
                unit.DropDownStyle = ComboBoxStyle.DropDownList;
                unit.Enabled = false;
                unit.Items.AddRange(new object[] { UiResources.UnitSmall, UiResources.UnitMedium, UiResources.UnitLarge });
                unit.Location = new Point(300, top);
                unit.Size = new Size(110, 21);
                optionsGroup.Controls.Add(unit);
            }

            if (icon != null)
            {
                icon.Image = UiResources.ErrorIcon;
                icon.Location = new Point(420, top + 2);
                icon.Size = new Size(16, 16);
                icon.Visible = false;
                optionsGroup.Controls.Add(icon);
            }
        }
    }
}
