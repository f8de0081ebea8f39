/*
 * Handles the dialog's buttons, checkboxes and closing, and runs a cmdlet command for the current
 * Exchange object. The OK path either aborts on warnings or asks for confirmation. ExecuteCommand
 * builds the command, runs it, waits for it to finish, then refreshes the controls.
 */
using System;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Forms;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class ExchangeObjectDialog4 : Form
    {
        private void OkButtonClick(object sender, EventArgs e)
        {
            // Pending warnings come first: the dialog closes with Abort and no confirmation is
            // asked.
            if (ShouldShowWarnings())
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            // If the user declines, DialogResult stays unchanged, so the dialog remains open.
            if (!userInteraction.GetYesNo(null, UiResources.ConfirmationTextLine1, EventSeverity.Information))
                return;
            DialogResult = DialogResult.OK;
        }

        private void RememberChoiceCheckedChanged(object sender, EventArgs e)
        {
            ExchangeTasksForm2.IsRunning = checkBoxEnabled.Checked;
        }

        private void ShowDetails(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // A close with no recorded reason keeps the current DialogResult; any other reason
            // forces Cancel.
            if (e.CloseReason == CloseReason.None)
                return;

            DialogResult = DialogResult.Cancel;
        }

        private void UpdateValueText(object sender, EventArgs e)
        {
            textBoxFilter.Enabled = appendCheckBox.Checked;
        }

        private void ExecuteCommand()
        {
            // Picks one of two pooled command names by comparing the object's read value with a
            // stored integer.
            var commandName = (int) CommandUserReader.Read(exchangeObject) < BlobReader.ReadInt32(81232)
                ? StringPool.ReadString(132410)
                : StringPool.ReadString(132365);

            cmdletCommand = CmdletCommandFactory.Invoke(exchangeObject.ExObjectIdentity, commandName, commandName, CommandUserReader.Read(exchangeObject));
            ExecuteCommand(cmdletCommand);

            // Pumps window messages until isRunning is cleared, so control states are refreshed
            // only afterwards.
            while (isRunning)
                Application.DoEvents();

            UpdateControlStates();
        }
    }
}
