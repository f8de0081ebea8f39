/*
 * Manages the dialog's three recipient lists (results, contacts and groups), each with its own
 * radio button, search, remove and export/refresh buttons. Search handlers open a modal object
 * search over all recipient types and append the picked recipients, keyed by identity, to the
 * matching ListView. Radio handlers and UpdateControlStates enable or disable each list's controls
 * from its radio button. ExecuteCommand runs a cmdlet through the shared powerShellExecutor,
 * passes its output to PopulateControls and ReportResults, and keeps the shared isRunning flag set
 * only while that run is in progress.
 */
namespace App.Dialogs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Management.Automation;
    using System.Windows.Forms;
    using System.Linq;
    using LordeTro.ExchangeTasks.Interfaces;
    using LordeTro.Shared.Domain;
    using LordeTro.Shared.Domain.Interfaces;
    using LordeTro.Shared.Domain.PowerShell;
    using LordeTro.Shared.Infrastructure;
    using LordeTro.Shared.Infrastructure.Interfaces;

    internal sealed partial class ExchangeObjectDialog4 : Form
    {
        /// <summary>
        /// Fills lv01 from a PowerShell result, using the same string as both text and tag. A
        /// PSObject is unwrapped and its BaseObject is read as an ArrayList of strings. Any other
        /// ICollection has its count logged and each non-null element added via ToString. A null
        /// area, or a value of any other type, adds nothing.
        /// </summary>
        private void AddItemsToList(object area, ListView lv01)
        {
            if (area != null)
            {
                PSObject o = area as PSObject;
                if (o != null)
                {
                    object resultList = o.BaseObject;
                    if (resultList != null)
                    {
                        // The cast and the string loop variable require the wrapped value to be an
                        // ArrayList whose elements are all strings.
                        ArrayList root = (ArrayList)resultList;
                        foreach (string item in root)
                        {
                            ListViewItem li = new ListViewItem();
                            li.Text = item;
                            li.Tag = item;
                            lv01.Items.Add(li);
                        }
                    }
                }
                else if (area is ICollection)
                {
                    var z = (ICollection)area;
                    LordeTro.Shared.Infrastructure.Logger.Instance.WriteLog("output count:" + z.Count, EventSeverity.Warning);
                    foreach (var item in z)
                    {
                        if (item != null)
                        {
                            ListViewItem li = new ListViewItem();
                            li.Text = item.ToString();
                            li.Tag = item.ToString();
                            lv01.Items.Add(li);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads powerShellExecutor.CommandOutput rather than the output argument.
        /// </summary>
        private void ReportResults(ICollection<PSObject> output)
        {
           
            if (powerShellExecutor.CommandOutput != null)
            {
                string finalString = "";
                // Each item is followed by a newline, so outputs "a" and "b" produce "a\nb\n"
                // after the success text.
                foreach (object item in powerShellExecutor.CommandOutput)
                {
                    finalString += item + Environment.NewLine;
                }

                // The answer in y is not read, so the message only informs the user.
                var y = userInteraction.GetYesNo(null,
                    UiResources.CommandDescriptionSuccessfullyInstalled + finalString,
                    EventSeverity.Information);
                isRunning = false;
                return;
            }

            isRunning = false;
        }

        /// <summary>
        /// isRunning is true only for the duration of this call, because the finally block clears
        /// it on success and on a caught or escaping exception.
        /// </summary>
        private void ExecuteCommand(CmdletCommand cmd)
        {
            try
            {
                isRunning = true;
                var output =
                    powerShellExecutor.Execute(cmd,
                       true);
                // Controls are filled before the summary message is shown.
                PopulateControls(output);
                ReportResults(output);
            }
            catch (SystemException ex)
            {
                LordeTro.Shared.Infrastructure.Logger.Instance.Error(ex,
                    UiResources.DLMembersCompErrHdr);
            }
            finally
            {
                isRunning = false;
            }
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            ExecuteCommand();
        }

        private void OnUsersSearchClick(object sender, EventArgs e)
        {
            // Export stays disabled while the modal search is open and is enabled again once it
            // returns.
            buttonResultsExport.Enabled = false;
            SearchAndAddRecipients(listViewResults);
            buttonResultsExport.Enabled = true;
        }

        
        /// <summary>
        /// Collects the tag of every item in the list, not only the selected ones, in display
        /// order.
        /// </summary>
        private ArrayList GetSelectedTags(ListView ListViewControl)
        {
            var outputUpn = new ArrayList();
            foreach (ListViewItem item in ListViewControl.Items)
            {
                // Inserting at the current count appends, so the order of the list is kept.
                var index = outputUpn.Count;
                outputUpn.Insert(index,
                    item.Tag.ToString());
            }
            return outputUpn;
        }

        private void SearchAndAddRecipients(ListView listView)
        {
            // The searcher covers all recipient types, so the same search serves the results,
            // contacts and groups lists.
            IObjectSearcher searcher = exchangeConnection.GetSearcherExchangeObjectType(RecipientType.All);
            IEnumerable<IObjectSearchResult> results = ObjectSearchDialog.ShowDialog(this, searcher, true, null);
            if (results.Any())
            {
                foreach (IObjectSearchResult result in results)
                {
                    if (result != null)
                    {
                        // The item key is the object identity and the visible text is the display
                        // name, with image index 0.
                        listView.Items.Add(result.ExObjectIdentity, result.DisplayName, 0);
                    }
                }
                // Auto-sizing the first column to its content runs only once at least one item is
                // present.
                if (listView.Items.Count > 0)
                {
                    listView.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
                }
            }
        }

        private void OnUsersRemoveSelectedClick(object sender, EventArgs e)
        {
            // Returns at once when nothing is selected.
            if (listViewResults.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem item in listViewResults.SelectedItems)
            {
                item.Remove();
            }
        }

        /// <summary>
        /// Enables the results list and its export and refresh buttons only while radioModeOne is
        /// checked.
        /// </summary>
        private void OnUsersRadioChanged(object sender, EventArgs e)
        {
            buttonResultsExport.Enabled = radioModeOne.Checked;
            buttonResultsRefresh.Enabled = radioModeOne.Checked;
            listViewResults.Enabled = radioModeOne.Checked;
        }

        /// <summary>
        /// Reapplies every radio-dependent state at once, so the three lists match their radios
        /// after any change. The log refresh button is enabled only when itemList has items.
        /// </summary>
        private void UpdateControlStates()
        {
            buttonResultsExport.Enabled = radioModeOne.Checked;
            buttonResultsRefresh.Enabled = radioModeOne.Checked;
            listViewResults.Enabled = radioModeOne.Checked;
            buttonDetailsExport.Enabled = contactsRadio.Checked;
            buttonDetailsRefresh.Enabled = contactsRadio.Checked;
            contactsList.Enabled = contactsRadio.Checked;
            buttonAuditExport.Enabled = groupsRadio.Checked;
            buttonAuditRefresh.Enabled = groupsRadio.Checked;
            groupsList.Enabled = groupsRadio.Checked;
            buttonLogRefresh.Enabled = itemList.Items.Count > 0;
        }

        private void OnContactsSearchClick(object sender, EventArgs e)
        {
            buttonDetailsExport.Enabled = false;
            SearchAndAddRecipients(contactsList);
            buttonDetailsExport.Enabled = true;
        }

        /// <summary>
        /// Enables the contacts list and its detail buttons only while contactsRadio is checked.
        /// </summary>
        private void OnContactsRadioChanged(object sender, EventArgs e)
        {
            buttonDetailsExport.Enabled = contactsRadio.Checked;
            buttonDetailsRefresh.Enabled = contactsRadio.Checked;
            contactsList.Enabled = contactsRadio.Checked;
        }

        private void OnContactsRemoveSelectedClick(object sender, EventArgs e)
        {
            if (contactsList.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem item in contactsList.SelectedItems)
            {
                item.Remove();
            }
        }

        private void OnGroupsSearchClick(object sender, EventArgs e)
        {
            buttonAuditExport.Enabled = false;
            SearchAndAddRecipients(groupsList);
            buttonAuditExport.Enabled = true;
        }

        private void OnGroupsRemoveSelectedClick(object sender, EventArgs e)
        {
            if (groupsList.SelectedItems.Count <= 0)
            {
                return;
            }
            foreach (ListViewItem item in groupsList.SelectedItems)
            {
                item.Remove();
            }
        }

        /// <summary>
        /// Enables the groups list and its audit buttons only while groupsRadio is checked.
        /// </summary>
        private void OnGroupsRadioChanged(object sender, EventArgs e)
        {
            buttonAuditExport.Enabled = groupsRadio.Checked;
            buttonAuditRefresh.Enabled = groupsRadio.Checked;
            groupsList.Enabled = groupsRadio.Checked;
        }
    }
}
