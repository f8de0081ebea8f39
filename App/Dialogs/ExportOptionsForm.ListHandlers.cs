/*
 * Event handlers for six lists on the export options form: they add a blank item and start label
 * editing, clear a list once its item count passes a threshold, start editing a chosen item when
 * the count matches a value, and show or hide the add and clear buttons of the first four lists.
 * Every threshold, image index and item index is read with BlobReader.ReadInt32 at a fixed offset,
 * so no comparison value appears here. The handlers share no state besides the list and button
 * controls, and each ignores its sender and EventArgs.
 */
namespace App.Dialogs {
    internal sealed partial class ExportOptionsForm : System.Windows.Forms.Form {
        /// <summary>
        /// Clears the first list only when its count is greater than the value read at offset
        /// 36160; a count equal to that value returns early, as does any lower count.
        /// </summary>
        private void ProcessFirstListItems(object sender, System.EventArgs e) {
            if ((FirstList.Items.Count <= BlobReader.ReadInt32(36160))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in FirstList.Items) {
                item.Remove();
            }
        }
        
        /// <summary>
        /// The second to sixth Process handlers repeat this pattern, each reading its own offset
        /// and touching only its own list.
        /// </summary>
        private void ProcessSecondListItems(object sender, System.EventArgs e) {
            if ((SecondList.Items.Count <= BlobReader.ReadInt32(36164))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in SecondList.Items) {
                item.Remove();
            }
        }
        
        /// <summary>
        /// Adds a blank item to the second list and puts its label straight into edit mode, so its
        /// text is typed in place.
        /// </summary>
        private void AppendItemToSecondList(object sender, System.EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            // A new object per item gives each entry a Tag that is distinct by reference from
            // every other item's Tag.
            item.Tag = new object();
            // The image index is read from the blob rather than fixed in code; each Append handler
            // does the same with its own offset.
            item.ImageIndex = BlobReader.ReadInt32(36168);
            SecondList.Items.Add(item);
            // item.Index is only meaningful once Add has placed the item in the list, so this
            // lookup has to follow the Add call.
            SecondList.Items[item.Index].BeginEdit();
        }
        
        /// <summary>
        /// Same steps as the second list's Append handler, for the third list with offset 36172;
        /// the fourth to sixth Append handlers follow suit.
        /// </summary>
        private void AppendItemToThirdList(object sender, System.EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Tag = new object();
            item.ImageIndex = BlobReader.ReadInt32(36172);
            ThirdList.Items.Add(item);
            ThirdList.Items[item.Index].BeginEdit();
        }
        
        private void ProcessThirdListItems(object sender, System.EventArgs e) {
            if ((ThirdList.Items.Count <= BlobReader.ReadInt32(36176))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in ThirdList.Items) {
                item.Remove();
            }
        }
        
        private void AppendItemToFourthList(object sender, System.EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Tag = new object();
            item.ImageIndex = BlobReader.ReadInt32(36180);
            FourthList.Items.Add(item);
            FourthList.Items[item.Index].BeginEdit();
        }
        
        private void ProcessFourthListItems(object sender, System.EventArgs e) {
            if ((FourthList.Items.Count <= BlobReader.ReadInt32(36184))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in FourthList.Items) {
                item.Remove();
            }
        }
        
        private void AppendItemToFifthList(object sender, System.EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Tag = new object();
            item.ImageIndex = BlobReader.ReadInt32(36188);
            FifthList.Items.Add(item);
            FifthList.Items[item.Index].BeginEdit();
        }
        
        private void ProcessFifthListItems(object sender, System.EventArgs e) {
            if ((FifthList.Items.Count <= BlobReader.ReadInt32(36192))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in FifthList.Items) {
                item.Remove();
            }
        }
        
        private void AppendItemToSixthList(object sender, System.EventArgs e) {
            System.Windows.Forms.ListViewItem item = new System.Windows.Forms.ListViewItem();
            item.Tag = new object();
            item.ImageIndex = BlobReader.ReadInt32(36196);
            SixthList.Items.Add(item);
            SixthList.Items[item.Index].BeginEdit();
        }
        
        private void ProcessSixthListItems(object sender, System.EventArgs e) {
            if ((SixthList.Items.Count <= BlobReader.ReadInt32(36200))) {
                return;
            }
            foreach (System.Windows.Forms.ListViewItem item in SixthList.Items) {
                item.Remove();
            }
        }
        
        /// <summary>
        /// Starts editing one item of the sixth list when its count equals the value at offset
        /// 36204; the position read from offset 36208 must be below the count, or the Items indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void UpdateSixthListIndicator(object sender, System.EventArgs e) {
            if ((SixthList.Items.Count == BlobReader.ReadInt32(36204))) {
                SixthList.Items[BlobReader.ReadInt32(36208)].BeginEdit();
            }
        }
        
        /// <summary>
        /// Same check for the fifth list through offsets 36212 and 36216; the remaining Indicator
        /// handlers differ only in list and offsets.
        /// </summary>
        private void UpdateFifthListIndicator(object sender, System.EventArgs e) {
            if ((FifthList.Items.Count == BlobReader.ReadInt32(36212))) {
                FifthList.Items[BlobReader.ReadInt32(36216)].BeginEdit();
            }
        }
        
        private void UpdateFourthListIndicator(object sender, System.EventArgs e) {
            if ((FourthList.Items.Count == BlobReader.ReadInt32(36220))) {
                FourthList.Items[BlobReader.ReadInt32(36224)].BeginEdit();
            }
        }
        
        private void UpdateThirdListIndicator(object sender, System.EventArgs e) {
            if ((ThirdList.Items.Count == BlobReader.ReadInt32(36228))) {
                ThirdList.Items[BlobReader.ReadInt32(36232)].BeginEdit();
            }
        }
        
        private void UpdateSecondListIndicator(object sender, System.EventArgs e) {
            if ((SecondList.Items.Count == BlobReader.ReadInt32(36236))) {
                SecondList.Items[BlobReader.ReadInt32(36240)].BeginEdit();
            }
        }
        
        private void UpdateFirstListIndicator(object sender, System.EventArgs e) {
            if ((FirstList.Items.Count == BlobReader.ReadInt32(36244))) {
                FirstList.Items[BlobReader.ReadInt32(36248)].BeginEdit();
            }
        }
        
        /// <summary>
        /// The add button shows only at one exact count, while the clear button shows for any count
        /// above its own value, so both are visible together only when the value at 36256 is less
        /// than the one at 36252.
        /// </summary>
        private void UpdateFirstListButtons(object sender, System.EventArgs e) {
            FirstListAddButton.Visible = (FirstList.Items.Count == BlobReader.ReadInt32(36252));
            FirstListClearButton.Visible = (FirstList.Items.Count > BlobReader.ReadInt32(36256));
        }
        
        /// <summary>
        /// Second list, same rules with offsets 36260 and 36264.
        /// </summary>
        private void UpdateSecondListButtons(object sender, System.EventArgs e) {
            SecondListAddButton.Visible = (SecondList.Items.Count == BlobReader.ReadInt32(36260));
            SecondListClearButton.Visible = (SecondList.Items.Count > BlobReader.ReadInt32(36264));
        }
        
        private void UpdateThirdListButtons(object sender, System.EventArgs e) {
            ThirdListAddButton.Visible = (ThirdList.Items.Count == BlobReader.ReadInt32(36268));
            ThirdListClearButton.Visible = (ThirdList.Items.Count > BlobReader.ReadInt32(36272));
        }
        
        /// <summary>
        /// Fourth list, offsets 36276 and 36280; both Visible flags are recomputed from the current
        /// count on each call, so the result does not depend on earlier calls.
        /// </summary>
        private void UpdateFourthListButtons(object sender, System.EventArgs e) {
            FourthListAddButton.Visible = (FourthList.Items.Count == BlobReader.ReadInt32(36276));
            FourthListClearButton.Visible = (FourthList.Items.Count > BlobReader.ReadInt32(36280));
        }
    }
}
