/*
 * Helpers and event handlers for a dialog that edits a dynamic group rule. BuildOptionsString
 * turns the option check boxes into one separated string, or an empty one in match-all mode.
 * SetRulePartValue appends conditions to editedRule.Fillups, and ReadAttributeValue searches that
 * same list. The other handlers set the check boxes' enabled state from the mode radio button, run
 * an object search into resultLabel and trim the description text.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.ExchangeTasks.Interfaces;

using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Forms;
using LordeTro.Shared.Infrastructure.Extensions;

namespace App.Dialogs
{
    internal sealed partial class DynamicGroupRuleForm : Form
    {
        #region Methods
        private string BuildOptionsString()
        {
            // Match-all mode returns this empty string unchanged.
            string options = "";
            if (matchAllRadioButton.Checked)
            {
                options = "";
            }
            else
            {
                List<string> selectedOptions = new List<string>();
                // Options are collected in this fixed order, whatever order the boxes were checked
                // in.
                if (contactOptionCheck.Checked)
                {
                    selectedOptions.Add(StringPool.ReadString(4864));
                }
                if (enableCheckBox.Checked)
                {
                    selectedOptions.Add(StringPool.ReadString(4931));
                }
                if (filterCheckBox.Checked)
                {
                    selectedOptions.Add(StringPool.ReadString(5341));
                }
                if (notifyCheckBox.Checked)
                {
                    selectedOptions.Add(StringPool.ReadString(5503));
                }
                if (archiveCheckBox.Checked)
                {
                    selectedOptions.Add(StringPool.ReadString(5564));
                }

                // A separator goes in only once options is non-empty, so checked boxes A and B
                // give A, separator, B, with no leading separator.
                foreach (string option in selectedOptions)
                {
                    if (!string.IsNullOrEmpty(options))
                    {
                        options = options + StringPool.ReadString(5631);
                    }
                    options = options + option;
                }
            }
            return options;
        }

        private void SetRulePartValue(int index, string value)
        {
            // The item's Tag must hold a DynamicGroupRulePart whose Clone result casts to
            // DynamicGroupRuleCondition; otherwise the casts throw. A bad index throws too. The
            // value is set on the cloned object, not on the Tag object.
            DynamicGroupRulePart part = (DynamicGroupRulePart)conditionsList.Items[index].Tag;
            DynamicGroupRuleCondition condition = (DynamicGroupRuleCondition)part.Clone();
            ((DynamicGroupRulePart)condition).Value = value;
            // This always appends, so an attribute can end up with several entries.
            // ReadAttributeValue returns only the first valid one.
            editedRule.Fillups.Add(condition);
        }

        /// <summary>
        /// The values the edited rule holds for the condition on an attribute, or null when it has
        /// none.
        /// </summary>
        private string ReadAttributeValue(string attribute)
        {
            // List.Find scans in insertion order and returns null when no valid condition has this
            // attribute.
            DynamicGroupRuleCondition condition = editedRule.Fillups.Find(c => c.Attribute == attribute && c.IsValid);
            return condition == null ? null : condition.Value;
        }
        #endregion Methods

        #region Event Handlers
        private void HandleFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close with a known reason sets DialogResult from the stored value.
            if (e.CloseReason != CloseReason.None)
            {
                DialogResult = (DialogResult)BlobReader.ReadInt32(2624);
            }
        }

        private void HandleTextBoxEnter(object sender, EventArgs e)
        {
            // Several text boxes can share this handler. Senders that are not TextBoxes are
            // ignored.
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                textBox.SelectAll();
            }
        }

        private void HandleFormLoad2(object sender, EventArgs e)
        {
            this.ApplyVisualStyle();
            // Columns are sized after the visual style is applied.
            ListViewHelper.AutoSizeColumns(conditionsList);
        }

        private void HandleModeChanged(object sender, EventArgs e)
        {
            // Each box is enabled when the match-all state, as 0 or 1, equals the stored value
            // read for that box.
            contactOptionCheck.Enabled = (matchAllRadioButton.Checked ? 1 : 0) == BlobReader.ReadInt32(2628);
            enableCheckBox.Enabled = (matchAllRadioButton.Checked ? 1 : 0) == BlobReader.ReadInt32(2632);
            filterCheckBox.Enabled = (matchAllRadioButton.Checked ? 1 : 0) == BlobReader.ReadInt32(2636);
            notifyCheckBox.Enabled = (matchAllRadioButton.Checked ? 1 : 0) == BlobReader.ReadInt32(2640);
            archiveCheckBox.Enabled = (matchAllRadioButton.Checked ? 1 : 0) == BlobReader.ReadInt32(2644);
        }

        private void HandleSearchClick(object sender, EventArgs e)
        {
            // The browse button's state is set from stored values before and after the modal
            // search dialog.
            browseButton.Enabled = BlobReader.ReadInt32(2648) != 0;
            PowerShellSearcher searcher = new PowerShellSearcher(StringPool.ReadString(5645), connection.Id, "", BlobReader.ReadInt32(2652), null);
            IObjectSearchResult result = ObjectSearchDialog.Show(this, searcher, BlobReader.ReadInt32(2656) != 0, null);
            // A null result leaves the label's text and Tag as they were.
            if (result != null)
            {
                resultLabel.Text = result.DisplayName;
                // The label shows the display name, and its Tag keeps the object identity for
                // later use.
                resultLabel.Tag = result.ExObjectIdentity;
            }
            browseButton.Enabled = BlobReader.ReadInt32(2660) != 0;
        }

        private void HandleFormatClick(object sender, EventArgs e)
        {
            // Environment.NewLine contains no regex metacharacters, so the pattern matches line
            // breaks literally.
            descriptionTextBox.Text = Regex.Replace(nameTextBox.Text, Environment.NewLine, "");
            descriptionTextBox.Text = descriptionTextBox.Text.Replace(StringPool.ReadString(2281), "");
            // Each pass removes a stored count of characters from the end, until the text no
            // longer ends with the pooled string.
            while (descriptionTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                descriptionTextBox.Text = descriptionTextBox.Text.Remove(descriptionTextBox.Text.Length - BlobReader.ReadInt32(2664));
            }
        }

        private void HandleClearClick(object sender, EventArgs e)
        {
            // Applies the same cleanup as HandleFormatClick to the current description, without
            // copying from nameTextBox first.
            descriptionTextBox.Text = descriptionTextBox.Text.Replace(StringPool.ReadString(2281), "");
            while (descriptionTextBox.Text.EndsWith(StringPool.ReadString(2287)))
            {
                descriptionTextBox.Text = descriptionTextBox.Text.Remove(descriptionTextBox.Text.Length - BlobReader.ReadInt32(2668));
            }
        }
        #endregion Event Handlers

        #region Method Overrides
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"> true if managed resources should be disposed; otherwise, false. </param>
        protected override void Dispose(bool disposing)
        {
            // The components are disposed only on the disposing path. The base class is always
            // called.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion Method Overrides
    }
}
