using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
using System.Windows.Forms;
namespace App.Dialogs
{
    internal sealed partial class SettingsForm : System.Windows.Forms.Form
    {
        PowerShellExecutor powerShellExecutor;
        private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxScript;
        private Button buttonOk;
        private Button buttonCancel;
        private Button buttonBrowse;
        private Label labelPath;
        private Label labelName;
        private CheckBox checkBoxEnabled;
        private GroupBox groupBoxConnection;
        private GroupBox groupBoxOptions;
        private PictureBox pictureBoxHost;
        private ComboBox comboBoxServer;
        private RadioButton radioButtonOption1;
        private RadioButton radioButtonOption2;
        private RadioButton radioButtonOption3;
        private RadioButton radioButtonOption4;
        private RadioButton radioButtonOption5;
        private RadioButton radioButtonOption6;
        private RadioButton radioButtonOption7;
        private RadioButton radioButtonOption8;
        private RadioButton radioButtonOption9;
        private ComboBox comboBoxDatabase;
        private PictureBox pictureBoxDatabase;
        private MaskedTextBox maskedTextBoxDatabase;
        private PictureBox pictureBoxPort;
        private MaskedTextBox maskedTextBoxPort;
        private PictureBox pictureBoxUser;
        private PictureBox pictureBoxPassword;
        private MaskedTextBox maskedTextBoxPassword;
        private PictureBox pictureBoxTimeout;
        private MaskedTextBox maskedTextBoxTimeout;
        private RadioButton radioButtonOption10;
        private RadioButton radioButtonOption11;
        private PictureBox pictureBoxSchema;
        private ComboBox comboBoxSchema;
        private MaskedTextBox maskedTextBoxSchema;
        private PictureBox pictureBoxCharset;
        private ComboBox comboBoxCharset;
        private MaskedTextBox maskedTextBoxCharset;
        private PictureBox pictureBoxLocale;
        private ComboBox comboBoxLocale;
        private MaskedTextBox maskedTextBoxLocale;
        private PictureBox pictureBoxTheme;
        private ComboBox comboBoxTheme;
        private MaskedTextBox maskedTextBoxTheme;
        private RadioButton radioButtonOption12;
        private RadioButton radioButtonOption13;
        private Label labelTitle;
        private Label labelDescription;
        private PictureBox pictureBoxLogo;
        private ComboBox comboBoxProfile;
        /// <summary>
        /// Private constructor: callers pass the session key that selects the executor and scopes
        /// every search below, plus the interaction service kept for later prompts.
        /// </summary>
        private SettingsForm(
            string sessionKey,
            IUserInteraction userInteraction)
        {
            SingletonHolder003.Call(this, DefaultPoolHolder.Call());
            InitializeComponent();
            interaction = userInteraction;
            InstanceHolder1222.Invoke(this, SingletonHolder018.Invoke());
            // Both lists are emptied before either branch runs, so reopening the dialog never
            // stacks new entries on top of old ones.
            ExchangeHelpers.ClearComboBox(comboBoxServer);
            ExchangeHelpers.ClearComboBox(comboBoxProfile);
            var executor = TimerToken.Get(sessionKey);
            // When the executor check fails, the lists get placeholder search results and the
            // tenant-scoped database list, and the method returns early, so the stored-flag step
            // below is skipped.
            if (!KeenHarborSingleton.IsActive(executor))
            {
                ExchangeHelpers.FillComboBox(comboBoxServer, ExchangeHelpers.RunPowerShellSearch("Отсутствует", "Отсутствует", null, sessionKey), null);
                ExchangeHelpers.FillComboBox(comboBoxProfile, ExchangeHelpers.RunPowerShellSearch("Отсутствует", "Отсутствует", null, sessionKey), null);
                // An empty string is the fallback when no stored value exists, and that value is
                // passed as-is into the search on the next line.
                var tenant = Singleton41.Invoke("TenantId", "PowerShellSession", "");
                ExchangeHelpers.FillComboBox(comboBoxDatabase, ExchangeHelpers.RunPowerShellSearch("TenantId", tenant, null, sessionKey), null);
                return;
            }
            // Each list's state comes from a stored 32-bit value, where any non-zero value counts
            // as true; the two reads sit 4 bytes apart, one Int32 each.
            Singleton29.Invoke(comboBoxServer, BlobReader.ReadInt32(22200) != 0);
            Singleton29.Invoke(comboBoxProfile, BlobReader.ReadInt32(22204) != 0);
        }
    }
}
