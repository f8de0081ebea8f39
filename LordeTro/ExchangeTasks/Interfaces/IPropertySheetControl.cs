using System.Collections.Generic;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace LordeTro.ExchangeTasks.Interfaces
{
	/// <summary>
	/// One tab of a recipient's property window: it shows some of the recipient's properties and
	/// sends the changed ones back to Exchange.
	/// </summary>
	public interface IPropertySheetControl
	{
		/// <summary>
		/// Gets the title of the sheet's tab.
		/// </summary>
		string DisplayName { get; }

		/// <summary>
		/// Takes the selected recipients and says whether the sheet applies to them.
		/// </summary>
		bool Initialize(IEnumerable<IExchangeObject> selectedObjects, IPropertyPage parent, IExchangeTasksHost exchangeTasksHost, IExchangeConnection exchangeConnection);

		/// <summary>
		/// Reads the sheet's properties from the server.
		/// </summary>
		void RefreshData();

		/// <summary>
		/// Sends the changed properties to the server.
		/// </summary>
		NotifyResult ApplyChanges();

		void SetUi(IUserInteraction userInteraction);
	}
}
