/*
 * Shows a modal dialog where the user ticks conditions for a dynamic group's recipient filter,
 * then writes the result into a cmdlet's parameters. ShowRuleDialog builds the form and pre-ticks
 * rows by parsing the object's RecipientFilter with ItemSwitch, then shows it. Ticking or
 * unticking a row in listView1_ItemCheck adds a clone to targetRule or removes one from it, and
 * rebuilds the details panel each time. On OK, the modified flag decides the outcome: either the
 * per-attribute condition parameters are filled from targetRule, or RecipientFilter is rebuilt and
 * those parameters are cleared. The checkbox state is copied into the static
 * ExchangeTasksForm2.IsRunning.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;

using LordeTro.Forms;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    internal sealed partial class DynamicGroupRuleForm3 : Form
    {
        /// <summary>
        /// The object being edited. ShowRuleDialog must set it before any ItemSwitch call, because
        /// ItemSwitch reads its RecipientFilter.
        /// </summary>
        private IExchangeObject currentRow;

        /// <summary>
        /// Draws the suggestions for targetRule into suggestPanel. It is rebuilt after every tick
        /// change.
        /// </summary>
        private readonly DynamicGroupRuleViewDetails detailsPanel;

        /// <summary>
        /// Holds clones of the conditions that are currently ticked. BuildFilter and EntryComplete
        /// read it, and ShowRuleDialog turns it into cmdlet parameters.
        /// </summary>
        private readonly DynamicGroupRule targetRule;

        /// <summary>
        /// Template conditions, one per list row in the same order. Rows hand out clones of these,
        /// so the templates themselves are never added to targetRule.
        /// </summary>
        private readonly DynamicGroupRule editingRule;

        private readonly IUserInteraction userInteraction;

        /// <summary>
        /// Set only in ShowRuleDialog, to true when the object's FilterKind is "Conditional". It
        /// picks which of the two parameter-writing blocks runs after OK.
        /// </summary>
        private bool modified = false;

        private bool useFormatData = false;

        /// <summary>
        /// Returns the dialog result. The cmdlet's parameters are changed only when the result is
        /// OK; on Cancel the cmdlet is left as it was.
        /// </summary>
        internal static DialogResult ShowRuleDialog(
            IWin32Window owner,
            IUserInteraction userInteraction,
            IExchangeObject exchObject,
            CmdletCommand cmdlet,
            bool useFormatData)
        {
            using (DynamicGroupRuleForm3 form = new DynamicGroupRuleForm3(userInteraction))
            {
                // These assignments must come before the ItemSwitch calls that follow, since
                // ItemSwitch needs currentRow.
                form.currentRow = exchObject;
                form.exchangeObjectLabel.Text = exchObject.ExObjectName;
                form.exchangeObjectLabel.Tag = exchObject;

                // The second argument is a row index into listView1, which the constructor filled
                // in editingRule.Fillups order. Each key found in the filter therefore pre-ticks
                // the row at that position.
                form.ItemSwitch("$rg.Alias", 0);
                form.ItemSwitch("$rg.DisplayName", 1);
                form.ItemSwitch("$rg.Name", 2);
                form.ItemSwitch("$rg.WindowsEmailAddress", 3);
                form.ItemSwitch("$recipient.Alias", 4);
                form.ItemSwitch("$recipient.Department", 5);
                form.ItemSwitch("$recipient.DisplayName", 6);
                form.ItemSwitch("$recipient.DistinguishedName", 7);
                form.ItemSwitch("$recipient.Groups", 8);
                form.ItemSwitch("$recipient.IsDirSynced", 9);
                form.ItemSwitch("$recipient.LinkedMasterAccount", 10);
                form.ItemSwitch("$recipient.Manager", 11);
                form.ItemSwitch("$recipient.MemberOfGroup", 12);
                form.ItemSwitch("$recipient.Name", 13);
                form.ItemSwitch("$recipient.PrimarySmtpAddress", 14);
                form.ItemSwitch("$recipient.RecipientType", 15);
                form.ItemSwitch("$recipient.UserAccountControl", 16);
                form.ItemSwitch("$recipient.WhenChanged", 17);

                // For example, a FilterKind of "Conditional" makes modified true, so after OK the
                // condition parameters are filled from the ticks. Any other value, or a missing
                // one, gives false.
                form.modified = string.Equals(exchObject.GetProperty("FilterKind"), "Conditional");

                // The checkbox is checked only when the stored check state, read with the caller's
                // useFormatData passed in, is Checked.
                form.useFormatDataCheckBox.Checked = SettingsRegistry.GetCheckState(useFormatData, "DynamicGroups", "UseFormatData") == CheckState.Checked;
                // The checkbox state is mirrored into shared static state at open and again on
                // every change, so other code can read it while the dialog is up.
                ExchangeTasksForm2.IsRunning = form.useFormatDataCheckBox.Checked;

                DialogResult result = form.ShowDialog(owner);

                if (result == DialogResult.OK)
                {
                    // Because this is set to false just before the test below, the second block
                    // runs only when modified is false.
                    form.useFormatData = false;

                    // Each condition parameter receives the value of the first valid ticked
                    // condition for its placeholder, or "" if there is none.
                    if (form.modified)
                    {
                        cmdlet.Parameters["DepartmentCondition"].CmdletParameterValue = form.BuildFilter("{dept}");
                        cmdlet.Parameters["CompanyCondition"].CmdletParameterValue = form.BuildFilter("{company}");
                        cmdlet.Parameters["StateCondition"].CmdletParameterValue = form.BuildFilter("{state}");
                        cmdlet.Parameters["CustomAttribute1Condition"].CmdletParameterValue = form.BuildFilter("{custAttr1}");
                        cmdlet.Parameters["CustomAttribute2Condition"].CmdletParameterValue = form.BuildFilter("{custAttr2}");
                        cmdlet.Parameters["CustomAttribute3Condition"].CmdletParameterValue = form.BuildFilter("{custAttr3}");
                        cmdlet.Parameters["CustomAttribute4Condition"].CmdletParameterValue = form.BuildFilter("{custAttr4}");
                        cmdlet.Parameters["CustomAttribute5Condition"].CmdletParameterValue = form.BuildFilter("{custAttr5}");
                        cmdlet.Parameters["CustomAttribute6Condition"].CmdletParameterValue = form.BuildFilter("{custAttr6}");
                        cmdlet.Parameters["CustomAttribute7Condition"].CmdletParameterValue = form.BuildFilter("{custAttr7}");
                        cmdlet.Parameters["CustomAttribute8Condition"].CmdletParameterValue = form.BuildFilter("{custAttr8}");
                        cmdlet.Parameters["CustomAttribute9Condition"].CmdletParameterValue = form.BuildFilter("{custAttr9}");
                        cmdlet.Parameters["CustomAttribute10Condition"].CmdletParameterValue = form.BuildFilter("{custAttr10}");
                        cmdlet.Parameters["CustomAttribute11Condition"].CmdletParameterValue = form.BuildFilter("{custAttr11}");
                        cmdlet.Parameters["CustomAttribute12Condition"].CmdletParameterValue = form.BuildFilter("{custAttr12}");
                        cmdlet.Parameters["CustomAttribute13Condition"].CmdletParameterValue = form.BuildFilter("{custAttr13}");
                        cmdlet.Parameters["CustomAttribute14Condition"].CmdletParameterValue = form.BuildFilter("{custAttr14}");
                        cmdlet.Parameters["CustomAttribute15Condition"].CmdletParameterValue = form.BuildFilter("{custAttr15}");
                    }

                    if (!form.modified || form.useFormatData)
                    {
                        string ruleText = form.targetRule.Value;
                        string existingFilter = DynamicGroupRuleUtils.StripConditions(form.currentRow.GetProperty("RecipientFilter"));
                        // The " -and " joiner is added only when both parts are non-empty. For
                        // example, rule "A" and existing "B" give "A -and B"; an empty rule gives
                        // just "B", and an empty existing filter gives just "A".
                        if (!string.IsNullOrEmpty(ruleText))
                        {
                            if (!string.IsNullOrEmpty(existingFilter))
                            {
                                existingFilter = string.Concat(" -and ", existingFilter);
                            }
                        }

                        cmdlet.Parameters["RecipientFilter"].CmdletParameterValue = string.Concat(ruleText, existingFilter);
                        // The filter now lives entirely in RecipientFilter, so every condition
                        // parameter is blanked.
                        cmdlet.Parameters["DepartmentCondition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CompanyCondition"].CmdletParameterValue = "";
                        cmdlet.Parameters["StateCondition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute1Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute2Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute3Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute4Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute5Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute6Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute7Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute8Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute9Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute10Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute11Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute12Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute13Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute14Condition"].CmdletParameterValue = "";
                        cmdlet.Parameters["CustomAttribute15Condition"].CmdletParameterValue = "";
                    }
                }

                return result;
            }
        }

        private DynamicGroupRuleForm3(IUserInteraction userInteraction)
        {
            // The font is set before InitializeComponent, so the font-based autoscaling done there
            // uses the system message box font.
            Font = SystemFonts.MessageBoxFont;
            InitializeComponent();
            this.userInteraction = userInteraction;
            Text = UiResources.DynamicDistributionGroup_Form_Title;

            // The panel is created only after InitializeComponent, because suggestPanel does not
            // exist before then.
            detailsPanel = new DynamicGroupRuleViewDetails(this, userInteraction, suggestPanel);

            targetRule = new DynamicGroupRule();
            editingRule = new DynamicGroupRule();

            // These 18 entries become rows 0 to 17 in this order. ItemSwitch and the index
            // arguments in ShowRuleDialog depend on this order.
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{dept}" + " :", "{dept}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{company}" + " :", "{company}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{state}" + " :", "{state}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr1}" + " :", "{custAttr1}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr2}" + " :", "{custAttr2}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr3}" + " :", "{custAttr3}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr4}" + " :", "{custAttr4}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr5}" + " :", "{custAttr5}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr6}" + " :", "{custAttr6}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr7}" + " :", "{custAttr7}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr8}" + " :", "{custAttr8}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr9}" + " :", "{custAttr9}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr10}" + " :", "{custAttr10}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr11}" + " :", "{custAttr11}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr12}" + " :", "{custAttr12}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr13}" + " :", "{custAttr13}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr14}" + " :", "{custAttr14}", (string)null));
            editingRule.Fillups.Add(new DynamicGroupRulesCollections("{custAttr15}" + " :", "{custAttr15}", (string)null));

            listView1.Select();

            // Each element is cast to DynamicGroupRuleCondition. Each produces exactly one list
            // row, backed by a LinkLabel.
            foreach (DynamicGroupRuleCondition cond in editingRule.Fillups)
            {
                LinkLabel link = new LinkLabel();
                {
                    link.Text = cond.LinkText;
                    // Only the keyword part of the text, starting at LinkStart and as long as
                    // LinkKeyword, is shown as a link.
                    link.LinkArea = new LinkArea(cond.LinkStart, cond.LinkKeyword.Length);
                    DynamicGroupRuleViewItem item = new DynamicGroupRuleViewItem(link) { dataRule = cond };
                    ListViewItem listItem = listView1.Items.Add(item);
                }
            }
        }

        #region Methods

        /// <summary>
        /// The values the target rule holds for the condition on an attribute, or "" when it has
        /// none.
        /// </summary>
        private string BuildFilter(string attribute)
        {
            // The first condition that matches the attribute and is valid wins. A condition that
            // is ticked but not valid contributes nothing.
            DynamicGroupRuleCondition condition = targetRule.Fillups.Find(c => c.Attribute == attribute && c.IsValid);
            return condition == null ? "" : condition.Value;
        }

        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The changed row becomes the only selected and focused row, so a tick also moves the
            // selection to it.
            listView1.SelectedItems.Clear();

            listView1.Items[e.Index].Selected = true;
            listView1.Items[e.Index].Focused = true;

            DynamicGroupRulePart ctrl = (DynamicGroupRulePart)listView1.Items[e.Index].Tag;

            // ItemCheck fires before the check state changes, so NewValue holds the state the row
            // is moving to.
            if (e.NewValue == CheckState.Checked)
            {
                // A clone is stored so that later edits to targetRule do not touch the row's own
                // condition. The add is skipped if a condition with the same TextFormat is already
                // present.
                DynamicGroupRuleCondition item = (DynamicGroupRuleCondition)ctrl.Clone();
                if ((object)targetRule.Fillups.Get(((DynamicGroupRulePart)item).TextFormat) == null)
                {
                    targetRule.Fillups.Add(item);
                }
            }
            else
            {
                // Unticking removes the condition that has the row's TextFormat.
                targetRule.Fillups.Remove(targetRule.Fillups.Get(ctrl.TextFormat));
            }

            // The details panel is rebuilt from the whole of targetRule after every change.
            detailsPanel.Build(targetRule);
        }

        private void ItemSwitch(string key, int startIndex)
        {
            // The loop reads sourceRule.Length, so a null RecipientFilter throws here.
            string sourceRule = currentRow.GetProperty("RecipientFilter");
            string lookFor = key + ".";
            string lookFor1 = key + "(";
            string rightTextRule = string.Empty;
            int i = 0;
            int fromIndex = 0;
            int toIndex = 0;
            string ruleText;

            // Each pass finds the next "key." or "key(" at or after i. It then collects the text
            // from just after that match up to the next "(", and resumes scanning just past that
            // "(".
            while (i < sourceRule.Length)
            {
                // The "key." form is tried first. It wins whenever it occurs anywhere from i
                // onward, even if a "key(" appears earlier.
                toIndex = sourceRule.IndexOf(lookFor, i);

                // A match at index 0 counts as found, so a key at the very start of the filter is
                // read as well.
                if (toIndex >= 0)
                {
                    toIndex = toIndex + lookFor.Length;
                }
                else
                {
                    toIndex = sourceRule.IndexOf(lookFor1, i);
                    if (toIndex < 0) break;

                    toIndex = toIndex + lookFor1.Length;
                }

                // If no "(" follows the key, fromIndex is -1 and scanning stops.
                fromIndex = sourceRule.IndexOf("(", toIndex);
                if (fromIndex < 0) break;
                // Worked example: the key "$recipient.Department" with filter
                // "$recipient.Department.Equals(Sales)". The match is found at 0, so toIndex is
                // 22. The first "(" is at 28, which gives ruleText "Equals".
                ruleText = sourceRule.Substring(toIndex, fromIndex - toIndex);

                // Matches are joined with ';'. Two matches give, for example, "Equals;Contains;",
                // and the trailing ';' is removed below.
                rightTextRule = string.Concat(rightTextRule, ruleText, ';');
                i = fromIndex;
                i += 1;
            }

            // If the key never occurs, the row is left unticked and targetRule is not changed.
            if (string.IsNullOrEmpty(rightTextRule)) return;

            DynamicGroupRulePart targetCtrl = (DynamicGroupRulePart)listView1.Items[startIndex].Tag;
            DynamicGroupRuleCondition rule = (DynamicGroupRuleCondition)targetCtrl.Clone();
            ((DynamicGroupRulePart)rule).Value = rightTextRule.Substring(0, rightTextRule.Length - 1);
            // The parsed text is stored as the clone's Value and added to targetRule before the
            // row is ticked.
            targetRule.Fillups.Add(rule);

            // Setting Checked raises listView1_ItemCheck for this row. That handler adds a clone
            // only when none with the same TextFormat exists, so the rule added above is kept.
            listView1.Items[startIndex].Checked = true;
        }

        /// <summary>
        /// This is true when no conditions are ticked, or when every ticked condition reports
        /// IsValid.
        /// </summary>
        private bool EntryComplete()
        {
            bool complete = true;
            // The loop stops at the first condition that is not valid.
            if (targetRule.Fillups.Count > 0)
            {
                foreach (DynamicGroupRuleCondition rule in targetRule.Fillups)
                {
                    if (!rule.IsValid)
                    {
                        complete = false;
                        break;
                    }
                }
            }

            return complete;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on the modal form closes it with OK.
            if (EntryComplete())
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // Incomplete entries bring up a warning, and then the dialog closes with Cancel, so
            // ShowRuleDialog leaves the cmdlet unchanged.
            bool userAgree = userInteraction.ShowMessage(null, UiResources.DynamicDistributionGroup_EntryComplete_Message1, EventSeverity.Warning, false);
            DialogResult = DialogResult.Cancel;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        private void DynamicGroupRuleForm3_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ConfirmAndClose runs for every close reason except None.
            if (e.CloseReason != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }

        private void useFormatDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // This keeps the static flag equal to the checkbox after each toggle.
            ExchangeTasksForm2.IsRunning = this.useFormatDataCheckBox.Checked;
        }

        private void DynamicGroupRuleForm3_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The F1 key path in ProcessCmdKey calls this handler with null sender and args, so it
            // must not use either of them.
            string topic = "DynamicGroupRules";
            ExchangeHelpers.ShowHelpTopic(topic);
        }
        #endregion
    }
}
