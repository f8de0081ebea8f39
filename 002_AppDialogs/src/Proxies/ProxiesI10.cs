// Obfuscator proxies that waited in the pending groups for the property sheets' types, moved
// here for the property sheets and panels of issue 10.
using System.Collections.Generic;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;

namespace App.Dialogs
{
	internal sealed class SharedHolder045
	{
		internal static IEnumerable<string> Invoke(IExchangeConnection connection, string instanceId)
		{
			return connection.GetErrors(instanceId);
		}
	}

	internal sealed class SingletonHolder542
	{
		internal static string Invoke(CmdletCommand command) => command.CommandText;
	}

	internal sealed class Holder52
	{
		internal static string Get(CmdletCommand command)
		{
			return command.Type;
		}
	}

	internal sealed class Mullion
	{
		internal static IEnumerable<PsObj> Invoke(IExchangeConnection connection, CmdletCommand command, bool checkConnection, string instanceId)
		{
			return connection.RunCmdlet(command, checkConnection, instanceId);
		}
	}

	internal sealed class SingletonHolder049
	{
		internal static List<RecipientType> Call()
		{
			return new List<RecipientType>();
		}
	}

	internal sealed class Fern
	{
		internal static IObjectSearcher Invoke(IExchangeConnection connection, IEnumerable<RecipientType> types) => connection.GetSearcherExchangeObjectTypes(types);
	}

	internal sealed class HollowGroveSingleton
	{
		internal static IObjectSearchResult Call(IWin32Window owner, IObjectSearcher searcher, bool multiSelect, string filter)
		{
			return ObjectSearchDialog.Show(owner, searcher, multiSelect, filter);
		}
	}

	internal sealed class ParentPageChangedNotifier
	{
		internal static void Invoke(IPropertyPage propertyPage, bool dirty)
		{
			propertyPage.Dirty = dirty;
		}
	}

	internal sealed class DuskyCedarSingleton
	{
		internal static string Call()
		{
			return UiResources.PROPSHEET_TITLE_ORGANIZATION;
		}
	}

	internal sealed class SingletonHolder26
	{
		internal static bool Invoke(SettingsRegistry settings, string name)
		{
			return settings.GetBoolean(name);
		}
	}

	internal sealed class Zephyr
	{
		// The host's settings object.
		internal static SettingsRegistry Invoke(IExchangeTasksHost host)
		{
			return host.Settings;
		}
	}

	internal sealed class Holder05
	{
		internal static IUserInteraction Get(IExchangeTasksHost host)
		{
			return host.UserInteraction;
		}
	}
}
