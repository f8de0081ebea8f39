using System.ComponentModel;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
  internal sealed partial class LicenseDialog : Form
  {
    private string primaryText = Holder44.Call();
    private readonly IContainer components;
    private readonly IUserInteraction userInteraction;
    private string secondaryText = InstanceHolder1463.GetValue();
    private Panel headerPanel;
    private Label titleLabel;
    private Label subtitleLabel;
    private PictureBox logoPictureBox;
    private Panel firstPagePanel;
    private Button firstPageButton;
    private Label firstPageTitleLabel;
    private Label firstPageTextLabel;
    private Panel secondPagePanel;
    private Button secondPageOkButton;
    private Button secondPageCancelButton;
    private TextBox licenseKeyTextBox;
    private Label licenseKeyLabel;
    private Panel thirdPagePanel;
    private Button thirdPageButton;
    private Label thirdPageLabel;
    private Button activateButton;
    private Button buyButton;
    private Button trialButton;
    private Button closeButton;
    private TextBox detailsTextBox;
    private Label detailsLabel;
    private LinkLabel firstLinkLabel;
    private LinkLabel secondLinkLabel;
    private Label infoLabel1;
    private Label infoLabel2;
    private Label infoLabel3;
    private Label infoLabel4;
    private Label infoLabel5;
    private Label infoLabel6;
    private Label infoLabel7;
    private LinkLabel thirdLinkLabel;
    private Panel fourthPagePanel;
    private LinkLabel fourthLinkLabel;
    private Label fourthPageTitleLabel;
    private Label fourthPageTextLabel;
    private Button fourthPageButton;
    private Label statusLabel;
    private Label messageLabel;
    private Button backButton;
    private Button nextButton;
    private Label resultLabel;
    private Button retryButton;
    private Label errorLabel;
    private Button cancelButton;
    private StatusCodes.CodeSet03 currentStatus;
    private bool hasCompleted;
    private LicenseInfo licenseInfo;
    private Panel[] pagePanels;

    private LicenseDialog()
    {
      SingletonHolder003.Call(this, DefaultPoolHolder.Call());
      this.InitializeComponent();
    }

    internal LicenseDialog(
      LicenseInfo licenseInfo,
      IUserInteraction userInteraction)
      : this()
    {
      this.licenseInfo = licenseInfo;
      this.userInteraction = userInteraction;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        InstanceHolder146.Invoke(this.components);
      GildedJettySingleton.Call(this, disposing);
    }
  }
}
