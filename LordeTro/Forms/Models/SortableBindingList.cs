using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LordeTro.Forms.Models
{
	/// <summary>
	/// A binding list that a grid can sort by a column: a click on a column header sorts the items
	/// by that property, a second click reverses the order.
	/// </summary>
	public class SortableBindingList<T> : BindingList<T>
	{
		private bool isSorted;
		private PropertyDescriptor sortProperty;
		private ListSortDirection sortDirection;

		protected override bool SupportsSortingCore
		{
			get { return true; }
		}

		protected override bool IsSortedCore
		{
			get { return isSorted; }
		}

		protected override PropertyDescriptor SortPropertyCore
		{
			get { return sortProperty; }
		}

		protected override ListSortDirection SortDirectionCore
		{
			get { return sortDirection; }
		}

		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			List<T> sorted = direction == ListSortDirection.Ascending
				? Items.OrderBy(item => prop.GetValue(item), Comparer<object>.Default).ToList()
				: Items.OrderByDescending(item => prop.GetValue(item), Comparer<object>.Default).ToList();
			Items.Clear();
			foreach (T item in sorted)
			{
				Items.Add(item);
			}

			isSorted = true;
			sortProperty = prop;
			sortDirection = direction;
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		protected override void RemoveSortCore()
		{
			isSorted = false;
			sortProperty = null;
		}
	}
}
