/*
 * Event handlers for a Windows Forms dialog: they keep the apply and refresh buttons in step with
 * the item list's selection and check marks, tie each limit or filter input's Enabled state to its
 * check box, open a help topic on F5 and release designer components on disposal. Each handler
 * reads control state directly, so it reflects the form as it is when the event fires.
 */
using System;
using System.Windows.Forms;
namespace App.Dialogs
{
    internal sealed partial class ExchangeObjectDialog4 : Form
    {
        private void OnLogSearchClick(object sender, EventArgs e)
        {
            applyButton.Enabled = itemList.SelectedItems.Count > 0;
            SearchAndAddRecipients(itemList);
            // Recomputed after the search call so the button matches the list as it stands once
            // searching ends.
            applyButton.Enabled = itemList.SelectedItems.Count > 0;
            buttonLogRefresh.Enabled = itemList.CheckedItems.Count > 0;
        }

        private void RemoveSelectedItems(object sender, EventArgs e)
        {
            // With nothing selected this returns early, leaving the refresh button's state
            // untouched.
            if (itemList.SelectedItems.Count <= 0) return;
            foreach (ListViewItem item in itemList.SelectedItems) item.Remove();
            // Refresh depends on checked items, and removed items can no longer count as checked.
            buttonLogRefresh.Enabled = itemList.CheckedItems.Count > 0;
        }

        private void OnComboCheckChanged(object sender, EventArgs e)
        {
            // Each check-changed handler enables its paired input only while its box is checked.
            comboBox.Enabled = checkBoxFilterTwo.Checked;
        }

        private void OnSecondLimitCheckChanged(object sender, EventArgs e)
        {
            numericLimitTwo.Enabled = checkBoxLimitThree.Checked;
        }

        private void OnFirstLimitCheckChanged(object sender, EventArgs e)
        {
            firstLimitNumeric.Enabled = checkBoxLimitOne.Checked;
        }

        private void OnFourthLimitCheckChanged(object sender, EventArgs e)
        {
            fourthLimitNumeric.Enabled = checkBoxLimitSeven.Checked;
        }

        private void OnThirdLimitCheckChanged(object sender, EventArgs e)
        {
            numericLimitThree.Enabled = checkBoxLimitSix.Checked;
        }

        private void OnFifthLimitCheckChanged(object sender, EventArgs e)
        {
            fifthLimitNumeric.Enabled = checkBoxLogAlert.Checked;
        }

        private void ShowHelp(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string url = "http://help.example/add.action?act=addIn";
            ExchangeHelpers.ShowHelpTopic(url);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                // Passing nulls works because ShowHelp never reads its arguments.
                ShowHelp(null, null);
                // Returning true marks F5 as handled, so it is not passed on to the focused
                // control.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Components are released only on explicit disposal, not on the finalizer path.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
