/*
 * Checks the export dialog's inputs and keeps each dependent control in step with its check box.
 * SaveSettings runs a fixed series of checks: one for the folder label, one for the save-name
 * label when its check box is set, and one for each of six lists when that list's check box is
 * set. Each check updates the picture box beside it. On failure, it also passes a tab page to
 * SharedHolder149 along with optionsTabControl and overwrites the result. OnOkClicked acts on that
 * result, Cancel and closing both go through ExchangeHelpers.ConfirmAndClose, and the Leave
 * handlers pass check box states to Singleton29 for the controls each box governs.
 */
using System;
using System.Windows.Forms;

namespace App.Dialogs
{
    sealed partial class ExportOptionsForm : Form
    {
        /// <summary>
        /// The result starts from the stored flag at 35972, and every failing check overwrites it,
        /// so when several checks fail the flag of the last one in order is returned. Passing
        /// checks never touch the result. Every picture box is updated on every call, whichever
        /// branch runs, so none is left showing a state from an earlier call.
        /// </summary>
        bool SaveSettings()
        {
            bool result = BlobReader.ReadInt32(35972) != 0;
            // The folder check runs unconditionally. Only the save-name check and the list checks
            // depend on a check box.
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(folderNameLabel)))
            {
                Juggler.Invoke(previewPictureBox, BlobReader.ReadInt32(35976) != 0);
                SharedHolder149.Invoke(optionsTabControl, generalTabPage);
                result = BlobReader.ReadInt32(35980) != 0;
            }
            else
            {
                Juggler.Invoke(previewPictureBox, BlobReader.ReadInt32(35984) != 0);
            }
            // The save-name label is tested only when InstanceHolder100 reports saveNameCheckBox
            // as true. Otherwise iconPictureBox still gets the flag at 36000.
            if (InstanceHolder100.Invoke(saveNameCheckBox))
            {
                if (BufferToken.Call(FixedDirectoryHolder.Invoke(saveNameLabel)))
                {
                    Juggler.Invoke(iconPictureBox, BlobReader.ReadInt32(35988) != 0);
                    SharedHolder149.Invoke(optionsTabControl, generalTabPage);
                    result = BlobReader.ReadInt32(35992) != 0;
                }
                else
                {
                    Juggler.Invoke(iconPictureBox, BlobReader.ReadInt32(35996) != 0);
                }
            }
            else
            {
                Juggler.Invoke(iconPictureBox, BlobReader.ReadInt32(36000) != 0);
            }
            if (InstanceHolder100.Invoke(FirstListCheckBox))
            {
                // A list fails only when EagerJettySingleton returns zero for it; any nonzero
                // value passes. The same pattern repeats for the five lists below, each with its
                // own picture box, tab page and flag offsets.
                if (EagerJettySingleton.Invoke(Iris.Invoke(FirstList)) == 0)
                {
                    Juggler.Invoke(FirstListPictureBox, BlobReader.ReadInt32(36004) != 0);
                    // The tab pages are not numbered with the lists: FirstList goes to
                    // advancedTabPage, SecondList to listTabPage1, and so on up to SixthList with
                    // listTabPage5.
                    SharedHolder149.Invoke(optionsTabControl, advancedTabPage);
                    result = BlobReader.ReadInt32(36008) != 0;
                }
                else
                {
                    Juggler.Invoke(FirstListPictureBox, BlobReader.ReadInt32(36012) != 0);
                }
            }
            else
            {
                Juggler.Invoke(FirstListPictureBox, BlobReader.ReadInt32(36016) != 0);
            }
            if (InstanceHolder100.Invoke(SecondListCheckBox))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(SecondList)) == 0)
                {
                    Juggler.Invoke(SecondListPictureBox, BlobReader.ReadInt32(36020) != 0);
                    SharedHolder149.Invoke(optionsTabControl, listTabPage1);
                    result = BlobReader.ReadInt32(36024) != 0;
                }
                else
                {
                    Juggler.Invoke(SecondListPictureBox, BlobReader.ReadInt32(36028) != 0);
                }
            }
            else
            {
                Juggler.Invoke(SecondListPictureBox, BlobReader.ReadInt32(36032) != 0);
            }
            if (InstanceHolder100.Invoke(ThirdListCheckBox))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(ThirdList)) == 0)
                {
                    Juggler.Invoke(ThirdListPictureBox, BlobReader.ReadInt32(36036) != 0);
                    SharedHolder149.Invoke(optionsTabControl, listTabPage2);
                    result = BlobReader.ReadInt32(36040) != 0;
                }
                else
                {
                    Juggler.Invoke(ThirdListPictureBox, BlobReader.ReadInt32(36044) != 0);
                }
            }
            else
            {
                Juggler.Invoke(ThirdListPictureBox, BlobReader.ReadInt32(36048) != 0);
            }
            if (InstanceHolder100.Invoke(FourthListCheckBox))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(FourthList)) == 0)
                {
                    Juggler.Invoke(FourthListPictureBox, BlobReader.ReadInt32(36052) != 0);
                    SharedHolder149.Invoke(optionsTabControl, listTabPage3);
                    result = BlobReader.ReadInt32(36056) != 0;
                }
                else
                {
                    Juggler.Invoke(FourthListPictureBox, BlobReader.ReadInt32(36060) != 0);
                }
            }
            else
            {
                Juggler.Invoke(FourthListPictureBox, BlobReader.ReadInt32(36064) != 0);
            }
            if (InstanceHolder100.Invoke(FifthListCheckBox))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(FifthList)) == 0)
                {
                    Juggler.Invoke(FifthListPictureBox, BlobReader.ReadInt32(36068) != 0);
                    SharedHolder149.Invoke(optionsTabControl, listTabPage4);
                    result = BlobReader.ReadInt32(36072) != 0;
                }
                else
                {
                    Juggler.Invoke(FifthListPictureBox, BlobReader.ReadInt32(36076) != 0);
                }
            }
            else
            {
                Juggler.Invoke(FifthListPictureBox, BlobReader.ReadInt32(36080) != 0);
            }
            if (InstanceHolder100.Invoke(SixthListCheckBox))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(SixthList)) == 0)
                {
                    Juggler.Invoke(SixthListPictureBox, BlobReader.ReadInt32(36084) != 0);
                    SharedHolder149.Invoke(optionsTabControl, listTabPage5);
                    result = BlobReader.ReadInt32(36088) != 0;
                }
                else
                {
                    Juggler.Invoke(SixthListPictureBox, BlobReader.ReadInt32(36092) != 0);
                }
            }
            else
            {
                Juggler.Invoke(SixthListPictureBox, BlobReader.ReadInt32(36096) != 0);
            }
            // This is either the flag assigned by the last failing check or, if no check failed,
            // the initial flag at 35972.
            return result;
        }

        // Metodo helper per convertire ListViewItemCollection a array di string ---
        static string[] GetItemTexts(ListView listView)
        {
            // The array sized from 36100 is what comes back when listView is null or when its
            // count does not exceed the threshold at 36104.
            string[] texts = new string[BlobReader.ReadInt32(36100)];
            if (listView != null)
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(listView)) > BlobReader.ReadInt32(36104))
                {
                    // The count is read again here and again in each loop test, so the array
                    // length and the loop bound come from separate calls.
                    texts = new string[EagerJettySingleton.Invoke(Iris.Invoke(listView))];
                    int index = BlobReader.ReadInt32(36108);
                    while (index < EagerJettySingleton.Invoke(Iris.Invoke(listView)))
                    {
                        // Each slot is filled from the entry JetMarker returns for index. The step
                        // at 36112 decides which slots are visited, and any slot the loop skips
                        // stays null.
                        texts[index] = SingletonHolder412.Invoke(JetMarker.Invoke(Iris.Invoke(listView), index));
                        index += BlobReader.ReadInt32(36112);
                    }
                }
            }
            return texts;
        }
    
        void OnOkClicked(object sender, EventArgs e)
        {
            // By the time this branches, SaveSettings has already updated every picture box and
            // passed a tab page for each failing check.
            if (SaveSettings())
            {
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(36116));
            }
            else
            {
                // On failure, CoreQueueHolder receives userInteraction, a null argument, the value
                // of CellToken.Call, a severity cast from a stored int and a stored flag. This
                // happens before the dialog result is set.
                CoreQueueHolder.Invoke(userInteraction, null, CellToken.Call(), (LordeTro.Shared.Infrastructure.EventSeverity)BlobReader.ReadInt32(36120), BlobReader.ReadInt32(36124) != 0);
                // Both branches end in Buttress.Call on this form. Only the DialogResult differs,
                // each cast from its own stored int.
                Buttress.Call(this, (DialogResult)BlobReader.ReadInt32(36128));
            }
        }
        void OnModeSelected(object sender, EventArgs e)
        {
            // This writes a static property of ExchangeTasksForm2, so the value stays set after
            // this dialog closes and is visible to that form.
            ExchangeTasksForm2.IsRunning = InstanceHolder100.Invoke(mainCheckBox);
        }
        void OnCancelClicked(object sender, EventArgs e)
        {
            // Cancel and closing share this one confirmation path.
            ExchangeHelpers.ConfirmAndClose(this, userInteraction);
        }

        void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // A close whose reason reads as CloseReason.None skips ConfirmAndClose; every other
            // reason goes through it.
            if (CloseReasonReader.Invoke(e) != CloseReason.None)
            {
                ExchangeHelpers.ConfirmAndClose(this, userInteraction);
            }
        }
        void OnFirstBoxLeave(object sender, EventArgs e)
        {
            // The add button and the list both follow the check box through Singleton29. The clear
            // button is passed the stored flag only when the box is unchecked and is left alone
            // when it is checked. The other list handlers repeat this, with the fifth and sixth
            // using addButton/removeButton and newButton/deleteButton.
            Singleton29.Invoke(FirstListAddButton, InstanceHolder100.Invoke(FirstListCheckBox));
            Singleton29.Invoke(FirstList, InstanceHolder100.Invoke(FirstListCheckBox));
            if (!InstanceHolder100.Invoke(FirstListCheckBox))
            {
                Singleton29.Invoke(FirstListClearButton, BlobReader.ReadInt32(36132) != 0);
            }
        }
        void OnSecondBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(SecondListAddButton, InstanceHolder100.Invoke(SecondListCheckBox));
            Singleton29.Invoke(SecondList, InstanceHolder100.Invoke(SecondListCheckBox));
            if (!InstanceHolder100.Invoke(SecondListCheckBox))
            {
                Singleton29.Invoke(SecondListClearButton, BlobReader.ReadInt32(36136) != 0);
            }
        }
        void OnThirdBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(ThirdListAddButton, InstanceHolder100.Invoke(ThirdListCheckBox));
            Singleton29.Invoke(ThirdList, InstanceHolder100.Invoke(ThirdListCheckBox));
            if (!InstanceHolder100.Invoke(ThirdListCheckBox))
            {
                Singleton29.Invoke(ThirdListClearButton, BlobReader.ReadInt32(36140) != 0);
            }
        }
        void OnFourthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(FourthListAddButton, InstanceHolder100.Invoke(FourthListCheckBox));
            Singleton29.Invoke(FourthList, InstanceHolder100.Invoke(FourthListCheckBox));
            if (!InstanceHolder100.Invoke(FourthListCheckBox))
            {
                Singleton29.Invoke(FourthListClearButton, BlobReader.ReadInt32(36144) != 0);
            }
        }
        void OnFifthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(addButton, InstanceHolder100.Invoke(FifthListCheckBox));
            Singleton29.Invoke(FifthList, InstanceHolder100.Invoke(FifthListCheckBox));
            if (!InstanceHolder100.Invoke(FifthListCheckBox))
            {
                Singleton29.Invoke(removeButton, BlobReader.ReadInt32(36148) != 0);
            }
        }
        void OnSixthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(newButton, InstanceHolder100.Invoke(SixthListCheckBox));
            Singleton29.Invoke(SixthList, InstanceHolder100.Invoke(SixthListCheckBox));
            if (!InstanceHolder100.Invoke(SixthListCheckBox))
            {
                Singleton29.Invoke(deleteButton, BlobReader.ReadInt32(36152) != 0);
            }
        }
        void OnSeventhBoxLeave(object sender, EventArgs e)
        {
            // The four remaining handlers each pair a single control with its check box. Here it
            // is endDatePicker with endDateCheckBox; below come the start date, page count and
            // page size.
            Singleton29.Invoke(endDatePicker, InstanceHolder100.Invoke(endDateCheckBox));
        }
        void OnEighthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(startDatePicker, InstanceHolder100.Invoke(startDateCheckBox));
        }
        void OnNinthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(pageCountNumericUpDown, InstanceHolder100.Invoke(pageCountCheckBox));
        }
        void OnTenthBoxLeave(object sender, EventArgs e)
        {
            Singleton29.Invoke(pageSizeNumericUpDown, InstanceHolder100.Invoke(pageSizeCheckBox));
        }
        void OnClearPathClicked(object sender, EventArgs e)
        {
            // The label is cleared first, then browseButton follows saveNameCheckBox, the same box
            // that SaveSettings checks before testing this label.
            InstanceHolder1222.Invoke(saveNameLabel, string.Empty);
            Singleton29.Invoke(browseButton, InstanceHolder100.Invoke(saveNameCheckBox));
        }
        void OnAddItemClicked(object sender, EventArgs e)
        {
            // Only FirstList is touched, whichever control raised the event.
            ListViewItem item = ScopeToken.Call();
            SharedHolder022.Invoke(item, InstanceHolder104.Call());
            SingletonHolder1032.Invoke(item, BlobReader.ReadInt32(36156));
            ListViewItem addedItem = SingletonHolder140.Invoke(Iris.Invoke(FirstList), item);
            // The entry passed to SingletonHolder068 is looked up in FirstList by the value
            // SingletonHolder49 gives for item, rather than taken from the reference just created.
            SingletonHolder068.Invoke(JetMarker.Invoke(Iris.Invoke(FirstList), SingletonHolder49.Invoke(item)));
        }
    }
}
