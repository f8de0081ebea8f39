/*
 * Shows a modal list of Exchange recipients fetched with Get-Recipient, runs Update-Recipient on
 * the selected rows, and can start an address-list update. ShowCmdletDialog builds the form,
 * checks the license and attaches the executor before showing it. The Shown event then loads the
 * list through RefreshList, and filter changes, Refresh, Apply and Execute reload it the same way.
 * Every command goes through ExecuteCmd, which runs it synchronously and fills the list through
 * ProcessData and UpdateItemCount. The stopRequested flag is set by Stop or by closing, and only
 * the Apply loop resets and reads it.
 */
namespace App.Dialogs
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Management.Automation;
    using System.Windows.Forms;
    using LordeTro.ExchangeTasks;
    using LordeTro.ExchangeTasks.Interfaces;

    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;
    using LordeTro.Shared.Infrastructure.Models;

    #endregion

    /// <summary>
    ///     Klasa formy do obs³ugi polecenia PowerShell.
    /// </summary>
    internal sealed partial class CmdletRunnerForm : Form
    {
        /// <summary>
        ///     Przerwanie dzia³ania cmd.
        /// </summary>
        private bool stopRequested;

        /// <summary>
        ///     Okresla czy polecenie ju¿ dzia³a.
        /// </summary>
        private bool isRunningCmdlet;

        /// <summary>
        ///     Instancja polecenia.
        /// </summary>
        private CmdletCommand currentCommand;

        /// <summary>
        ///     Wykonawca.
        /// </summary>
        private PowerShellExecutor executor;

        /// <summary>
        ///     The user interaction
        /// </summary>
        private readonly IUserInteraction userInteraction;

        #region Constructors

        /// <summary>
        ///     Konstruktor formy do przetwarzania poleceñ PowerShell.
        /// </summary>
        /// <param name="showExecute">Czy pokazaæ przycisk wykonania polecenia.</param>
        /// <param name="userInteraction">The user interaction.</param>
        private CmdletRunnerForm(bool showExecute, IUserInteraction userInteraction)
        {
            // Set before InitializeComponent so that the designer's font-based auto-scaling sizes
            // the layout against the system message-box font.
            this.Font = SystemFonts.MessageBoxFont;
            this.InitializeComponent();
            // ShowCmdletDialog passes the connection's IsExchangeOnline flag here, so the execute
            // button appears only for such connections.
            this.btnExecute.Visible = showExecute;
            this.userInteraction = userInteraction;
            var tt = new ToolTip();
            tt.SetToolTip(this.btnExecute, UiResources.MissingVersionT);
            // Selects "*", the first filter entry. This raises SelectedIndexChanged, but that
            // handler ignores it while the form is not yet visible, so no query runs before an
            // executor exists.
            this.cmbFilter.SelectedIndex = 0;
        }

        #endregion

        #region Methodes

        /// <summary>
        ///     Poka¿ modalnie dialog.
        /// </summary>
        /// <param name="owner">W³aœciciel okna-forma.</param>
        /// <param name="connectionPool">Instancja po³¹czenia.</param>
        /// <param name="userInteraction">The user interaction.</param>
        /// <returns>Obiekt <see cref="DialogResult" />.</returns>
        internal static DialogResult ShowCmdletDialog(IWin32Window owner, IExchangeConnection connectionPool, IUserInteraction userInteraction)
        {
            // The using block disposes the form on every path, including the early Cancel return
            // when the license is not activated.
            using (var frm = new CmdletRunnerForm(connectionPool.IsExchangeOnline, userInteraction))
            {
                if (LicenseManager.Instance.GetLicense().LicenseStatus != LicenseInfo.Status.Activated)
                {
                    return DialogResult.Cancel;
                }

                // Must be assigned before ShowDialog, because the Shown event immediately calls
                // RefreshList, which runs commands through this executor.
                frm.executor = new PowerShellExecutor(connectionPool.Id);
                return frm.ShowDialog(owner);
            }
        }

        /// <summary>
        ///     Process data.
        /// </summary>
        /// <param name="psObjects">Zbiór obiektów powrotnych.</param>
        private void ProcessData(IEnumerable<PSObject> psObjects)
        {
            // When the executor reports errors, they are joined one per line into a single
            // warning, and this call adds no rows.
            if (this.executor.Errors != null)
            {
                var error = string.Empty;
                foreach (var o in this.executor.Errors)
                {
                    error = error + o + Environment.NewLine;
                }

                this.userInteraction.ShowMessage(null, string.Format(UiResources.CmdletErrors, error), EventSeverity.Warning, false);
                this.isRunningCmdlet = false;
                return;
            }

            foreach (var psObject in psObjects)
            {
                var item = new ListViewItem();

                // Each column falls back to the DisplayNameUnknow text when its property value is
                // null. For example, a recipient with no Description shows that placeholder in the
                // third column.
                item.Text = psObject.Properties["Name"].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties["Name"].Value.ToString();

                item.SubItems.Add(psObject.Properties["Identity"].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties["Identity"].Value.ToString());

                item.SubItems.Add(psObject.Properties["Description"].Value == null ? UiResources.DisplayNameUnknow : psObject.Properties["Description"].Value.ToString());

                // The Guid kept in Tag is what btnDetails_Click and btnApply_Click later pass on
                // as the recipient's identity.
                item.Tag = psObject.Properties["Guid"].Value;
                item.ImageIndex = 0;

                this.lvwData.Items.Add(item);
                this.lbInfo.Text = string.Format(UiResources.ItemsCount, this.lvwData.Items.Count);
            }
        }

        /// <summary>
        ///     Aktualizuje liczbê elementów na liœcie.
        /// </summary>
        /// <param name="psObjects">Zbiór obiektów powrotnych.</param>
        private void UpdateItemCount(ICollection<PSObject> psObjects)
        {
            // Counts the rows in the list rather than the objects passed in. After an empty result
            // the label therefore still shows 0, even though the ProcessData loop never ran.
            this.lbInfo.Text = string.Format(UiResources.ItemsCount, this.lvwData.Items.Count);
        }

        /// <summary>
        ///     Wykonaj polecenie.
        /// </summary>
        /// <param name="cmd">Polecenie.</param>
        private void ExecuteCmd(CmdletCommand cmd)
        {
            try
            {
                // Stays set only for the synchronous Execute call. The finally block clears it
                // whether the command succeeds, reports errors or throws.
                this.isRunningCmdlet = true;

                var res = this.executor.Execute(cmd, false);
                this.ProcessData(res);
                this.UpdateItemCount(res);
            }
            catch (Exception e)
            {
                // Exceptions thrown by Execute or while ProcessData builds rows land here. Rows
                // added before the failure stay in the list.
                this.userInteraction.ShowException("Błąd wykonania polecenia PowerShell.", e, EventSeverity.Error);
            }
            finally
            {
                this.isRunningCmdlet = false;
            }
        }

        /// <summary>
        ///     Odœwie¿ listê elementów.
        /// </summary>
        /// <param name="sender">Kontrollka inicjuj¹ca.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void RefreshList(object sender, EventArgs e)
        {
            // Stop sits outside groupBox1, so it stays clickable while the group holding the list
            // and its buttons is disabled.
            this.btnStop.Enabled = true;
            this.btnApply.Enabled = false;
            this.groupBox1.Enabled = false;
            this.lbStatus.Text = UiResources.LoadingData;
            this.lbStatus.Visible = true;
            // Repaints the status label now, because the command that follows blocks the UI thread
            // until it finishes.
            this.lbStatus.Refresh();
            this.lvwData.Items.Clear();

            // Each refresh builds a new Get-Recipient command. Choosing SharedMailbox, for
            // example, sets RecipientTypeDetails to "SharedMailbox", while the FilterAll entry
            // leaves the parameter unset.
            this.currentCommand = CmdletCommandFactory.Invoke(string.Empty, "Get-Recipient", "Get-Recipient", ExchangeVersions.Office365);
            if (this.cmbFilter.Text != UiResources.FilterAll)
            {
                this.currentCommand.Parameters["RecipientTypeDetails"].CmdletParameterValue = this.cmbFilter.Text;
            }

            this.ExecuteCmd(this.currentCommand);
            while (this.isRunningCmdlet)
            {
                Application.DoEvents();
            }

            // Columns are resized to fit their content only when rows came back, so an empty
            // result keeps the previous widths.
            if (this.lvwData.Items.Count > 0)
            {
                this.lvwData.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                this.lvwData.Columns[1].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                this.lvwData.Columns[2].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
            }

            this.groupBox1.Enabled = true;
            // Details stays off because the list was cleared and has no selection. Apply is
            // re-enabled only by the selection handler.
            this.btnDetails.Enabled = false;
            this.lbStatus.Visible = false;
            this.btnStop.Enabled = false;
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against the change made in the constructor, which happens before the form is
            // shown.
            if (this.Visible)
            {
                this.RefreshList(this, e);
            }
        }

        private void dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Raises the stop flag so that an Apply loop still running through
            // Application.DoEvents breaks after its current item.
            this.btnStop_Click(this, null);
            // Closing through the title bar or by the system returns OK. A close caused by setting
            // DialogResult, as the Cancel button does, reports CloseReason.None and keeps its own
            // result.
            if (e.CloseReason != CloseReason.None)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void dialog_Shown(object sender, EventArgs e)
        {
            this.RefreshList(this, e);
        }

        /// <summary>
        ///     Przerwij przetwarzanie.
        /// </summary>
        /// <param name="sender">Kontrollka inicjuj¹ca.</param>
        /// <param name="e">Parametry zdarzenia.</param>
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Only sets the flag. The Apply loop checks it between items, so the command in
            // progress runs to completion.
            this.stopRequested = true;
        }

        private void lvwData_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvwData.SelectedItems.Count > 0)
            {
                this.btnApply.Enabled = true;
                // Apply works on any number of selected rows, while Details needs exactly one.
                this.btnDetails.Enabled = this.lvwData.SelectedItems.Count == 1;
                return;
            }

            this.btnApply.Enabled = false;
            this.btnDetails.Enabled = false;
        }

        private void lvwData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double-click with no row selected closes the dialog with OK. Otherwise it opens
            // details, which btnDetails_Click does only for a single selection.
            if (this.lvwData.SelectedItems.Count <= 0)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }

            this.btnDetails_Click(this, null);
        }

        private void btnDetails_Click(object sender, EventArgs e)
        {
            if (this.lvwData.SelectedItems.Count == 1)
            {
                // Passes the row's name and its Guid, and shares this form's executor and user
                // interaction with the details dialog.
                CmdletDialog2.ShowCmdletDialog(this, this.lvwData.SelectedItems[0].Text, this.lvwData.SelectedItems[0].Tag.ToString(), this.executor, this.userInteraction);
            }
        }

        /// <summary>
        ///     Process things one by one.
        /// </summary>
        /// <param name="sender">Kontrolka wysy³laj¹ca.</param>
        /// <param name="e">Argumenty zdarzenia.</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (this.lvwData.SelectedItems.Count <= 0)
            {
                return;
            }

            // Reset here so a Stop pressed during an earlier run does not end this run at once.
            this.stopRequested = false;
            this.btnStop.Enabled = true;
            this.groupBox1.Enabled = false;
            this.lbStatus.Text = UiResources.ProcessingData;
            this.lbStatus.Visible = true;
            this.lbStatus.Refresh();

            // Runs one Update-Recipient per selected row, keyed by its Guid. With three rows
            // selected and Stop pressed during the first command, the loop breaks after that first
            // command.
            foreach (ListViewItem item in this.lvwData.SelectedItems)
            {
                this.currentCommand = CmdletCommandFactory.Invoke(item.Tag.ToString(), "Update-Recipient", "Update-Recipient", ExchangeVersions.Office365);
                this.ExecuteCmd(this.currentCommand);
                // ExecuteCmd runs synchronously, so messages such as a Stop click are pumped here.
                Application.DoEvents();
                while (this.isRunningCmdlet)
                {
                    Application.DoEvents();
                }

                if (this.stopRequested)
                {
                    break;
                }
            }

            // Reloading clears the selection and shows the recipients as they are after the
            // updates, including when the loop stopped early.
            this.RefreshList(this, e);
        }

        private void dialog_Load(object sender, EventArgs e)
        {
            // Centers the form on its owner, in addition to the designer's CenterParent start
            // position.
            this.CenterToParent();
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Runs the address-list update and then reloads the list. Any failure is reported
            // through ExecuteCmd like the other commands.
            this.currentCommand = CmdletCommandFactory.Invoke(string.Empty, "Update-AddressList", "Update-GlobalAddressList", ExchangeVersions.Office365);
            this.ExecuteCmd(this.currentCommand);
            this.RefreshList(this, e);
        }

        #endregion
    }
}
