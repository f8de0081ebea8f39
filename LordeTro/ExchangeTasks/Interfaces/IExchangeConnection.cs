using System.Collections.Generic;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;

namespace LordeTro.ExchangeTasks.Interfaces
{
	/// <summary>
	/// A connection to an Exchange organisation, on premises or online, as the dialogs use it: its
	/// runspace is known by the connection's ID, under which RunspaceManager keeps it.
	/// </summary>
	public interface IExchangeConnection
	{
		/// <summary>
		/// Gets the connection ID, which names the connection's runspace.
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Gets a value indicating whether the connection is to Exchange Online.
		/// </summary>
		bool IsExchangeOnline { get; }

		string UserName { get; }

		string Password { get; }

		string ServerName { get; }

		/// <summary>
		/// Gets the script run in the connection's session before its recipients are loaded.
		/// </summary>
		string StartupScript { get; }

		IObjectSearcher GetSearcherExchangeObjects();

		IObjectSearcher GetSearcherExchangeObjectType(RecipientType type);

		IObjectSearcher GetSearcherExchangeObjectTypes(IEnumerable<RecipientType> types);

		IObjectSearchResult GetObjectByName(string searchName);

		IEnumerable<PsObj> RunCmdlet(CmdletCommand command, bool checkConnection = true, string instanceId = null);

		IEnumerable<string> GetErrors(string instanceId = null);
	}
}
