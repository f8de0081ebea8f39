// Obfuscator proxies that no group file holds, written from their call sites in the task dialogs of issue 9.
using System.Linq;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed class DefaultValueProvider
	{
		internal static string Call()
		{
			return UiResources.SearchRecipients;
		}
	}

	internal sealed class Diamond
	{
		/// <summary>
		/// Lets the user pick the recipients of a list option from the connection's recipients, in
		/// a picker titled <paramref name="title" />. The names picked, joined by commas, replace
		/// the list; when nothing is picked the current list is kept.
		/// </summary>
		internal static string Call(IWin32Window owner, IUserInteraction userInteraction, IExchangeObject exchangeObject, string title, string propertyName, bool searchAtOnce, string current, IExchangeConnection connection)
		{
			ExchangeObjectSearcher searcher = new ExchangeObjectSearcher(connection.GetSearcherExchangeObjects().Search(), string.Empty, title);
			string[] names = ObjectSearchDialog.ShowDialog(owner, searcher, searchAtOnce, null).Select(result => result.ExObjectName).ToArray();
			return names.Length == 0 ? current : string.Join(",", names);
		}
	}
}
