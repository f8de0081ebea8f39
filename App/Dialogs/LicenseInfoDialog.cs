/*
 * Shows product and license details and lets the user choose four confirmation flags held in the
 * shared UISettings singleton. The constructor reloads those settings and reads four policies from
 * SettingsRegistry. A policy other than -1 overrides the stored flag and locks its checkbox. The
 * OK handler copies every checkbox state back to UISettings and saves. The links and the logo pass
 * the user to the host's IUserInteraction for the license status, a web page or a license prompt.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace App.Dialogs
{
  internal sealed partial class LicenseInfoDialog : System.Windows.Forms.Form
  {
    #region Fields

    private readonly LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost exchangeHost;
    private readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;
    private readonly bool _noChange;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the
    /// <see cref="App.Dialogs.LicenseInfoDialog"/> class. 
    /// </summary>
    public LicenseInfoDialog(LordeTro.ExchangeTasks.Interfaces.IExchangeTasksHost exchangeTasksHost)
    {
      // The font is set before InitializeComponent so that AutoScaleMode.Font scales the layout,
      // designed at 6x13 units per character, against the message box font.
      this.Font = SystemFonts.MessageBoxFont;
      this.InitializeComponent();

      this.exchangeHost = exchangeTasksHost;
      this.userInteraction = this.exchangeHost.UserInteraction;

      // This flag is passed as the first argument to every SettingsRegistry.GetValue call below.
      this._noChange = this.exchangeHost.ProductInfo.EditionName.Contains("Only");

      // Reloading first makes the stored values the base that the policies then override;
      // OkButton_Click later saves the result.
      Domain.Settings.UISettings.Instance().Reload();

      LicenseManager.Instance.GetLicense();

      this.LabelVersion.Text = String.Format(
        "{0} {1} ({2})",
        this.exchangeHost.ProductInfo.ProductName,
        this.exchangeHost.ProductInfo.EditionName,
        this.exchangeHost.ProductInfo.Version.ToString(2));

      this.Text = String.Format(
        "{0} {1}",
        this.exchangeHost.ProductInfo.ProductName,
        this.exchangeHost.ProductInfo.Version.ToString(2));

      // Each value is cast to int. For example, a ping policy of 0 sets ConfirmPing to false,
      // leaves the box unchecked and disables it. A policy of 1 forces it true and checked. A
      // policy of -1 keeps the stored value and leaves the box editable.
      int pingPolicy = (int)SettingsRegistry.GetValue(this._noChange, "Confirmations", "Ping");
      int dumpPolicy = (int)SettingsRegistry.GetValue(this._noChange, "Confirmations", "Dump");
      int whoAmIPolicy = (int)SettingsRegistry.GetValue(this._noChange, "Confirmations", "WhoAmI");
      int sendMessagePolicy = (int)SettingsRegistry.GetValue(this._noChange, "Confirmations", "SendMessage");

      if (pingPolicy != -1)
      {
        Domain.Settings.UISettings.Instance().ConfirmPing = pingPolicy == 1;
      }

      if (dumpPolicy != -1)
      {
        Domain.Settings.UISettings.Instance().ConfirmDump = dumpPolicy == 1;
      }

      if (whoAmIPolicy != -1)
      {
        Domain.Settings.UISettings.Instance().ConfirmWhoAmI = whoAmIPolicy == 1;
      }

      if (sendMessagePolicy != -1)
      {
        Domain.Settings.UISettings.Instance().ConfirmSendMessage = sendMessagePolicy == 1;
      }

      this.CheckBoxPing.Checked = Domain.Settings.UISettings.Instance().ConfirmPing;
      this.CheckBoxDump.Checked = Domain.Settings.UISettings.Instance().ConfirmDump;
      this.CheckBoxWhoAmI.Checked = Domain.Settings.UISettings.Instance().ConfirmWhoAmI;
      this.CheckBoxSendMessage.Checked = Domain.Settings.UISettings.Instance().ConfirmSendMessage;

      // A locked box still keeps its forced value, and OK writes that value back unchanged.
      this.CheckBoxPing.Enabled = pingPolicy == -1;
      this.CheckBoxDump.Enabled = dumpPolicy == -1;
      this.CheckBoxWhoAmI.Enabled = whoAmIPolicy == -1;
      this.CheckBoxSendMessage.Enabled = sendMessagePolicy == -1;
    }

    #endregion

    #region Event Handling

    private void LinkLabelLicensedTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        this.userInteraction.ShowMessage(null, LicenseManager.Instance.GetLicense().DetailedLicenseStatus, LordeTro.Shared.Infrastructure.EventSeverity.Information);
    }

    private void LinkLabelAccountName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // The link stays disabled, drawn in its gray DisabledLinkColor, until ShowUrl returns.
      this.LinkLabelAccountName.Enabled = false;
      this.userInteraction.ShowUrl(UiResources.COMPANY_WEB);
      this.LinkLabelAccountName.Enabled = true;
    }

    private void PictureBoxLogo_Click(object sender, EventArgs e)
    {
      LicenseManager.Instance.PromptForLicense(true, this.userInteraction);
    }

    private void LicenseInfoDialog_Load(object sender, EventArgs e)
    {
      this.Activate();
      // A new ToolTip is created on each load, and AutoPopDelay keeps it visible for 10000 ms.
      System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
      toolTip.AutoPopDelay = 10000;
      toolTip.SetToolTip(this.PictureBoxLogo, "Please purchase LordeTro Online here ... ...");
    }

    private bool ConfirmPictureBoxStore_Click()
    {
      return true;
    }

    /// <summary>
    /// OkButton's DialogResult is OK, so the form closes with OK after this handler saves the
    /// settings.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e)
    {
      if (!this.ConfirmPictureBoxStore_Click())
      {
        this.DialogResult = DialogResult.Yes;
        return;
      }

      Domain.Settings.UISettings.Instance().ConfirmPing =
        this.CheckBoxPing.Checked;

      Domain.Settings.UISettings.Instance().ConfirmDump =
        this.CheckBoxDump.Checked;

      Domain.Settings.UISettings.Instance().ConfirmWhoAmI =
        this.CheckBoxWhoAmI.Checked;

      Domain.Settings.UISettings.Instance().ConfirmSendMessage =
        this.CheckBoxSendMessage.Checked;

      Domain.Settings.UISettings.Instance().Save();
    }

    #endregion
  }
}
