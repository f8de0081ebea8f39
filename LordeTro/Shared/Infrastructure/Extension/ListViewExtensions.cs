using System.Windows.Forms;

namespace LordeTro.Shared.Infrastructure.Extension
{
    /// <summary>
    /// Helpers for list views.
    /// </summary>
    public static class ListViewExtensions
    {
        /// <summary>
        /// Adds an item that shows a text and holds a value in its Tag.
        /// </summary>
        /// <param name="items">The items of the list view.</param>
        /// <param name="text">The text shown.</param>
        /// <param name="tag">The value held.</param>
        /// <param name="imageIndex">The index of the item's image; -1 for none.</param>
        /// <returns>The item added.</returns>
        public static ListViewItem AddItem(this ListView.ListViewItemCollection items, string text, object tag, int imageIndex)
        {
            return items.Add(new ListViewItem(text, imageIndex) { Tag = tag });
        }
    }
}
