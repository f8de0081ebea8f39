/*
 * Shows a modal dialog where the user picks one of six disconnect or move actions and returns the
 * choice as a CodeSet12 value. ShowExchangeTaskDialog builds the form and waits for it to close.
 * DialogLoad then enables each radio button according to its license feature state, read through
 * IsOptionAvailable. Each time a button is checked, RadioButtonCheckedChanged updates the
 * description, the picture and the selectedAction field. After OK, the static method copies
 * selectedAction to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms.Forms;
using LordeTro.Shared.Infrastructure.Extensions;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    internal sealed partial class ExchangeTaskDialog4 : Form
    {
        private readonly IExchangeTasksHost exchangeHost;
        private readonly IUserInteraction userInteraction;
        private readonly bool isCurrentLicenseA3;

        /// <summary>
        /// The constructor is private, so callers must go through ShowExchangeTaskDialog. The font
        /// is set before InitializeComponent so that font-based auto scaling works from the system
        /// message box font.
        /// </summary>
        private ExchangeTaskDialog4(IExchangeTasksHost host)
        {
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();

            exchangeHost = host;
            userInteraction = host.UserInteraction;
            // This flag is a substring match on the edition name and decides which feature table
            // IsOptionAvailable consults.
            isCurrentLicenseA3 = host.ProductInfo.EditionName.Contains("LicenseSku");
            LicenseManager.Instance.GetLicense();

            // The title names the product and its version.
            // ToString(2) keeps major and minor, so version 3.2.1 gives a title such as "Name
            // 3.2".
            ProductInfo plugin = exchangeHost.ProductInfo;
            Text = string.Format("{0} {1}", plugin.ProductName, plugin.Version.ToString(2));
        }

        internal static DialogResult ShowExchangeTaskDialog(IWin32Window owner, IExchangeTasksHost host, out StatusCodes.CodeSet12 selectedTask)
        {
            // The using block disposes the dialog after it is closed. This is safe because
            // selectedAction is read before the block ends.
            using (var dialog = new ExchangeTaskDialog4(host))
            {
                // The out value stays None for every result other than OK, so a cancelled dialog
                // never returns a stale selection.
                selectedTask = StatusCodes.CodeSet12.None;
                var dialogResult = dialog.ShowDialog(owner);

                if (dialogResult == DialogResult.OK)
                {
                    selectedTask = dialog.selectedAction;
                }

                return dialogResult;
            }
        }

        /// <summary>
        /// Returns true only for Available or Trial; any other feature state disables that option.
        /// The isCurrentLicenseA3 flag picks which license table is checked.
        /// </summary>
        private bool IsOptionAvailable(string optionKey)
        {
            FeatureState state = LicenseManager.Instance.GetFeatureState(isCurrentLicenseA3, "FeatureArea", optionKey);
            return state == FeatureState.Available || state == FeatureState.Trial;
        }

        #region EventHandlers

        /// <summary>
        /// Activate brings the dialog to the front when it opens.
        /// </summary>
        private void DialogLoad(object sender, EventArgs e)
        {
            Activate();

            disconnectAccountsOption.Enabled = IsOptionAvailable("DisconnectAccountsFeature");
            moveAccountsOption.Enabled = IsOptionAvailable("MoveAccountsFeature");
            disconnectAndHoldOption.Enabled = IsOptionAvailable("DisconnectAndHoldFeature");
            moveAndHoldOption.Enabled = IsOptionAvailable("MoveAndHoldFeature");
            disconnectAndRecoverOption.Enabled = IsOptionAvailable("DisconnectAndRecoverFeature");
            moveAndRecoverOption.Enabled = IsOptionAvailable("MoveAndRecoverFeature");

            // OK starts enabled only when the plain disconnect option is licensed. A later check
            // of any radio button enables it again.
            btn_ok.Enabled = disconnectAccountsOption.Enabled;
        }

        /// <summary>
        /// All six radio buttons share this handler, and it is chosen by control name, so renaming
        /// a control in the designer makes its case silently never match.
        /// </summary>
        private void RadioButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton selectedRadioButton = sender as RadioButton;
            if (null == selectedRadioButton)
            {
                return;
            }

            // OK is enabled on any checked change, including for a button that is being unchecked,
            // since the Checked guards come after this line.
            btn_ok.Enabled = true;
            switch (selectedRadioButton.Name)
            {
                case "moveAccountsOption":
                {
                    // CheckedChanged fires for both the button losing the check and the one
                    // gaining it. Switching from disconnect to move raises two events, and only
                    // the move one passes its guard and sets MoveAccounts.
                    if (!moveAccountsOption.Checked)
                    {
                        break;
                    }

                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAccountsOption_Description;
                    officePictureBox.Image = UiResources.move;
                    selectedAction = StatusCodes.CodeSet12.MoveAccounts;
                    break;
                }
                case "disconnectAccountsOption":
                {
                    if (!disconnectAccountsOption.Checked)
                    {
                        break;
                    }

                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskAsAdminDialog_disconnectAccountsOption_Description;
                    officePictureBox.Image = UiResources.disconnect;
                    selectedAction = StatusCodes.CodeSet12.DisconnectAccounts;
                    break;
                }
                case "disconnectAndHoldOption":
                {
                    if (!disconnectAndHoldOption.Checked)
                    {
                        break;
                    }

                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndHoldOption_Description;
                    officePictureBox.Image = UiResources.disconnect_and_hold;
                    selectedAction = StatusCodes.CodeSet12.DisconnectAndHold;
                    break;
                }
                case "disconnectAndRecoverOption":
                {
                    if (!disconnectAndRecoverOption.Checked)
                    {
                        break;
                    }

                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskAsAdminDialog_disconnectAndRecoverOption_Description;
                    officePictureBox.Image = UiResources.disconnect_and_recover;
                    selectedAction = StatusCodes.CodeSet12.DisconnectAndRecover;
                    break;
                }
                case "moveAndHoldOption":
                {
                    if (!moveAndHoldOption.Checked)
                    {
                        break;
                    }

                    // The move-and-hold option reuses the disconnect-and-hold picture but has its
                    // own description and action.
                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndHoldOption_Description;
                    officePictureBox.Image = UiResources.disconnect_and_hold;
                    selectedAction = StatusCodes.CodeSet12.MoveAndHold;
                    break;
                }
                case "moveAndRecoverOption":
                {
                    if (!moveAndRecoverOption.Checked)
                    {
                        break;
                    }

                    descriptionLabel.Text = UiResources.RemoveLinkedMailboxTaskWithMoveAsAdminDialog_disconnectAndRecoverOption_Description;
                    officePictureBox.Image = UiResources.move_and_recover;
                    selectedAction = StatusCodes.CodeSet12.MoveAndRecover;
                    break;
                }
            }
        }

        /// <summary>
        /// Opens the about form as a child of this dialog. Setting Cancel marks the help event as
        /// handled, so the form does not enter its built-in help-cursor mode.
        /// </summary>
        private void DialogHelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            AboutForm aboutForm = new AboutForm(exchangeHost.ProductInfo, userInteraction);
            DialogResult aboutFormResult = aboutForm.ShowDialog(this);
            e.Cancel = true;
        }

        /// <summary>
        /// Any close whose reason is not None, such as the user closing the window, is reported as
        /// Cancel. This means the caller receives None instead of the current selection.
        /// </summary>
        private void DialogClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.None)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// The help link opens a license information dialog for the same host, modal to this one;
        /// its result is not used.
        /// </summary>
        private void HelpLink_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LicenseInfoDialog helpForm = new LicenseInfoDialog(this.exchangeHost);
            DialogResult result = helpForm.ShowDialog(this);
        }

        #endregion EventHandlers
    }
}
