/*
 * Orders ListView items by the text of one sub-item column, ignoring case, for use as an item
 * sorter. The caller sets ColumnIndex and SortOrder before sorting. Compare reads both values on
 * every call, so changing them and sorting again switches the column or the direction.
 */
using System.Collections;
using System.Windows.Forms;
namespace App.Dialogs
{
    public sealed class ListViewItemComparer : System.Collections.IComparer
    {
        private int _intColumnIndex;
        private System.Windows.Forms.SortOrder _intSortOrder;
        private CaseInsensitiveComparer _objCaseInsensitiveComparer;
        public ListViewItemComparer()
        {
            this._intColumnIndex = 0;
            // Starts on column 0 with no sort order until the caller sets the properties.
            this._intSortOrder = System.Windows.Forms.SortOrder.None;
            this._objCaseInsensitiveComparer = new System.Collections.CaseInsensitiveComparer();
        }

        /// <summary>
        /// Both arguments must be ListViewItems with more than ColumnIndex sub-items; otherwise the
        /// casts or the index lookup throw.
        /// </summary>
        public int Compare(object x, object y)
        {
            int intResult;
            System.Windows.Forms.ListViewItem li1 = (System.Windows.Forms.ListViewItem)x;
            System.Windows.Forms.ListViewItem li2 = (System.Windows.Forms.ListViewItem)y;
            intResult = this._objCaseInsensitiveComparer.Compare(li1.SubItems[_intColumnIndex].Text, li2.SubItems[_intColumnIndex].Text);
            if (this._intSortOrder == System.Windows.Forms.SortOrder.Ascending)
            {
                return intResult;
            }
            else if (this._intSortOrder == System.Windows.Forms.SortOrder.Descending)
            {
                // Negating reverses the order: "apple" against "Banana" gives a negative value
                // ascending and a positive one descending.
                return (-intResult);
            }
            else
            {
                // With any other order, including None, every pair compares equal.
                return 0;
            }
        }

        public int ColumnIndex
        {
            set
            {
                this._intColumnIndex = value;
            }
            get
            {
                return this._intColumnIndex;
            }
        }
        public System.Windows.Forms.SortOrder SortOrder
        {
            set
            {
                this._intSortOrder = value;
            }
            get
            {
                return this._intSortOrder;
            }
        }
    }
}
