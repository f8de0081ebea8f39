/*
 * Plain data holder that pairs a list column's name with its width; both values can be changed
 * after construction. The parameterless constructor leaves the name null and the width zero.
 */
namespace App.Dialogs
{
    public sealed class ListColumnSpec
    {
        private string columnName;
        private int columnWidth;
        public ListColumnSpec()
        {
        }
        /// <summary>
        /// Assigns through the properties; the width is stored as given, with no range check.
        /// </summary>
        public ListColumnSpec(string columnName, int columnWidth)
        {
            this.ColumnName = columnName;
            this.ColumnWidth = columnWidth;
        }

        public string ColumnName
        {
            get
            {
                return this.columnName;
            }
            set
            {
                this.columnName = value;
            }
        }
        public int ColumnWidth
        {
            get
            {
                return this.columnWidth;
            }
            set
            {
                this.columnWidth = value;
            }
        }
    }
}
