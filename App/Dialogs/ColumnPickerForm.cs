using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// Chooses the grid's visible columns, in its plainest working form: one check box per column
    /// from the first offered one on; OK shows the checked columns and hides the others.
    /// </summary>
    internal sealed class ColumnPickerForm : Form
    {
        private readonly CheckedListBox columnList;

        private ColumnPickerForm()
        {
            this.columnList = new CheckedListBox();
            this.columnList.SetBounds(12, 12, 260, 300);
            this.columnList.CheckOnClick = true;
            Button okButton = PlainCommandDialog.NewButton("OK", DialogResult.OK, 116, 320);
            Button cancelButton = PlainCommandDialog.NewButton("Cancel", DialogResult.Cancel, 197, 320);
            PlainCommandDialog.SetDialogStyle(this, "Columns", new Size(284, 355), okButton, cancelButton);
            this.Controls.AddRange(new Control[] { this.columnList, okButton, cancelButton });
        }

        /// <param name="grid">The grid whose columns are chosen.</param>
        /// <param name="firstColumn">The index of the first column offered; the columns before it
        /// keep their visibility.</param>
        internal static DialogResult ShowColumnPicker(DataGridView grid, int firstColumn)
        {
            using (ColumnPickerForm form = new ColumnPickerForm())
            {
                for (int i = firstColumn; i < grid.Columns.Count; i++)
                {
                    form.columnList.Items.Add(grid.Columns[i].HeaderText, grid.Columns[i].Visible);
                }
                DialogResult result = form.ShowDialog(grid.FindForm());
                if (result == DialogResult.OK)
                {
                    for (int i = firstColumn; i < grid.Columns.Count; i++)
                    {
                        grid.Columns[i].Visible = form.columnList.GetItemChecked(i - firstColumn);
                    }
                }
                return result;
            }
        }
    }
}
