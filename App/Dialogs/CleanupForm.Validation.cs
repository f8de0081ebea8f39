/*
 * Checks the state of the cleanup dialog's inputs and lists and returns one boolean, and gathers
 * the texts of selected items from a list view into an array. UpdateVisibility runs a fixed
 * sequence of sections. Each section tests a control, often only when a matching enable check
 * passes, and passes a stored boolean to an indicator box. On one branch it also passes a tab page
 * to mainTabs and overwrites the result. Because the sections run in order, the last section to
 * take that branch decides both the returned value and the last tab handed to mainTabs.
 * CollectItemTexts stands alone and reads only the list view it is given.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Dialogs
{
    internal sealed partial class CleanupForm : Form
    {
        /// <summary>
        /// Returns what is left in flag after every section runs. That is the initial stored value
        /// if no section takes its first branch, otherwise the value stored for the last section
        /// that does. Every path sets that section's indicator, except in the second to fourth
        /// sections when their guard is false; then the indicator keeps its previous state.
        /// </summary>
        private bool UpdateVisibility()
        {
            // Each stored value becomes a bool by comparison with zero, so any non-zero entry
            // counts as true.
            bool flag = BlobReader.ReadInt32(32780) != 0;
            // The first section has no enable guard and runs on every call; it tests what
            // FixedDirectoryHolder yields for pathLabel2.
            if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.pathLabel2)))
            {
                Juggler.Invoke(this.iconBox, BlobReader.ReadInt32(32784) != 0);
                // Several sections pass generalTab, so when more than one of them matches, the
                // later section makes the last call.
                SharedHolder149.Invoke(this.mainTabs, generalTab);
                flag = BlobReader.ReadInt32(32788) != 0;
            }
            else
            {
                Juggler.Invoke(this.iconBox, BlobReader.ReadInt32(32792) != 0);
            }

            // Sections two to four share one shape: with the guard set, a combo value read through
            // FernMarker is compared with a stored threshold, and a value strictly below it takes
            // the first branch. These sections have no else on the guard, so a cleared guard
            // leaves the indicator box untouched.
            if (InstanceHolder100.Invoke(this.enableGeneral))
            {
                // If the stored threshold were 1, a FernMarker result of 0 would take the first
                // branch and 1 or more the second.
                if (FernMarker.Invoke(this.ageUnitCombo) < BlobReader.ReadInt32(32796))
                {
                    Juggler.Invoke(this.aboutLogoBox, BlobReader.ReadInt32(32800) != 0);
                    SharedHolder149.Invoke(this.mainTabs, generalTab);
                    flag = BlobReader.ReadInt32(32804) != 0;
                }
                else
                {
                    Juggler.Invoke(this.aboutLogoBox, BlobReader.ReadInt32(32808) != 0);
                }
            }

            if (InstanceHolder100.Invoke(this.enableThirdCombo))
            {
                if (FernMarker.Invoke(this.formatCombo) < BlobReader.ReadInt32(32812))
                {
                    Juggler.Invoke(this.aboutFooterBox, BlobReader.ReadInt32(32816) != 0);
                    SharedHolder149.Invoke(this.mainTabs, generalTab);
                    flag = BlobReader.ReadInt32(32820) != 0;
                }
                else
                {
                    Juggler.Invoke(this.aboutFooterBox, BlobReader.ReadInt32(32824) != 0);
                }
            }

            if (InstanceHolder100.Invoke(this.deleteSourceCheck))
            {
                if (FernMarker.Invoke(this.secondCombo) < BlobReader.ReadInt32(32828))
                {
                    Juggler.Invoke(this.aboutBannerBox, BlobReader.ReadInt32(32832) != 0);
                    SharedHolder149.Invoke(this.mainTabs, generalTab);
                    flag = BlobReader.ReadInt32(32836) != 0;
                }
                else
                {
                    Juggler.Invoke(this.aboutBannerBox, BlobReader.ReadInt32(32840) != 0);
                }
            }

            // From this section on, a cleared guard also sets the indicator, so these boxes are
            // updated on every call.
            if (InstanceHolder100.Invoke(this.enableWarnings))
            {
                // Uses the same test as the first section, applied to nameBox.
                if (BufferToken.Call(FixedDirectoryHolder.Invoke(this.nameBox)))
                {
                    Juggler.Invoke(this.thumbnailBox, BlobReader.ReadInt32(32844) != 0);
                    SharedHolder149.Invoke(this.mainTabs, generalTab);
                    flag = BlobReader.ReadInt32(32848) != 0;
                }
                else
                {
                    Juggler.Invoke(this.thumbnailBox, BlobReader.ReadInt32(32852) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.thumbnailBox, BlobReader.ReadInt32(32856) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableFirstList))
            {
                // A list section takes its first branch only when EagerJettySingleton over the
                // list's Iris value returns exactly zero; any other value, negative ones included,
                // takes the second branch.
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.FirstList)) == 0)
                {
                    Juggler.Invoke(this.exportPreviewBox, BlobReader.ReadInt32(32860) != 0);
                    // Each list section passes a different tab page; this is the only one that
                    // passes advancedTab.
                    SharedHolder149.Invoke(this.mainTabs, advancedTab);
                    flag = BlobReader.ReadInt32(32864) != 0;
                }
                else
                {
                    Juggler.Invoke(this.exportPreviewBox, BlobReader.ReadInt32(32868) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.exportPreviewBox, BlobReader.ReadInt32(32872) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableSecondList))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.SecondList)) == 0)
                {
                    Juggler.Invoke(this.filterIconBox, BlobReader.ReadInt32(32876) != 0);
                    SharedHolder149.Invoke(this.mainTabs, listsTab);
                    flag = BlobReader.ReadInt32(32880) != 0;
                }
                else
                {
                    Juggler.Invoke(this.filterIconBox, BlobReader.ReadInt32(32884) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.filterIconBox, BlobReader.ReadInt32(32888) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableThirdList))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.ThirdList)) == 0)
                {
                    Juggler.Invoke(this.historyIconBox, BlobReader.ReadInt32(32892) != 0);
                    SharedHolder149.Invoke(this.mainTabs, firstListTab);
                    flag = BlobReader.ReadInt32(32896) != 0;
                }
                else
                {
                    Juggler.Invoke(this.historyIconBox, BlobReader.ReadInt32(32900) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.historyIconBox, BlobReader.ReadInt32(32904) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableFourthList))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.FourthList)) == 0)
                {
                    Juggler.Invoke(this.fourthListIcon, BlobReader.ReadInt32(32908) != 0);
                    SharedHolder149.Invoke(this.mainTabs, pagesTab);
                    flag = BlobReader.ReadInt32(32912) != 0;
                }
                else
                {
                    Juggler.Invoke(this.fourthListIcon, BlobReader.ReadInt32(32916) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.fourthListIcon, BlobReader.ReadInt32(32920) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableFifthList))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.FifthList)) == 0)
                {
                    Juggler.Invoke(this.fifthListIcon, BlobReader.ReadInt32(32924) != 0);
                    SharedHolder149.Invoke(this.mainTabs, recentTab);
                    flag = BlobReader.ReadInt32(32928) != 0;
                }
                else
                {
                    Juggler.Invoke(this.fifthListIcon, BlobReader.ReadInt32(32932) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.fifthListIcon, BlobReader.ReadInt32(32936) != 0);
            }

            // The guard is cacheEnabledCheck, but SixthList is tested in the same way as the lists
            // above.
            if (InstanceHolder100.Invoke(this.cacheEnabledCheck))
            {
                if (EagerJettySingleton.Invoke(Iris.Invoke(this.SixthList)) == 0)
                {
                    Juggler.Invoke(this.cacheIconBox, BlobReader.ReadInt32(32940) != 0);
                    SharedHolder149.Invoke(this.mainTabs, exportTab);
                    flag = BlobReader.ReadInt32(32944) != 0;
                }
                else
                {
                    Juggler.Invoke(this.cacheIconBox, BlobReader.ReadInt32(32948) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.cacheIconBox, BlobReader.ReadInt32(32952) != 0);
            }

            if (InstanceHolder100.Invoke(this.enableBottomList))
            {
                // The last two sections read their list through InstanceHolder59 and Singleton53
                // instead of Iris and EagerJettySingleton; the zero test is unchanged.
                if (Singleton53.Invoke(InstanceHolder59.Invoke(this.SeventhList)) == 0)
                {
                    Juggler.Invoke(this.bottomListIcon, BlobReader.ReadInt32(32956) != 0);
                    SharedHolder149.Invoke(this.mainTabs, bottomTab);
                    flag = BlobReader.ReadInt32(32960) != 0;
                }
                else
                {
                    Juggler.Invoke(this.bottomListIcon, BlobReader.ReadInt32(32964) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.bottomListIcon, BlobReader.ReadInt32(32968) != 0);
            }

            if (InstanceHolder100.Invoke(this.aboutEnabledCheck))
            {
                if (Singleton53.Invoke(InstanceHolder59.Invoke(this.aboutList)) == 0)
                {
                    Juggler.Invoke(this.aboutIconBox, BlobReader.ReadInt32(32972) != 0);
                    SharedHolder149.Invoke(this.mainTabs, aboutTab);
                    flag = BlobReader.ReadInt32(32976) != 0;
                }
                else
                {
                    Juggler.Invoke(this.aboutIconBox, BlobReader.ReadInt32(32980) != 0);
                }
            }
            else
            {
                Juggler.Invoke(this.aboutIconBox, BlobReader.ReadInt32(32984) != 0);
            }

            // Because later sections overwrite earlier ones, reordering the sections changes the
            // result.
            return flag;
        }

        /// <summary>
        /// Collects the texts of the items that pass InstanceHolder0852 and formats each one by its
        /// position. They are returned in an array sized to the number collected. With a null list
        /// view, or when the list's value is not above the stored minimum, the preallocated array
        /// is returned.
        /// </summary>
        private static string[] CollectItemTexts(ListView listView)
        {
            // This default result is returned whenever nothing is copied; its length comes from a
            // stored value.
            string[] result = new string[BlobReader.ReadInt32(32988)];
            List<string> list = InstanceHolder1033.Invoke();
            if (listView != null)
            {
                // The whole scan is skipped unless the list's value exceeds a stored minimum.
                if (EagerJettySingleton.Invoke(Iris.Invoke(listView)) > BlobReader.ReadInt32(32992))
                {
                    int num = BlobReader.ReadInt32(32996);
                    // The bound is re-read on every pass, so it follows the list's current value
                    // rather than a snapshot taken before the loop.
                    while (num < EagerJettySingleton.Invoke(Iris.Invoke(listView)))
                    {
                        if (InstanceHolder0852.Invoke(JetMarker.Invoke(Iris.Invoke(listView), num)))
                        {
                            // Items before CleanupForm.Threshold go to Siderite.Call between two
                            // copies of one pooled string. Later items go to ChoiceBuilder.Call
                            // with a different pooled string after them. If Threshold were 3, the
                            // item at position 2 would take the first form and the one at position
                            // 3 the second.
                            if (num < CleanupForm.Threshold)
                            {
                                InstanceHolder1003.Invoke(list, Siderite.Call(StringPool.ReadString(53406), SingletonHolder412.Invoke(JetMarker.Invoke(Iris.Invoke(listView), num)), StringPool.ReadString(53406)));
                            }
                            else
                            {
                                InstanceHolder1003.Invoke(list, ChoiceBuilder.Call(SingletonHolder412.Invoke(JetMarker.Invoke(Iris.Invoke(listView), num)), StringPool.ReadString(53409)));
                            }
                        }

                        // The step comes from a stored value and must be positive for num to reach
                        // the bound.
                        num += BlobReader.ReadInt32(33000);
                    }

                    // The default array is replaced only when more texts were collected than a
                    // stored minimum. Otherwise the default array is returned and any collected
                    // texts are dropped.
                    if (TorchMarker.Invoke(list) > BlobReader.ReadInt32(33004))
                    {
                        // The new array is sized to the collected count; the copy below writes at
                        // num2, which a stored step advances after each write.
                        result = new string[TorchMarker.Invoke(list)];
                        int num2 = BlobReader.ReadInt32(33008);
                        List<string>.Enumerator enumerator = Filter.Invoke(list);
                        try
                        {
                            while (InstanceHolder91.Call(ref enumerator))
                            {
                                string text = Ulva.Call(ref enumerator);
                                // The current index is captured before num2 advances, so each text
                                // goes to the slot that num2 held before the step.
                                int index = num2;
                                num2 = index + BlobReader.ReadInt32(33012);
                                result[index] = text;
                            }
                        }
                        finally
                        {
                            // Disposing in finally releases the enumerator even if a write throws,
                            // for example on an index outside the array.
                            enumerator.Dispose();
                        }
                    }
                }
            }

            return result;
        }
    }
}
