/*
 * Validates the export choices this dialog shows, turns the outcome into a dialog result, and
 * keeps each option's controls in step with its check box. OnOkClicked runs ValidateSelections,
 * which goes through the sections in a fixed order. Each section updates its own status icon
 * through Juggler. Where a check fires, it also sends mainTabControl a tab through SharedHolder149
 * and overwrites isValid. Cancel and form closing share ExchangeHelpers.ConfirmAndClose, and
 * OnOptionToggled writes the static ExchangeTasksForm2.IsRunning, which is shared beyond this
 * form.
 */
namespace App.Dialogs
{
   internal sealed partial class ExchangeOptionsForm4 : System.Windows.Forms.Form
   {
      #region Methods

      /// <summary>
      /// Runs every check on each call instead of stopping at the first one that fires, so each of
      /// the ten status icons gets exactly one Juggler call per run whatever the outcome. isValid
      /// is written only inside branches where a check fires. So the value returned is the starting
      /// flag when nothing fires, and otherwise the flag of the last check that fired.
      /// </summary>
      private bool ValidateSelections()
      {
         // Starting value; it reaches the return unchanged only when none of the checks below
         // fires.
         var isValid = BlobReader.ReadInt32(9936) != 0;
         // The folderPathLabel check runs only when SingletonHolder127 returns true for
         // exportSelectedRadio; in the else branch successIcon still gets a flag, so the icon is
         // set on every path.
         if (SingletonHolder127.Invoke(this.exportSelectedRadio))
         {
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.folderPathLabel)))
            {
               Juggler.Invoke(successIcon, BlobReader.ReadInt32(9940) != 0);
               SharedHolder149.Invoke(mainTabControl, generalTab);
               isValid = BlobReader.ReadInt32(9944) != 0;
            }
            else
            {
               Juggler.Invoke(successIcon, BlobReader.ReadInt32(9948) != 0);
            }
         }
         else
         {
            Juggler.Invoke(successIcon, BlobReader.ReadInt32(9952) != 0);
         }
         // This group makes two independent checks, filterTextBox with errorIcon and
         // exportPathLabel with infoIcon. Both target generalTab, and if both fire, isValid ends
         // with the second one's flag.
         if (SingletonHolder127.Invoke(this.exportAllRadio))
         {
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.filterTextBox)))
            {
               Juggler.Invoke(errorIcon, BlobReader.ReadInt32(9956) != 0);
               SharedHolder149.Invoke(mainTabControl, generalTab);
               isValid = BlobReader.ReadInt32(9960) != 0;
            }
            else
            {
               Juggler.Invoke(errorIcon, BlobReader.ReadInt32(9964) != 0);
            }
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.exportPathLabel)))
            {
               Juggler.Invoke(infoIcon, BlobReader.ReadInt32(9968) != 0);
               SharedHolder149.Invoke(mainTabControl, generalTab);
               isValid = BlobReader.ReadInt32(9972) != 0;
            }
            else
            {
               Juggler.Invoke(infoIcon, BlobReader.ReadInt32(9976) != 0);
            }
         }
         else
         {
            // With exportAllRadio off, both icons of this group are still set, each from its own
            // flag.
            Juggler.Invoke(errorIcon, BlobReader.ReadInt32(9980) != 0);
            Juggler.Invoke(infoIcon, BlobReader.ReadInt32(9984) != 0);
         }
         // The savePathLabel check, with warningIcon, runs only when InstanceHolder100 returns
         // true for includeContactsCheckBox.
         if (InstanceHolder100.Invoke(this.includeContactsCheckBox))
         {
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.savePathLabel)))
            {
               Juggler.Invoke(warningIcon, BlobReader.ReadInt32(9988) != 0);
               SharedHolder149.Invoke(mainTabControl, generalTab);
               isValid = BlobReader.ReadInt32(9992) != 0;
            }
            else
            {
               Juggler.Invoke(warningIcon, BlobReader.ReadInt32(9996) != 0);
            }
         }
         else
         {
            Juggler.Invoke(warningIcon, BlobReader.ReadInt32(10000) != 0);
         }
         // The six list checks below share one shape. When InstanceHolder100 returns true for the
         // check box and EagerJettySingleton returns 0 for the list's Iris result, the icon is
         // flagged, mainTabControl is sent that section's tab, and isValid is overwritten. If
         // mailboxList and folderList both fire, SharedHolder149 gets advancedTab and then
         // ruleTab, so ruleTab is the last tab sent.
         if (InstanceHolder100.Invoke(this.mailboxEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.mailboxList)) == 0)
            {
               Juggler.Invoke(mailboxIcon, BlobReader.ReadInt32(10004) != 0);
               SharedHolder149.Invoke(mainTabControl, advancedTab);
               isValid = BlobReader.ReadInt32(10008) != 0;
            }
            else
            {
               Juggler.Invoke(mailboxIcon, BlobReader.ReadInt32(10012) != 0);
            }
         }
         else
         {
            Juggler.Invoke(mailboxIcon, BlobReader.ReadInt32(10016) != 0);
         }
         if (InstanceHolder100.Invoke(this.folderEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.folderList)) == 0)
            {
               Juggler.Invoke(folderIcon, BlobReader.ReadInt32(10020) != 0);
               SharedHolder149.Invoke(mainTabControl, ruleTab);
               isValid = BlobReader.ReadInt32(10024) != 0;
            }
            else
            {
               Juggler.Invoke(folderIcon, BlobReader.ReadInt32(10028) != 0);
            }
         }
         else
         {
            Juggler.Invoke(folderIcon, BlobReader.ReadInt32(10032) != 0);
         }
         // Pairs contactEnabledCheckBox with archiveListView and scheduleTab, the same list that
         // SyncThirdOption enables; changing one pairing without the other splits them.
         if (InstanceHolder100.Invoke(this.contactEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.archiveListView)) == 0)
            {
               Juggler.Invoke(contactIcon, BlobReader.ReadInt32(10036) != 0);
               SharedHolder149.Invoke(mainTabControl, scheduleTab);
               isValid = BlobReader.ReadInt32(10040) != 0;
            }
            else
            {
               Juggler.Invoke(contactIcon, BlobReader.ReadInt32(10044) != 0);
            }
         }
         else
         {
            Juggler.Invoke(contactIcon, BlobReader.ReadInt32(10048) != 0);
         }
         if (InstanceHolder100.Invoke(this.calendarEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.calendarList)) == 0)
            {
               Juggler.Invoke(calendarIcon, BlobReader.ReadInt32(10052) != 0);
               SharedHolder149.Invoke(mainTabControl, filterTab);
               isValid = BlobReader.ReadInt32(10056) != 0;
            }
            else
            {
               Juggler.Invoke(calendarIcon, BlobReader.ReadInt32(10060) != 0);
            }
         }
         else
         {
            Juggler.Invoke(calendarIcon, BlobReader.ReadInt32(10064) != 0);
         }
         // Pairs taskEnabledCheckBox with remoteListView and logTab, matching the list that
         // SyncFifthOption drives.
         if (InstanceHolder100.Invoke(this.taskEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.remoteListView)) == 0)
            {
               Juggler.Invoke(taskIcon, BlobReader.ReadInt32(10068) != 0);
               SharedHolder149.Invoke(mainTabControl, logTab);
               isValid = BlobReader.ReadInt32(10072) != 0;
            }
            else
            {
               Juggler.Invoke(taskIcon, BlobReader.ReadInt32(10076) != 0);
            }
         }
         else
         {
            Juggler.Invoke(taskIcon, BlobReader.ReadInt32(10080) != 0);
         }
         if (InstanceHolder100.Invoke(this.noteEnabledCheckBox))
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(this.historyListView)) == 0)
            {
               Juggler.Invoke(noteIcon, BlobReader.ReadInt32(10084) != 0);
               SharedHolder149.Invoke(mainTabControl, summaryTab);
               isValid = BlobReader.ReadInt32(10088) != 0;
            }
            else
            {
               Juggler.Invoke(noteIcon, BlobReader.ReadInt32(10092) != 0);
            }
         }
         else
         {
            Juggler.Invoke(noteIcon, BlobReader.ReadInt32(10096) != 0);
         }

         return isValid;
      }

      /// <summary>
      /// Copies one string per entry of the list view's Iris result, each taken through JetMarker
      /// at its index and then SingletonHolder412.
      /// </summary>
      private static string[] GetListViewItemTexts(System.Windows.Forms.ListView listView)
      {
         // A null listView returns this initial array, as does a value from EagerJettySingleton
         // that is not above the threshold read next.
         var texts = new string[BlobReader.ReadInt32(10100)];
         if (listView != null)
         {
            if (EagerJettySingleton.Invoke(Iris.Invoke(listView)) > BlobReader.ReadInt32(10104))
            {
               // The array is sized from the same EagerJettySingleton value that bounds the loop,
               // so every written index stays inside texts.
               texts = new string[EagerJettySingleton.Invoke(Iris.Invoke(listView))];
               var index = BlobReader.ReadInt32(10108);
               // The bound is read again from EagerJettySingleton on each pass rather than taken
               // from texts.Length, and index advances by a step read from BlobReader.
               while (index < EagerJettySingleton.Invoke(Iris.Invoke(listView)))
               {
                  texts[index] = SingletonHolder412.Invoke(JetMarker.Invoke(Iris.Invoke(listView), index));
                  index += BlobReader.ReadInt32(10112);
               }
            }
         }

         return texts;
      }

      /// <summary>
      /// Validation decides which of two dialog results Buttress receives.
      /// </summary>
      private void OnOkClicked(object sender, System.EventArgs e)
      {
         if (this.ValidateSelections())
         {
            Buttress.Call(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(10116));
            // Returning here stops the second Buttress call below from replacing the result that
            // was just set.
            return;
         }

         // Reached only when validation did not pass. Hands userInteraction, null, the
         // CellToken.Call() value, a severity and a flag to CoreQueueHolder, and then sets the
         // other dialog result.
         CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(10120), BlobReader.ReadInt32(10124) != 0);
         Buttress.Call(this, (System.Windows.Forms.DialogResult)BlobReader.ReadInt32(10128));
      }

      private void OnOptionToggled(object sender, System.EventArgs e)
      {
         // Writes static state on another form type, so the value stays in place after this dialog
         // closes.
         ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(autoRetryCheckBox);
      }

      // Event Handlers

      private void OnCancelClicked(object sender, System.EventArgs e)
      {
         // Cancel and form closing both go through ConfirmAndClose, keeping that handling in one
         // place.
         ExchangeHelpers.ConfirmAndClose(this, userInteraction);
      }

      private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
      {
         // Calls ConfirmAndClose only when the value CloseReasonReader gives for e is nonzero; a
         // zero value lets closing go ahead without it.
         if ((int)CloseReasonReader.Invoke(e) != 0)
         {
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
         }
      }

      /// <summary>
      /// Each of the six Sync handlers gives the check box's InstanceHolder100 value to Singleton29
      /// for its remove button and its list. It then sets the browse button from a stored flag only
      /// when the box is off.
      /// </summary>
      private void SyncFirstOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(mailboxRemoveButton, InstanceHolder100.Invoke(mailboxEnabledCheckBox));
         Singleton29.Invoke(mailboxList, InstanceHolder100.Invoke(mailboxEnabledCheckBox));
         // When the box is on, this handler leaves mailboxBrowseButton as it is.
         if (!InstanceHolder100.Invoke(mailboxEnabledCheckBox))
         {
            Singleton29.Invoke(mailboxBrowseButton, BlobReader.ReadInt32(10132) != 0);
         }
      }

      private void SyncSecondOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(folderRemoveButton, InstanceHolder100.Invoke(folderEnabledCheckBox));
         Singleton29.Invoke(folderList, InstanceHolder100.Invoke(folderEnabledCheckBox));
         if (!InstanceHolder100.Invoke(folderEnabledCheckBox))
         {
            Singleton29.Invoke(folderBrowseButton, BlobReader.ReadInt32(10136) != 0);
         }
      }

      private void SyncThirdOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(contactRemoveButton, InstanceHolder100.Invoke(contactEnabledCheckBox));
         Singleton29.Invoke(archiveListView, InstanceHolder100.Invoke(contactEnabledCheckBox));
         if (!InstanceHolder100.Invoke(contactEnabledCheckBox))
         {
            Singleton29.Invoke(contactBrowseButton, BlobReader.ReadInt32(10140) != 0);
         }
      }

      private void SyncFourthOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(calendarRemoveButton, InstanceHolder100.Invoke(calendarEnabledCheckBox));
         Singleton29.Invoke(calendarList, InstanceHolder100.Invoke(calendarEnabledCheckBox));
         if (!InstanceHolder100.Invoke(calendarEnabledCheckBox))
         {
            Singleton29.Invoke(calendarBrowseButton, BlobReader.ReadInt32(10144) != 0);
         }
      }

      private void SyncFifthOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(taskRemoveButton, InstanceHolder100.Invoke(taskEnabledCheckBox));
         // Drives remoteListView, the list that ValidateSelections checks for taskEnabledCheckBox.
         Singleton29.Invoke(remoteListView, InstanceHolder100.Invoke(taskEnabledCheckBox));
         if (!InstanceHolder100.Invoke(taskEnabledCheckBox))
         {
            // removeRemoteButton fills the browse-button role for this option.
            Singleton29.Invoke(removeRemoteButton, BlobReader.ReadInt32(10148) != 0);
         }
      }

      private void SyncSixthOption(object sender, System.EventArgs e)
      {
         Singleton29.Invoke(noteRemoveButton, InstanceHolder100.Invoke(noteEnabledCheckBox));
         // Drives historyListView, the list that ValidateSelections checks for noteEnabledCheckBox
         // before sending summaryTab.
         Singleton29.Invoke(historyListView, InstanceHolder100.Invoke(noteEnabledCheckBox));
         if (!InstanceHolder100.Invoke(noteEnabledCheckBox))
         {
            Singleton29.Invoke(noteBrowseButton, BlobReader.ReadInt32(10152) != 0);
         }
      }

      #endregion Methods
   }
}
