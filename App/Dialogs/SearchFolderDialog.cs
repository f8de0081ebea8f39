using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
    /// <summary>
    /// Creates or edits a saved search folder, in its plainest working form: its name, the
    /// recipient types it lists (separated by commas) and one criterion, a grid column and the text
    /// to look for in it. OK gives the folder; cancelling gives null.
    /// </summary>
    internal sealed class SearchFolderDialog : Form
    {
        private readonly TextBox nameBox;
        private readonly TextBox objectTypesBox;
        private readonly ComboBox criteriaColumnBox;
        private readonly TextBox criteriaTextBox;

        private SearchFolderDialog(DataGridView grid)
        {
            this.nameBox = this.AddField("Name", 12, new TextBox());
            this.objectTypesBox = this.AddField("Object types", 42, new TextBox());
            this.criteriaColumnBox = this.AddField("Criteria column", 72, new ComboBox());
            this.criteriaColumnBox.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                this.criteriaColumnBox.Items.Add(column.HeaderText);
            }
            this.criteriaTextBox = this.AddField("Criteria text", 102, new TextBox());
            Button okButton = PlainCommandDialog.NewButton("OK", DialogResult.OK, 216, 140);
            Button cancelButton = PlainCommandDialog.NewButton("Cancel", DialogResult.Cancel, 297, 140);
            PlainCommandDialog.SetDialogStyle(this, "Search folder", new Size(384, 175), okButton, cancelButton);
            this.Controls.Add(okButton);
            this.Controls.Add(cancelButton);
        }

        internal static SearchFolderInfo CreateSearchFolder(DataGridView grid, TreeNode parentNode, IUserInteraction userInteraction)
        {
            using (SearchFolderDialog dialog = new SearchFolderDialog(grid))
            {
                return dialog.ShowDialog(grid.FindForm()) == DialogResult.OK ? dialog.GetFolder() : null;
            }
        }

        internal static SearchFolderInfo EditSearchFolder(DataGridView grid, SearchFolderInfo folder, FilterInfo filter, IUserInteraction userInteraction)
        {
            using (SearchFolderDialog dialog = new SearchFolderDialog(grid))
            {
                FilterInfo criterion = folder.Criterias != null && folder.Criterias.Count > 0 ? folder.Criterias[0] : filter;
                dialog.nameBox.Text = folder.NodeName;
                dialog.objectTypesBox.Text = folder.ObjectTypes;
                if (criterion != null)
                {
                    dialog.criteriaColumnBox.SelectedItem = criterion.FilterColumn;
                    dialog.criteriaTextBox.Text = criterion.FilterText;
                }
                if (dialog.ShowDialog(grid.FindForm()) != DialogResult.OK)
                {
                    return null;
                }
                SearchFolderInfo edited = dialog.GetFolder();
                // The folder keeps its Id, under which its settings are saved.
                edited.Id = folder.Id;
                return edited;
            }
        }

        private SearchFolderInfo GetFolder()
        {
            List<FilterInfo> criteria = new List<FilterInfo>();
            criteria.Add(new FilterInfo(this.criteriaColumnBox.Text, this.criteriaTextBox.Text));
            return new SearchFolderInfo(this.nameBox.Text, this.objectTypesBox.Text, criteria);
        }

        private T AddField<T>(string caption, int top, T box) where T : Control
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(12, top + 3, 100, 20);
            box.SetBounds(120, top, 252, 20);
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }
    }
}
