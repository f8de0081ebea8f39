/*
 * Shows a modal dialog that runs a PowerShell cmdlet as soon as it loads and fills its labels from
 * the returned objects. ShowExecutionDialog checks the license, gives the dialog its executor, and
 * stores the command name in the group box Tag. When the form loads, OnRunClick builds the command
 * from that Tag and runs it through ExecuteCommand. DisplayResults then either reports the
 * executor's errors through userInteraction or copies the result properties into the labels.
 */
namespace App.Dialogs
{
    sealed partial class PowerShellRunnerForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Receives the warning with executor errors and the error dialog for exceptions thrown
        /// while running the command.
        /// </summary>
        readonly LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction;

        /// <summary>
        /// Polled by the DoEvents loop in OnRunClick; ExecuteCommand sets it to false before
        /// executing and again in its finally block.
        /// </summary>
        bool isRunningCmdlet;
        LordeTro.Shared.Domain.PowerShell.CmdletCommand currentCommand;
        /// <summary>
        /// Assigned by ShowExecutionDialog before ShowDialog; it must be set by then because
        /// OnFormLoad runs the command immediately.
        /// </summary>
        LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor;

        /// <summary>
        /// Private, so the dialog is built through ShowExecutionDialog, which also supplies the
        /// executor and Tag that loading relies on.
        /// </summary>
        private PowerShellRunnerForm(LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction) 
        {
            this.Icon = ApplicationIcon.Get();

            InitializeComponent();

            this.userInteraction = userInteraction;
        }

        internal static System.Windows.Forms.DialogResult ShowExecutionDialog(
            System.Windows.Forms.IWin32Window owner,
            string commandName,
            string displayName,
			LordeTro.Shared.Domain.PowerShell.PowerShellExecutor executor,
			LordeTro.Shared.Infrastructure.Interfaces.IUserInteraction userInteraction)
        {
            using (PowerShellRunnerForm dialog = new PowerShellRunnerForm(userInteraction))
            {
                // The check sits inside the using block, so the form is still disposed when it
                // returns Cancel without showing anything.
                if (LicenseManager.Instance.GetLicense().LicenseStatus
                    != LordeTro.Shared.Infrastructure.Models.LicenseInfo.Status.Activated)
                    return System.Windows.Forms.DialogResult.Cancel;

                dialog.executor = executor;

                dialog.detailsGroupBox.Text = string.Format(
                    LordeTro.Shared.Domain.Texts.Action.Clean, displayName);
                // OnRunClick reads this with ToString, so a null commandName would throw there.
                dialog.detailsGroupBox.Tag = commandName;

                return dialog.ShowDialog(owner);
            }
        }

        void DisplayResults(System.Collections.Generic.ICollection<System.Management.Automation.PSObject> results)
        {
            // When Errors is non-null, each entry is appended with "; ", e.g. two errors a and b
            // give "a; b; ". The labels are left unchanged.
            if (executor.Errors != null)
            {
                var errors = "";

                foreach (var error in executor.Errors)
                    errors += error + "; ";

                this.userInteraction.ShowMessage(
                    null,
                    string.Concat(LordeTro.Shared.Domain.Texts.Actions.Errors, errors),
                    LordeTro.Shared.Infrastructure.EventSeverity.Warning,
                    false);
                this.isRunningCmdlet = false;

                return;
            }

            // Each result overwrites every label, so with three results only the third object's
            // values remain; a missing or null property yields an empty label.
            foreach (var item in results)
            {
                this.nameValueLabel.Text = item.Properties["name"]?.Value == null
                    ? "" : item.Properties["name"].Value.ToString();
                this.groupValueLabel.Text = item.Properties["group"]?.Value == null
                    ? "" : item.Properties["group"].Value.ToString();
                this.subjectValueLabel.Text = item.Properties["Subject"]?.Value == null
                    ? "" : item.Properties["Subject"].Value.ToString();
                this.aliasValueLabel.Text = item.Properties["alias"]?.Value == null
                    ? "" : item.Properties["alias"].Value.ToString();
                this.displayNameValueLabel.Text = item.Properties["DisplayName"]?.Value == null
                    ? "" : item.Properties["DisplayName"].Value.ToString();
                this.eventNameValueLabel.Text = item.Properties["EventName"]?.Value == null
                    ? "" : item.Properties["EventName"].Value.ToString();
                this.secondAliasValueLabel.Text = item.Properties["Alias"]?.Value == null
                    ? "" : item.Properties["Alias"].Value.ToString();
                this.identityValueLabel.Text = item.Properties["identity"]?.Value == null
                    ? "" : item.Properties["identity"].Value.ToString();
            }
        }

        void ExecuteCommand(LordeTro.Shared.Domain.PowerShell.CmdletCommand command)
        {
            try
            {
                this.isRunningCmdlet = false;

                // An exception from Execute or DisplayResults is shown as an error, and the
                // finally block clears the flag either way.
                var results = this.executor.Execute(command, false);

                DisplayResults(results);
            }
            catch (System.Exception ex)
            {
                this.userInteraction.ShowException(LordeTro.Shared.Domain.Texts.Action.Verify, ex, LordeTro.Shared.Infrastructure.EventSeverity.Error);
            }
            finally
            {
                this.isRunningCmdlet = false;
            }
        }

        void OnRunClick(object sender, System.EventArgs e)
        {
            this.detailsGroupBox.Enabled = false;
            this.statusLabel.Text = LordeTro.Shared.Domain.Texts.Info.PleaseWait;
            this.statusLabel.Visible = true;
            // Refresh paints the wait text now, because the synchronous run below blocks the UI
            // thread until it returns.
            this.statusLabel.Refresh();

            this.currentCommand = CmdletCommandFactory.Invoke(
                this.detailsGroupBox.Tag.ToString(),
                LordeTro.Shared.Domain.ParameterNames.Identity,
                LordeTro.Shared.Domain.ParameterNames.Identity,
                LordeTro.Shared.Domain.ExchangeVersions.All);

            ExecuteCommand(this.currentCommand);

            // Pumps window messages while the flag is true, then restores the group box.
            while(this.isRunningCmdlet)
                System.Windows.Forms.Application.DoEvents();

            this.statusLabel.Visible = false;
            this.detailsGroupBox.Enabled = true;
        }

        #region Event handlers

        void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Every close with a known reason forces Cancel, so ShowExecutionDialog returns Cancel
            // in those cases.
            if (e.CloseReason != System.Windows.Forms.CloseReason.None)
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        void OnFormLoad(object sender, System.EventArgs e)
        {
            // Runs the command once on load, without waiting for a click.
            OnRunClick(this, e);
        }

        #endregion Event handlers

        protected override void Dispose(bool disposing)
        {
            // The components container owns imageList, so disposing it releases the images.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
