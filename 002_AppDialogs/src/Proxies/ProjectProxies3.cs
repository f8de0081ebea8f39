// Obfuscator proxies of group 3 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Management.Automation;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	internal sealed class CoralGroveSingleton
	{
		internal static IObjectSearcher Invoke(IExchangeConnection connection, RecipientType type)
		{
			return connection.GetSearcherExchangeObjectType(type);
		}
	}

	internal sealed class Holder110
	{
		internal static void Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings, bool value)
		{
			settings.NoShowCompatibility = value;
		}
	}

	internal sealed class Holder53
	{
		internal static string GetValue()
		{
			return UiResources.MAIN_TITLE_OBJ_ERR;
		}
	}

	internal sealed class Holder81
	{
		internal static string Invoke(ProductInfo product)
		{
			return product.ProductName;
		}
	}

	internal sealed class InstanceHolder047
	{
		internal static string Invoke()
		{
			return UiResources.GRID_TEXT_WARNING;
		}
	}

	internal sealed class InstanceHolder104
	{
		internal static string Call()
		{
			return UiResources.EXPORT_IMPORT_FOLDER;
		}
	}

	internal sealed class InstanceHolder117
	{
		internal static Image Invoke()
		{
			return UiResources.Mailbox;
		}
	}

	internal sealed class InstanceHolder1342
	{
		internal static string Invoke()
		{
			return UiResources.LoadingPleaseWait;
		}
	}

	internal sealed class Kermesite
	{
		internal static string Get()
		{
			return UiResources.MESSAGE_WINRM_CONNECTION;
		}
	}

	internal sealed class Opal
	{
		internal static int Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
		{
			return settings.RefreshInterval;
		}
	}

	internal sealed class SettingsValueHolder
	{
		internal static int Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
		{
			return settings.MainWindowSplitter;
		}
	}

	internal sealed class SharedHolder050
	{
		internal static string Invoke(ExchangeConnection connection)
		{
			return connection.Password;
		}
	}

	internal sealed class SharedHolder148
	{
		internal static bool Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
		{
			return settings.NoShowCompatibility;
		}
	}

	internal sealed class Singleton37
	{
		internal static void Invoke(ExchangeConnection connection, bool value)
		{
			connection.AutoConnection = value;
		}
	}

	internal sealed class Singleton89
	{
		internal static string Invoke()
		{
			return UiResources.MAILBOX_FEATURE_DESCRIPTION_POP;
		}
	}

	internal sealed class SingletonHolder038
	{
		internal static Size Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
		{
			return settings.MainWindowSize;
		}
	}

	internal sealed class SingletonHolder100
	{
		internal static string Invoke()
		{
			return UiResources.MAILBOX_FEATURE_DESCRIPTION_UM;
		}
	}

	internal sealed class SingletonHolder372
	{
		internal static string GetValue()
		{
			return UiResources.MRM_POLICY_DEFAULT_ARCHIVE_RETENTION;
		}
	}

	internal sealed class SingletonHolder87
	{
		internal static void Invoke(ExchangeConnection connection, bool value)
		{
			connection.IsConnected = value;
		}
	}

	internal sealed class TaskResultApplier
	{
		internal static void Invoke(ExchangeConnection connection, List<string> names)
		{
			connection.DomainsList = names;
		}
	}
}
