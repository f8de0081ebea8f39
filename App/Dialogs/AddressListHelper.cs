using System;
using System.Linq;
using System.Windows.Forms;

namespace App.Dialogs
{
    /// <summary>
    /// Finds the marked addresses in an address list, whose image keys mark the primary and the
    /// alternate address.
    /// </summary>
    internal static class AddressListHelper
    {
        /// <summary>
        /// Gives the index of the primary address, or -1 when the list has none.
        /// </summary>
        internal static int GetPrimaryIndex(ListView list)
        {
            return IndexOf(list, AddressConstants.PrimaryImageKey, AddressConstants.PrimaryAlternateImageKey);
        }

        /// <summary>
        /// Gives the index of the first address marked as the alternate, or -1 when the list has
        /// none.
        /// </summary>
        internal static int GetAlternateIndex(ListView list)
        {
            return IndexOf(list, AddressConstants.SecondaryAlternateImageKey, AddressConstants.PrimaryAlternateImageKey);
        }

        /// <summary>
        /// Tells whether the list has no group yet for the addresses with a prefix.
        /// </summary>
        internal static bool IsNewGroup(ListView list, string prefix)
        {
            return list.Groups[prefix.ToLower()] == null;
        }

        /// <summary>
        /// Tells whether no other address of a group has the same text.
        /// </summary>
        /// <param name="list">The address list.</param>
        /// <param name="text">The text of the address.</param>
        /// <param name="index">The index of the address, which is not compared with itself.</param>
        /// <param name="groupName">The name of the address's group.</param>
        internal static bool IsUnique(ListView list, string text, int index, string groupName)
        {
            return !list.Items.Cast<ListViewItem>().Any(item => item.Index != index
                && item.Group != null && item.Group.Name == groupName
                && string.Equals(item.Text, text, StringComparison.OrdinalIgnoreCase));
        }

        private static int IndexOf(ListView list, string imageKey, string otherImageKey)
        {
            foreach (ListViewItem item in list.Items)
            {
                if (item.ImageKey == imageKey || item.ImageKey == otherImageKey)
                {
                    return item.Index;
                }
            }

            return -1;
        }
    }
}
