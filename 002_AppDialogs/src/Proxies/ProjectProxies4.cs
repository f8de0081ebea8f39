// Obfuscator proxies of group 4 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System.Collections.Generic;
using System.Drawing;
using System.Management.Automation;
using System.Security;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;

namespace App.Dialogs
{
	// Resource texts and images.

	internal sealed class Icon2
	{
		internal static string Call()
		{
			return UiResources.EVENTLOG_NAME;
		}
	}

	internal sealed class Singleton96
	{
		internal static Image Invoke()
		{
			return UiResources.Required;
		}
	}

	internal sealed class Holder44
	{
		internal static string Call()
		{
			return UiResources.PRODUCT_DISPLAY_NAME;
		}
	}

	internal sealed class YardToken
	{
		internal static string Get()
		{
			return UiResources.CONNECTED;
		}
	}

	internal sealed class InstanceHolder1083
	{
		internal static string InvokeStatic()
		{
			return UiResources.NOT_CONNECTED;
		}
	}

	internal sealed class Singleton21
	{
		internal static string Invoke()
		{
			return UiResources.TEXT_LOADED_OBJECTS;
		}
	}

	internal sealed class Singleton46
	{
		internal static string Invoke()
		{
			return UiResources.MAIN_RUNNING_TASK;
		}
	}

	internal sealed class Mast
	{
		internal static string GetValue()
		{
			return UiResources.OPERATION_STATUS_SUCCESS;
		}
	}

	internal sealed class SingletonHolder018
	{
		internal static string Invoke()
		{
			return UiResources.PARAMETERS_CREATE_MAILBOX;
		}
	}

	internal sealed class ExchangeTaskOptionsProvider
	{
		internal static string Get()
		{
			return UiResources.TASKS_CONTROL_TITLE_SETTINGS;
		}
	}

	// Commands and PowerShell.

	internal sealed class Delta
	{
		internal static void Invoke(PowerShellExecutor executor, string userName, SecureString password)
		{
			executor.Connect(userName, password);
		}
	}

	// Exchange objects and search results.

	internal sealed class Holder113
	{
		internal static void Call(ExchangeObjectFields exchangeObject, int index)
		{
			exchangeObject.ExObjectIndex = index;
		}
	}

	internal sealed class Kiln
	{
		internal static ObjectClasses Invoke(IExchangeObject exchangeObject)
		{
			return exchangeObject.Type;
		}
	}

	// Connections and their saved settings.

	internal sealed class InstanceHolder074
	{
		internal static void Invoke(ExchangeConnection connection, string id)
		{
			connection.Id = id;
		}
	}

	internal sealed class Holder19
	{
		internal static void Invoke(ExchangeConnection connection, bool value)
		{
			connection.SavePassword = value;
		}
	}

	internal sealed class InstanceHolder0822
	{
		internal static bool Invoke(ExchangeConnection connection)
		{
			return connection.AutoConnection;
		}
	}

	internal sealed class InstanceHolder46
	{
		internal static ConnectionsSetting InvokeStatic()
		{
			return ConnectionsSetting.LoadSettings();
		}
	}

	internal sealed class PrimaryRegistryHolder
	{
		internal static Point Invoke(Settings settings)
		{
			return settings.MainWindowLocation;
		}
	}

	internal sealed class SignetMarker
	{
		internal static FormWindowState Invoke(Settings settings)
		{
			return settings.MainWindowState;
		}
	}

	internal sealed class SingletonHolder071
	{
		internal static bool Invoke(Settings settings)
		{
			return settings.UpdateSettings;
		}
	}

	// Host settings (the type of IExchangeTasksHost.Settings).

	// Property pages and their sheets.

	internal sealed class Timer2
	{
		internal static void Invoke(PropertyPageForm propertyPage, string identity)
		{
			propertyPage.ExObjectUniqueIdentity = identity;
		}
	}

	internal sealed class SheetInitializer
	{
		internal static bool Invoke(IPropertySheetControl sheet, IEnumerable<IExchangeObject> selectedObjects, IPropertyPage parent, IExchangeTasksHost host, IExchangeConnection connection)
		{
			return sheet.Initialize(selectedObjects, parent, host, connection);
		}
	}

	internal sealed class InstanceHolder1412
	{
		internal static NotifyResult Invoke(IPropertySheetControl sheet)
		{
			return sheet.ApplyChanges();
		}
	}
}
