using System.Windows.Forms;

namespace LordeTro.Forms
{
	internal static class ListViewHelper
	{
		/// <summary>
		/// Sizes every column of the list to its content.
		/// </summary>
		internal static void AutoSizeColumns(ListView listView)
		{
			listView.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
		}
	}
}
