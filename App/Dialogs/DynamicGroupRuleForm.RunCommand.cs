/*
 * Validates the rule dialog's inputs, runs a cmdlet command through the shared PowerShell executor
 * and reports the outcome, and keeps the edited rule's condition list in step with check changes
 * in the conditions list. Every outcome of running a command, success included, sets DialogResult
 * to None, so the dialog stays open after it reports.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class DynamicGroupRuleForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs every check instead of stopping at the first, so each error icon is shown or
        /// hidden. Each failure switches tab, so the last failing check picks the page: an empty
        /// name plus an invalid condition ends on conditionsListPage.
        /// </summary>
        private bool ValidateInputs()
        {
            var isValid = true;

            if (string.IsNullOrEmpty(nameTextBox.Text))
            {
                nameErrorIcon.Visible = true;
                wizardTabs.SelectedTab = conditionsPage;
                isValid = false;
            }
            else
                nameErrorIcon.Visible = false;

            if (string.IsNullOrEmpty(descriptionTextBox.Text))
            {
                descriptionErrorIcon.Visible = true;
                wizardTabs.SelectedTab = conditionsPage;
                isValid = false;
            }
            else
                descriptionErrorIcon.Visible = false;

            // At least one of the five option checkboxes is required only when allConditionsRadio
            // is checked; otherwise the icon is cleared.
            if (allConditionsRadio.Checked)
            {
                if (!(contactOptionCheck.Checked || enableCheckBox.Checked || filterCheckBox.Checked || notifyCheckBox.Checked || archiveCheckBox.Checked))
                {
                    iconPictureBox.Visible = true;
                    wizardTabs.SelectedTab = optionsPage;
                    isValid = false;
                }
                else
                    iconPictureBox.Visible = false;
            }
            else
            {
                iconPictureBox.Visible = false;
            }

            if (editedRule.Fillups.Count > 0)
            {
                // An invalid condition shows no icon, only a switch to the conditions list page,
                // and the loop stops at the first one found.
                foreach (DynamicGroupRuleCondition condition in editedRule.Fillups)
                {
                    if (!condition.IsValid)
                    {
                        wizardTabs.SelectedTab = conditionsListPage;
                        isValid = false;
                        break;
                    }
                }
            }
            return isValid;
        }

        private void ShowResults(ICollection<PSObject> results)
        {
            // Any non-null Errors collection, even an empty one, takes the error path.
            if (powerShellExecutor.Errors != null)
            {
                // Each error is followed by a newline, and the joined text is appended to the
                // failure message.
                var errorText = "";
                foreach (var error in powerShellExecutor.Errors)
                {
                    errorText += error + Environment.NewLine;
                }
                errorLabel.Visible = true;
                errorGroupBox.Visible = true;
                cancelButton.Visible = true;
                okButton.Visible = true;
                DialogResult = DialogResult.None;
                userInteraction.ShowMessage(
                    null,
                    UiResources.CommandFailedMessage + errorText,
                    EventSeverity.Error,
                    false);
            }
            else
            {
                errorLabel.Visible = true;
                DialogResult = DialogResult.None;
                userInteraction.ShowMessage(
                    null,
                    UiResources.CommandSucceededMessage,
                    EventSeverity.Information,
                    false);
            }
        }

        private void RunCommand(CmdletCommand command)
        {
            try
            {
                ICollection<PSObject> results = powerShellExecutor.Execute(command, true);
                ShowResults(results);
            }
            catch (Exception ex)
            {
                // Catches exceptions from Execute and from ShowResults, and shows the same error
                // controls as the failure path in ShowResults.
                userInteraction.ShowException(
                    UiResources.CommandFailedMessage,
                    ex,
                    EventSeverity.Error);
                errorLabel.Visible = true;
                errorGroupBox.Visible = true;
                cancelButton.Visible = true;
                okButton.Visible = true;
                DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// ItemCheck fires before the item's check state changes, so the new state is read from
        /// e.NewValue rather than from the item.
        /// </summary>
        private void ConditionsListItemCheck(object sender, ItemCheckEventArgs e)
        {
            conditionsList.Refresh();
            conditionsList.Items[e.Index].Selected = true;
            conditionsList.Items[e.Index].Focused = true;
            var part = (DynamicGroupRulePart)conditionsList.Items[e.Index].Tag;
            if (e.NewValue == CheckState.Checked)
            {
                // A checked item's Tag must be a DynamicGroupRuleCondition or this cast throws.
                // The lookup by TextFormat stops the same condition from being added twice.
                var condition = (DynamicGroupRuleCondition)part;
                if (editedRule.Fillups.Get(condition.TextFormat) == null)
                {
                    editedRule.Fillups.Add(condition);
                }
            }
            else
            {
                // On uncheck, the entry with the same TextFormat as this item's part is removed.
                editedRule.Fillups.Remove(editedRule.Fillups.Get(part.TextFormat));
            }
            // The details view is rebuilt from the updated rule so it matches the new condition
            // list.
            viewDetails.Build(editedRule);
        }
    }
}
