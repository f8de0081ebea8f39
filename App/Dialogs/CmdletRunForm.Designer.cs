using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;



namespace App.Dialogs
{
  internal sealed partial class CmdletRunForm : System.Windows.Forms.Form
  {
    private LordeTro.Shared.Domain.PowerShell.CmdletCommand cmdletCommand;
    private string scriptText;
    private LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;
    private System.Collections.Generic.List<string> exchangeVersions;
    private readonly bool allowEdit;

    private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.Label subtitleLabel;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.CheckBox enableProxyCheckBox;
    private System.Windows.Forms.TextBox confirmPasswordTextBox;
    private System.Windows.Forms.Label proxyAddressLabel;
    private System.Windows.Forms.ComboBox domainComboBox;
    private System.Windows.Forms.TextBox identityTextBox;
    private System.Windows.Forms.Label pathLabel;
    private System.Windows.Forms.TextBox nameTextBox;
    private System.Windows.Forms.TextBox nameBox;
    private System.Windows.Forms.TextBox domainBox;
    private System.Windows.Forms.TextBox extensionBox;
    private System.Windows.Forms.Label userNameLabel;
    private System.Windows.Forms.Label passwordLabel;
    private System.Windows.Forms.Label domainLabel;
    private System.Windows.Forms.Label portLabel;
    private System.Windows.Forms.PictureBox logoPicture;
    private System.Windows.Forms.PictureBox helpPicture;
    private System.Windows.Forms.PictureBox usernameErrorIcon;
    private System.Windows.Forms.PictureBox infoPicture;
    private System.Windows.Forms.Label languageLabel;
    private System.Windows.Forms.PictureBox domainErrorIcon;
    private System.Windows.Forms.Label regionLabel;
    private System.Windows.Forms.ComboBox regionCombo;
    private System.Windows.Forms.Label statusLabel;
    private System.Windows.Forms.GroupBox modeGroup;
    private System.Windows.Forms.RadioButton fullModeRadio;
    private System.Windows.Forms.RadioButton includeRadioButton;
    private System.Windows.Forms.RadioButton excludeRadioButton;
    private System.Windows.Forms.CheckBox autoStartCheckBox;
    private System.Windows.Forms.PictureBox pathErrorIcon;
    private System.Windows.Forms.TextBox dateBox;
    private System.Windows.Forms.Label timeoutLabel;
    private System.Windows.Forms.PictureBox serverPicture;
    private System.Windows.Forms.ComboBox formatCombo;
    private System.Windows.Forms.TextBox filterBox;
    private System.Windows.Forms.Label serverLabel;
    private System.Windows.Forms.PictureBox errorIcon;
    private System.Windows.Forms.ComboBox authCombo;
    private System.Windows.Forms.PictureBox authPicture;
    private System.Windows.Forms.TextBox descriptionTextBox;
    private System.Windows.Forms.Label logPathLabel;
    private System.Windows.Forms.CheckBox enabledCheck;
    private System.Windows.Forms.CheckBox compressCheckBox;
    private System.Windows.Forms.ComboBox keyCombo;
    private System.Windows.Forms.Label languageNameLabel;
    private System.Windows.Forms.CheckBox enableCheck;
    private System.Windows.Forms.Label advancedLabel;
    private System.Windows.Forms.RadioButton allRadioButton;
    private System.Windows.Forms.CheckBox activeCheck;
    private System.Windows.Forms.PictureBox infoIcon;
    private System.Windows.Forms.ComboBox groupComboBox;
    private System.Windows.Forms.Panel contentPanel;

    private CmdletRunForm(string script, bool canEdit, LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction interaction)
    {
      SingletonHolder003.Call(this, DefaultPoolHolder.Call());
      InitializeComponent();
      userInteraction = interaction;
      allowEdit = canEdit;
      InstanceHolder1222.Invoke(titleLabel, "");
      ExchangeHelpers.ClearComboBox(domainComboBox);
      ExchangeHelpers.ClearComboBox(keyCombo);
      ExchangeHelpers.ClearComboBox(regionCombo);
      ExchangeHelpers.ClearComboBox(formatCombo);
      ExchangeHelpers.ClearComboBox(authCombo);
      exchangeVersions = new System.Collections.Generic.List<string>();
      scriptText = script;
      executor = TimerToken.Get(script);
      ExchangeHelpers.PopulateComboBoxFromPowerShell(domainComboBox, KeenHarborSingleton.IsActive(executor), script);
      ExchangeHelpers.FillComboBox(keyCombo, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(41124), StringPool.ReadString(41124), null, script), exchangeVersions);
      if ((int)
InstanceHolder1292.Invoke(canEdit, StringPool.ReadString(1836), StringPool.ReadString(48826)) == BlobReader.ReadInt32(41256))
      {
        InstanceHolder056.Invoke(enableCheck, BlobReader.ReadInt32(41260) != 0);
        Singleton29.Invoke(enableCheck, BlobReader.ReadInt32(41264) != 0);
        Singleton29.Invoke(keyCombo, BlobReader.ReadInt32(41268) != 0);
        Singleton29.Invoke(regionCombo, BlobReader.ReadInt32(41272) != 0);
      }
      ExchangeHelpers.FillComboBox(formatCombo, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(47802), StringPool.ReadString(47802), SharedHolder132.Invoke(
InstanceHolder1073.InvokeStatic()), script), null);
      ExchangeHelpers.FillComboBox(groupComboBox, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(46862), StringPool.ReadString(46862), SharedHolder132.Invoke(
InstanceHolder1073.InvokeStatic()), script), null);
      ExchangeHelpers.FillComboBox(authCombo, ExchangeHelpers.RunPowerShellSearch(StringPool.ReadString(42312), StringPool.ReadString(42312), null, script), null);
      if ((int)
InstanceHolder1292.Invoke(canEdit, StringPool.ReadString(1836), StringPool.ReadString(1853)) == BlobReader.ReadInt32(41276))
      {
        InstanceHolder056.Invoke(enableProxyCheckBox, BlobReader.ReadInt32(41280) != 0);
        Singleton29.Invoke(enableProxyCheckBox, BlobReader.ReadInt32(41284) != 0);
      }
      Singleton29.Invoke(activeCheck, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(47642)) == BlobReader.ReadInt32(41288) ? BlobReader.ReadInt32(41296) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(47642)) != BlobReader.ReadInt32(41292) ? 0 : 1)) != 0);
      Singleton29.Invoke(
enabledCheck, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(47695)) == BlobReader.ReadInt32(41300) ? BlobReader.ReadInt32(41308) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(47695)) != BlobReader.ReadInt32(41304) ? 0 : 1)) != 0);
      Singleton29.Invoke(
compressCheckBox, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(41342)) == BlobReader.ReadInt32(41312) ? BlobReader.ReadInt32(41320) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(1836),  
StringPool.ReadString(41342)) != BlobReader.ReadInt32(41316) ? 0 : 1)) != 0);
      Singleton29.Invoke(
fullModeRadio, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(10796)) == BlobReader.ReadInt32(41324) ? BlobReader.ReadInt32(41332) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(10796)) != BlobReader.ReadInt32(41328) ? 0 : 1)) != 0);
      Singleton29.Invoke(
excludeRadioButton, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1024)) == BlobReader.ReadInt32(41336) ? BlobReader.ReadInt32(41344) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1024)) != BlobReader.ReadInt32(41340) ? 0 : 1)) != 0);
      Singleton29.Invoke(
includeRadioButton, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1049)) == BlobReader.ReadInt32(41348) ? BlobReader.ReadInt32(41356) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1049)) != BlobReader.ReadInt32(41352) ? 0 : 1)) != 0);
      Singleton29.Invoke(
allRadioButton, ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1084)) == BlobReader.ReadInt32(41360) ? BlobReader.ReadInt32(41368) : ((int) 
InstanceHolder1292.Invoke(canEdit,  
StringPool.ReadString(999),  
StringPool.ReadString(1084)) != BlobReader.ReadInt32(41364) ? 0 : 1)) != 0);
      if (!SingletonHolder0610.IsEnabled(fullModeRadio))
      {
        Singleton04.Apply(fullModeRadio, BlobReader.ReadInt32(41372) != 0);
        if (SingletonHolder0610.IsEnabled(excludeRadioButton))
        {
          Singleton04.Apply(excludeRadioButton, BlobReader.ReadInt32(41376) != 0);
        }
        else
        {
          if (SingletonHolder0610.IsEnabled(includeRadioButton))
          {
            Singleton04.Apply(includeRadioButton, BlobReader.ReadInt32(41380) != 0);
          }
          else
          {
            if (!SingletonHolder0610.IsEnabled(allRadioButton))
            {
              return;
            }
            Singleton04.Apply(allRadioButton, BlobReader.ReadInt32(41384) != 0);
          }
        }
      }
    }

    /// <summary>
    /// The form's controls in a plain layout: the inputs one under the other in contentPanel,
    /// each with its caption and the icon that flags it, then the buttons and the status line.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      titleLabel = new Label { Text = "Title", AutoSize = true, Location = new System.Drawing.Point(8, 8) };
      subtitleLabel = new Label { Text = "Subtitle", AutoSize = true, Location = new System.Drawing.Point(8, 28) };
      logoPicture = new PictureBox { Location = new System.Drawing.Point(460, 8), Size = new System.Drawing.Size(32, 32) };
      okButton = new Button { Text = "OK" };
      cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
      statusLabel = new Label { Text = "Status", AutoSize = true, Visible = false };
      contentPanel = new Panel { Location = new System.Drawing.Point(0, 52), AutoScroll = true };
      extensionBox = new TextBox();
      filterBox = new TextBox();
      domainBox = new TextBox();
      nameBox = new TextBox();
      nameTextBox = new TextBox();
      domainComboBox = new ComboBox();
      descriptionTextBox = new TextBox();
      dateBox = new TextBox();
      identityTextBox = new TextBox { UseSystemPasswordChar = true };
      confirmPasswordTextBox = new TextBox { UseSystemPasswordChar = true };
      enableProxyCheckBox = new CheckBox { Text = "Enable proxy", AutoSize = true };
      autoStartCheckBox = new CheckBox { Text = "Auto start", AutoSize = true };
      keyCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      enableCheck = new CheckBox { Text = "Enable", AutoSize = true };
      regionCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      modeGroup = new GroupBox { Text = "Mode" };
      fullModeRadio = new RadioButton { Text = "Full mode", AutoSize = true, Checked = true, Location = new System.Drawing.Point(8, 18) };
      includeRadioButton = new RadioButton { Text = "Include", AutoSize = true, Location = new System.Drawing.Point(8, 40) };
      excludeRadioButton = new RadioButton { Text = "Exclude", AutoSize = true, Location = new System.Drawing.Point(8, 62) };
      allRadioButton = new RadioButton { Text = "All", AutoSize = true, Location = new System.Drawing.Point(8, 84) };
      enabledCheck = new CheckBox { Text = "Enabled", AutoSize = true };
      formatCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      activeCheck = new CheckBox { Text = "Active", AutoSize = true };
      groupComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      compressCheckBox = new CheckBox { Text = "Compress", AutoSize = true };
      authCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
      proxyAddressLabel = new Label { Text = "Proxy address" };
      pathLabel = new Label { Text = "Path" };
      userNameLabel = new Label { Text = "User name" };
      passwordLabel = new Label { Text = "Password" };
      domainLabel = new Label { Text = "Domain" };
      portLabel = new Label { Text = "Port" };
      languageLabel = new Label { Text = "Language" };
      regionLabel = new Label { Text = "Region" };
      timeoutLabel = new Label { Text = "Timeout" };
      serverLabel = new Label { Text = "Server" };
      logPathLabel = new Label { Text = "Log path" };
      languageNameLabel = new Label { Text = "Language name" };
      advancedLabel = new Label { Text = "Advanced" };
      infoPicture = new PictureBox();
      authPicture = new PictureBox();
      pathErrorIcon = new PictureBox();
      usernameErrorIcon = new PictureBox();
      domainErrorIcon = new PictureBox();
      helpPicture = new PictureBox();
      serverPicture = new PictureBox();
      infoIcon = new PictureBox();
      errorIcon = new PictureBox();
      modeGroup.Controls.AddRange(new Control[] { fullModeRadio, includeRadioButton, excludeRadioButton, allRadioButton });

      int top = 4;
      void Row(Control caption, Control input, PictureBox icon)
      {
        if (caption != null)
        {
          caption.Location = new System.Drawing.Point(8, top + 3);
          caption.Size = new System.Drawing.Size(150, 20);
          contentPanel.Controls.Add(caption);
        }
        input.Location = new System.Drawing.Point(caption != null ? 160 : 8, top);
        if (!(input is CheckBox))
        {
          input.Width = caption != null ? 300 : 452;
        }
        contentPanel.Controls.Add(input);
        if (icon != null)
        {
          icon.Image = UiResources.WarningIcon;
          icon.SizeMode = PictureBoxSizeMode.Zoom;
          icon.Location = new System.Drawing.Point(464, top + 2);
          icon.Size = new System.Drawing.Size(16, 16);
          icon.Visible = false;
          contentPanel.Controls.Add(icon);
        }
        top += input.Height + 6;
      }
      Row(proxyAddressLabel, extensionBox, null);
      Row(pathLabel, filterBox, null);
      Row(userNameLabel, domainBox, null);
      Row(passwordLabel, nameBox, infoPicture);
      Row(domainLabel, nameTextBox, usernameErrorIcon);
      Row(portLabel, domainComboBox, null);
      Row(languageLabel, descriptionTextBox, authPicture);
      Row(regionLabel, dateBox, pathErrorIcon);
      Row(timeoutLabel, identityTextBox, null);
      Row(serverLabel, confirmPasswordTextBox, helpPicture);
      Row(null, enableProxyCheckBox, null);
      Row(null, autoStartCheckBox, null);
      Row(logPathLabel, keyCombo, null);
      Row(null, enableCheck, null);
      Row(languageNameLabel, regionCombo, domainErrorIcon);
      modeGroup.Height = 110;
      Row(null, modeGroup, null);
      Row(null, enabledCheck, null);
      Row(advancedLabel, formatCombo, serverPicture);
      Row(null, activeCheck, null);
      Row(null, groupComboBox, infoIcon);
      Row(null, compressCheckBox, null);
      Row(null, authCombo, errorIcon);
      contentPanel.Size = new System.Drawing.Size(500, top);

      statusLabel.Location = new System.Drawing.Point(8, contentPanel.Bottom + 10);
      okButton.Location = new System.Drawing.Point(336, contentPanel.Bottom + 6);
      cancelButton.Location = new System.Drawing.Point(418, contentPanel.Bottom + 6);
      okButton.Click += HandleRunClick;
      extensionBox.Leave += OnRecipientChanged;
      domainBox.Leave += OnServerChanged;
      filterBox.Leave += ValidateInputs;
      autoStartCheckBox.CheckedChanged += UpdateOutputPreview;
      nameBox.Leave += LoadFileDetails;
      descriptionTextBox.Validated += ResetResultBox;
      dateBox.Validated += ResetDateBox;
      enabledCheck.CheckedChanged += ApplyFormatSelection;
      activeCheck.CheckedChanged += ApplyTypeSelection;
      compressCheckBox.CheckedChanged += ApplySizeSelection;
      keyCombo.SelectedIndexChanged += OnKeyComboChanged;
      enableCheck.CheckedChanged += OnEnableToggled;
      foreach (TextBox textBox in new[] { extensionBox, filterBox, domainBox, nameBox, nameTextBox, descriptionTextBox, dateBox, identityTextBox, confirmPasswordTextBox })
      {
        textBox.Enter += SelectTextOnEnter;
      }

      AcceptButton = okButton;
      CancelButton = cancelButton;
      ClientSize = new System.Drawing.Size(500, okButton.Bottom + 10);
      Controls.AddRange(new Control[] { titleLabel, subtitleLabel, logoPicture, contentPanel, statusLabel, okButton, cancelButton });
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Cmdlet run";
      FormClosing += HandleFormClosing;
      Shown += OnFormShown;
    }
  }
}
