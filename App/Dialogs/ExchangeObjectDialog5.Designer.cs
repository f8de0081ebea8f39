namespace App.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Forms;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure.Interfaces;

    internal sealed partial class ExchangeObjectDialog5 : Form
    {
        private readonly IUserInteraction userInteraction;

        private IContainer components = null;
        private Label titleLabel;
        private Button okButton;
        private Label objectNameLabel;
        private Button closeButton;
        private Label firstSeparatorLabel;
        private Button cancelButton;

        private GroupBox optionsGroupBox;
        private CheckBox secondValueCheckBox;
        private CheckBox firstValueCheckBox;
        private CheckBox runCheckBox;
        private MaskedTextBox firstValueTextBox;
        private MaskedTextBox secondValueTextBox;

        private Label optionsLabel;
        private ComboBox secondUnitComboBox;
        private ComboBox firstUnitComboBox;

        private PictureBox secondErrorPictureBox;
        private PictureBox firstErrorPictureBox;

        private Label infoLabel;
        private Label secondSeparatorLabel;

        private ExchangeObjectDialog5(IUserInteraction userInteraction)
        {
            this.Icon = UiResources.ApplicationIcon;
            this.InitializeComponent();
            this.userInteraction = userInteraction;
            this.Text = Application.ProductName;
        }

        /// <summary>
        /// Shows a modal dialog box where the user may set the limit values of an Exchange object.
        /// </summary>
        /// <param name="owner">Any object that implements System.Windows.Forms.IWin32Window that represents the top-level window that will own this modal dialog box.</param>
        /// <param name="userInteraction">A class to do the user interaction</param>
        /// <param name="exchangeObject">The Exchange object whose values are edited</param>
        /// <param name="command">The command that receives the edited values</param>
        /// <param name="listFilePath">The value used to create the PowerShell executor</param>
        /// <param name="testRun">The default state of the run option</param>
        /// <returns>One of the System.Windows.Forms.DialogResult values.</returns>
        internal static DialogResult EditExchangeObject(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject
            , CmdletCommand command, string listFilePath, bool testRun)
        {
            var form = new ExchangeObjectDialog5(userInteraction);
            try
            {
                form.currentRow = exchangeObject;
                form.executor = new PowerShellExecutor(listFilePath);

                if (form.executor.ClassBasedCsv)
                {
                    form.firstValueCheckBox.Enabled = BlobReader.ReadInt32(59056) != 0;
                    form.secondValueCheckBox.Enabled = BlobReader.ReadInt32(59060) != 0;
                }

                form.objectNameLabel.Text = exchangeObject.ExObjectName;
                form.objectNameLabel.Tag = exchangeObject;
                form.LoadFirstValue();
                form.LoadSecondValue();
                form.runCheckBox.Checked = (int)SettingsRegistry.GetCheckState(testRun, StringPool.ReadString(1836), StringPool.ReadString(19796)) == BlobReader.ReadInt32(59064);
                ExchangeTasksForm2.IsRunning = form.runCheckBox.Checked;

                DialogResult result = form.ShowDialog(owner);
                if (result == (DialogResult)BlobReader.ReadInt32(59068))
                {
                    if (!form.executor.ClassBasedCsv)
                    {
                        if (form.firstValueCheckBox.Checked)
                        {
                            if (form.firstValueTextBox.Text != string.Empty)
                            {
                                command.Parameters[StringPool.ReadString(13072)].CmdletParameterValue = string.Concat(form.firstValueTextBox.Text, form.firstUnitComboBox.Text);
                            }
                        }
                        else
                        {
                            command.Parameters[StringPool.ReadString(13072)].CmdletParameterValue = StringPool.ReadString(31752);
                        }

                        if (form.secondValueCheckBox.Checked)
                        {
                            if (form.secondValueTextBox.Text != string.Empty)
                            {
                                command.Parameters[StringPool.ReadString(13095)].CmdletParameterValue = string.Concat(form.secondValueTextBox.Text, form.secondUnitComboBox.Text);
                            }
                        }
                        else
                        {
                            command.Parameters[StringPool.ReadString(13095)].CmdletParameterValue = StringPool.ReadString(31752);
                        }
                    }
                }

                return result;
            }
            finally
            {
                if (form != null)
                {
                    ((IDisposable) form).Dispose();
                }
            }
        }

        private bool ValidateValues()
        {
            bool isValid = BlobReader.ReadInt32(59072) != 0;
            if (this.firstValueCheckBox.Checked
                && (string.IsNullOrEmpty(this.firstValueTextBox.Text) || string.IsNullOrEmpty(this.firstUnitComboBox.Text)))
            {
                isValid = BlobReader.ReadInt32(59076) != 0;
                this.firstErrorPictureBox.Visible = BlobReader.ReadInt32(59080) != 0;
            }
            else
            {
                this.firstErrorPictureBox.Visible = BlobReader.ReadInt32(59084) != 0;
            }

            if (this.secondValueCheckBox.Checked
                && (string.IsNullOrEmpty(this.secondValueTextBox.Text) || string.IsNullOrEmpty(this.secondUnitComboBox.Text)))
            {
                isValid = BlobReader.ReadInt32(59088) != 0;
                this.secondErrorPictureBox.Visible = BlobReader.ReadInt32(59092) != 0;
            }
            else
            {
                this.secondErrorPictureBox.Visible = BlobReader.ReadInt32(59096) != 0;
            }

            return isValid;
        }

        private void OnRunCheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = this.runCheckBox.Checked;
        }

        private void OnFirstValueCheckedChanged(object sender, EventArgs e)
        {
            this.firstUnitComboBox.SelectedIndex = BlobReader.ReadInt32(59116);
            this.firstValueTextBox.Enabled = this.firstValueCheckBox.Checked;
            this.firstUnitComboBox.Enabled = this.firstValueCheckBox.Checked;
            this.firstValueTextBox.Text = string.Empty;
        }

        private void OnSecondValueCheckedChanged(object sender, EventArgs e)
        {
            this.secondUnitComboBox.SelectedIndex = BlobReader.ReadInt32(59120);
            this.secondValueTextBox.Enabled = this.secondValueCheckBox.Checked;
            this.secondUnitComboBox.Enabled = this.secondValueCheckBox.Checked;
            this.secondValueTextBox.Text = string.Empty;
        }
    }
}
