// Obfuscator proxies that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields,
// the property sheets, the main window's connections, ...): each does the one call its call sites show.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Management.Automation;
using System.Resources;
using System.Security;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
    internal sealed class AmberDeltaSingleton
    {
        internal static string Call()
        {
            return UiResources.MESSAGE_RUN_TASK;
        }
    }

    internal sealed class ConnectionValueHolder
    {
        internal static void Invoke(ExchangeConnection connection, string userName)
        {
            connection.UserName = userName;
        }
    }

    internal sealed class Epidote
    {
        internal static string Invoke(IPropertySheetControl propertySheetControl)
        {
            return propertySheetControl.DisplayName;
        }
    }

    internal sealed class FernIsletSingleton
    {
        internal static void Invoke(Logger logger, Exception exception, string message, EventSeverity severity, bool value1, bool value2, int value3)
        {
            logger.LogException(exception, message, severity, value1, value2, value3);
        }
    }

    internal sealed class Holder06
    {
        internal static string GetValue()
        {
            return UiResources.OPERATION_STATUS_SKIPPED_USER;
        }
    }

    internal sealed class Holder120
    {
        internal static string Invoke()
        {
            return UiResources.MAILBOX_FEATURE_DESCRIPTION_MAPI;
        }
    }

    internal sealed class InstanceHolder0203
    {
        internal static Image Invoke()
        {
            return UiResources.Disable;
        }
    }

    internal sealed class InstanceHolder041
    {
        internal static bool Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
        {
            return settings.AutoCheckNewVersions;
        }
    }

    internal sealed class InstanceHolder1334
    {
        internal static string Call()
        {
            return UiResources.SMTP_PRIMARY_PREFIX;
        }
    }

    internal sealed class InstanceHolder86
    {
        internal static string Invoke(IExchangeObject exchangeObject, string propertyName)
        {
            return exchangeObject.GetProperty(propertyName);
        }
    }

    internal sealed class KestrelMarker
    {
        internal static void Invoke(ExchangeConnection connection, string password)
        {
            connection.Password = password;
        }
    }

    internal sealed class NectarToken
    {
        internal static string GetValue()
        {
            return UiResources.MAIN_TITLE_OBJ_SUCCESS;
        }
    }

    internal sealed class QuarryMarker
    {
        internal static void Invoke(PowerShellExecutor executor, string serverName, string userName, string password)
        {
            executor.Connect(userName, Holder77.Get(password));
        }

        internal static void Invoke(PowerShellExecutor executor, string serverName, string userName, System.Security.SecureString password)
        {
            executor.Connect(userName, password);
        }
    }

    internal sealed class SharedHolder029
    {
        internal static void Invoke(Logger logger, bool enabled)
        {
            logger.Enabled = enabled;
        }
    }

    internal sealed class SharedHolder126
    {
        internal static string Invoke(IExchangeObject exchangeObject)
        {
            return exchangeObject.DisplayName;
        }
    }

    internal sealed class SharedHolder140
    {
        internal static EventSeverity Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
        {
            return settings.LoggingLevel;
        }
    }

    internal sealed class Singleton134
    {
        internal static Image Invoke()
        {
            return UiResources.ExchangeTasks365Logo;
        }
    }

    internal sealed class Singleton86
    {
        internal static string Call()
        {
            return UiResources.RefreshIntervalFormat;
        }
    }

    internal sealed class SingletonHolder01
    {
        internal static string GetValue()
        {
            return UiResources.OPERATION_STATUS_SKIPPED_NA;
        }
    }

    internal sealed class SingletonHolder065
    {
        internal static Image Get()
        {
            return UiResources.Connection_Active;
        }
    }

    internal sealed class TrailerToken
    {
        internal static string GetTitle()
        {
            return UiResources.PRODUCT_DISPLAY_NAME;
        }
    }

    internal sealed class Willow
    {
        internal static bool Invoke(SearchFolderNode node)
        {
            return node.SearchNode;
        }
    }

	internal sealed class DefaultQueueHolder
	{
		internal static string Invoke() => UiResources.BUTTON_TEXT_DISABLED;
	}

	internal sealed class Holder67
	{
		internal static string Invoke() => UiResources.MAILBOX_FEATURE_DESCRIPTION_IMAP;
	}

	internal sealed class HollowLedgeSingleton
	{
		internal static void Invoke(CmdletCommand command, ExchangeVersions version) => command.ExchangeVersion = version;
	}

	internal sealed class InstanceHolder018
	{
		internal static bool Invoke(PowerShellExecutor executor) => executor.IsLocalDomain;
	}

	internal sealed class InstanceHolder079
	{
		internal static Version Invoke(ProductInfo productInfo) => productInfo.Version;
	}

	internal sealed class InstanceHolder1032
	{
		internal static Image Invoke() => UiResources.Enable;
	}

	internal sealed class InstanceHolder1213
	{
		internal static string Invoke(ProductInfo productInfo) => productInfo.FeatureDescription;
	}

	internal sealed class InstanceHolder13
	{
		internal static string Call() => UiResources.LOG_FILE;
	}

	internal sealed class InstanceHolder14
	{
		internal static string GetValue() => UiResources.OPERATION_STATUS_SUCCESS;
	}

	internal sealed class InstanceHolder1463
	{
		internal static string GetValue() => UiResources.PURCHASE_URL;
	}

	internal sealed class InstanceHolder92
	{
		internal static bool Invoke(IExchangeConnection connection) => connection.IsExchangeOnline;
	}

	internal sealed class JadeForgeSingleton
	{
		internal static string Invoke() => UiResources.BUTTON_TEXT_ENABLED;
	}

	internal sealed class KeyToken
	{
		internal static string GetValue() => UiResources.MAIN_TITLE_OBJ_SKIPPED_BY_USER;
	}

	internal sealed class MarbleToken
	{
		internal static Image InvokeStatic() => UiResources.Connection_Disabled;
	}

	internal sealed class NoticeHolder
	{
		internal static void InvokeStatic(IUserInteraction userInteraction, ProductInfo productInfo, bool value) => userInteraction.ShowUrl(UiResources.COMPANY_WEB);
	}

	internal sealed class ReservedValueHolder
	{
		internal static string GetValue() => UiResources.NT_AUTHORITY_NAME;
	}

	internal sealed class RowMarker
	{
		internal static bool Invoke(ExchangeConnection connection) => connection.IsExchangeOnline;
	}

	internal sealed class Singleton79
	{
		internal static string Invoke() => UiResources.MAILBOX_FEATURE_DESCRIPTION_CACHEMODE;
	}

	internal sealed class SingletonHolder037
	{
		internal static string Invoke() => UiResources.MAILBOX_FEATURE_DESCRIPTION_UM;
	}

	internal sealed class SingletonHolder126
	{
		internal static string GetValue() => UiResources.OPERATION_STATUS_SKIPPED_USER;
	}

	internal sealed class SingletonHolder422
	{
		internal static bool Invoke(ExchangeConnection connection) => connection.IsConnected;
	}

	internal sealed class TaskMarker
	{
		internal static bool Invoke(PowerShellExecutor executor) => executor.IsConnected;
	}

	internal sealed class Tunnel
	{
		internal static IExchangeObject Invoke(PropertyPageForm form) => form.RefreshObjectProperties();
	}

	internal sealed class WindowToken
	{
		internal static string Call() => UiResources.PARAMETERS_EXPORT_MAILBOX;
	}

	internal sealed class SheetRefresher
	{
		internal static void Invoke(IPropertySheetControl sheet) => sheet.RefreshData();
	}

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

    internal sealed class Holder02
    {
        internal static void Invoke(PowerShellExecutor executor)
        {
            executor.Connect(null, null);
        }
    }

    internal sealed class Holder77
    {
        internal static SecureString Get(string password)
        {
            return ExchangeHelpers.ToSecureString(password);
        }
    }

    internal sealed class Holder78
    {
        internal static ConnectionsSetting InvokeStatic()
        {
            return new ConnectionsSetting();
        }
    }

    internal sealed class Kaolin
    {
        internal static void Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings, bool value)
        {
            settings.UpdateSettings = value;
        }
    }

    internal sealed class Singleton12
    {
        internal static ProductInfo Invoke(IExchangeTasksHost host)
        {
            return host.ProductInfo;
        }
    }

    internal sealed class Singleton94
    {
        internal static void Invoke(Logger logger, string applicationName)
        {
            logger.ApplicationName = applicationName;
        }
    }

    internal sealed class LoomMarker
    {
        internal static void Invoke(Logger logger, string eventLogName)
        {
            logger.EventLogName = eventLogName;
        }
    }

    internal sealed class InstanceHolder049
    {
        internal static void Invoke(Logger logger, string logFile)
        {
            logger.LogFile = logFile;
        }
    }

    internal sealed class InstanceHolder51
    {
        internal static void Invoke(Logger logger, EventSeverity level)
        {
            logger.LoggingLevel = level;
        }
    }

    internal sealed class Fluorapatite
    {
        // Cast to int by the callers, so the value is handed back boxed.
        internal static object Invoke(IExchangeObject exchangeObject)
        {
            return exchangeObject.RecipientTypeDetails;
        }
    }

    internal sealed class CellTextSetter
    {
        internal static void Invoke(ExchangeObjectFields fields, string message)
        {
            fields.ExObjectRunErrors = message;
        }
    }

    internal sealed class InstanceHolder0152
    {
        internal static Image Invoke()
        {
            return UiResources.ActiveSync;
        }
    }

    internal sealed class RootQueueHolder
    {
        internal static string Invoke()
        {
            return UiResources.PROPERTIES;
        }
    }

    internal sealed class InstanceHolder137
    {
        internal static string InvokeStatic()
        {
            return UiResources.GRID_STATUS_OBJECTS;
        }
    }

    internal sealed class Lantern
    {
        internal static string Invoke()
        {
            return UiResources.GRID_TEXT_ERROR;
        }
    }

    internal sealed class PrimaryRosterHolder
    {
        internal static string GetValue()
        {
            return UiResources.MAIN_TITLE_OBJ_SKIPPED_BY_USER;
        }
    }

    internal sealed class Cursor
    {
        internal static string Invoke()
        {
            return UiResources.MAILBOX_FEATURE_DESCRIPTION_UM;
        }
    }

    internal sealed class Barite
    {
        internal static string Invoke()
        {
            return UiResources.MAILBOX_FEATURE_DESCRIPTION_IMAP;
        }
    }

    internal sealed class Axle
    {
        internal static string Invoke(Settings settings)
        {
            return settings.SelectedConnection;
        }
    }

    internal sealed class PropertiesTitleProvider
    {
        internal static string Invoke()
        {
            return UiResources.PROPERTIES;
        }
    }

    internal sealed class CommandUserReader
    {
        internal static ExchangeVersions Read(IExchangeObject exchangeObject)
        {
            return exchangeObject.ServerVersion;
        }
    }

    internal sealed class DefaultCatalogHolder
    {
        internal static string Invoke(ExchangeConnection connection)
        {
            return connection.Name;
        }
    }

    internal sealed class DefaultRegistryHolder
    {
        internal static ExchangeConnection Invoke(PseTreeNode node)
        {
            return node.PseInfo;
        }
    }

    internal sealed class Holder130
    {
        internal static void Invoke(ExchangeConnection connection, string value)
        {
            connection.ServerName = value;
        }
    }

    internal sealed class Holder27
    {
        internal static void Invoke(ExchangeConnection connection, bool value)
        {
            connection.IsExchangeOnline = value;
        }
    }

    internal sealed class InstanceHolder076
    {
        internal static Image InvokeStatic()
        {
            return UiResources.Server;
        }
    }

    internal sealed class InstanceHolder1252
    {
        internal static Image Invoke()
        {
            return UiResources.Symbol_Information_2;
        }
    }

    internal sealed class InstanceHolder1282
    {
        internal static string Invoke(ExchangeConnection connection)
        {
            return connection.ServerName;
        }
    }

    internal sealed class InstanceHolder138
    {
        internal static string Invoke()
        {
            return UiResources.MAILBOX_FEATURE_DESCRIPTION_ACTIVESYNC;
        }
    }

    internal sealed class LazyRosterHolder
    {
        internal static object Invoke(IObjectSearchResult result)
        {
            return result.Type;
        }
    }

    internal sealed class ListenerMarker
    {
        internal static string Invoke(SearchFolderNode node)
        {
            return node.ObjectTypes;
        }
    }

    internal sealed class SharedBufferHolder
    {
        internal static Image Invoke()
        {
            return UiResources.Edit;
        }
    }

    internal sealed class SharedHolder064
    {
        internal static string Invoke(ExchangeConnection connection)
        {
            return connection.UserName;
        }
    }

    internal sealed class SingletonHolder33
    {
        internal static List<IExchangeObject> Invoke()
        {
            return new List<IExchangeObject>();
        }
    }

    internal sealed class SingletonHolder69
    {
        internal static bool Invoke(Settings settings)
        {
            return settings.AlwaysReload;
        }
    }

    internal sealed class SingletonHolder86
    {
        internal static void Invoke(ExchangeConnection connection, string value)
        {
            connection.Name = value;
        }
    }

	// Condition names of the dynamic group rule wizard, in the order DynamicGroupRuleForm
	// registers them (department, company, state, custom attributes 1 to 15).

	internal sealed class InstanceHolder1043
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_COMPANY;
		}
	}

	internal sealed class InstanceHolder135
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM1;
		}
	}

	internal sealed class Holder99
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM2;
		}
	}

	internal sealed class JadeDeltaSingleton
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM3;
		}
	}

	internal sealed class ConditionSourceHolder
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM4;
		}
	}

	internal sealed class ValueHolder7
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM4;
		}
	}

	internal sealed class IvoryGroveSingleton
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM5;
		}
	}

	internal sealed class Hazel
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM6;
		}
	}

	internal sealed class SingletonHolder059
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM7;
		}
	}

	internal sealed class Holder50
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM8;
		}
	}

	internal sealed class InstanceHolder1263
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM9;
		}
	}

	internal sealed class InstanceHolder1102
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM10;
		}
	}

	internal sealed class SingletonHolder35
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM11;
		}
	}

	internal sealed class InstanceHolder21
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM12;
		}
	}

	internal sealed class InstanceHolder99
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM13;
		}
	}

	internal sealed class Lexer
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM14;
		}
	}

	internal sealed class FieldToken
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_CUSTOM15;
		}
	}

	internal sealed class Latch
	{
		internal static void Invoke(DynamicGroupRuleViewItem viewItem, DynamicGroupRuleCondition condition)
		{
			viewItem.dataRule = condition;
		}
	}

	internal sealed class Granite
	{
		internal static string Invoke(DynamicGroupRuleCondition condition)
		{
			return condition.LinkKeyword;
		}
	}

	internal sealed class Jetty
	{
		internal static int Invoke(DynamicGroupRuleCondition condition)
		{
			return condition.LinkStart;
		}
	}

	internal sealed class Vanadinite
	{
		internal static string Invoke(DynamicGroupRuleCondition condition)
		{
			return condition.LinkText;
		}
	}

	internal sealed class InstanceHolder1232
	{
		internal static List<DynamicGroupRuleCondition> Invoke(DynamicGroupRule rule)
		{
			return rule.Fillups;
		}
	}

	internal sealed class InstanceHolder77
	{
		internal static string Call(DynamicGroupRule rule)
		{
			return rule.Value;
		}
	}

	internal sealed class DefaultPoolHolder
	{
		internal static Icon Call()
		{
			return UiResources.ApplicationIcon;
		}
	}

	internal sealed class ApplicationIcon
	{
		internal static Icon Get()
		{
			return UiResources.ApplicationIcon;
		}
	}

	internal sealed class CellToken
	{
		internal static string Call()
		{
			return UiResources.MESSAGE_MISSING_PARAMS;
		}
	}

	internal sealed class DefaultAnchorProvider
	{
		internal static Image Call() => UiResources.ErrorIcon;
	}

	internal sealed class DialogTitleProvider
	{
		internal static string Call()
		{
			return UiResources.InvalidAddressQuestion;
		}
	}

	internal sealed class Fluorite
	{
		internal static string Call()
		{
			return UiResources.CommandSucceededMessage;
		}
	}

	internal sealed class Harness
	{
		internal static Image Call()
		{
			return UiResources.Symbol_Information_2;
		}
	}

	internal sealed class Holder122
	{
		internal static string Call() => UiResources.MESSAGE_ERROR;
	}

	internal sealed class Holder79
	{
		internal static string Invoke(IExchangeConnection connection)
		{
			return connection.Id;
		}
	}

	internal sealed class InstanceHolder011
	{
		internal static LicenseInfo.Status Invoke(LicenseInfo license)
		{
			return license.LicenseStatus;
		}
	}

	internal sealed class InstanceHolder1073
	{
		internal static Settings InvokeStatic() => Settings.Default;
	}

	internal sealed class Mortar
	{
		internal static string Call()
		{
			return UiResources.MESSAGE_ERROR;
		}
	}

	internal sealed class Rue
	{
		internal static string Call()
		{
			return UiResources.SUCCESS;
		}
	}

	internal sealed class SharedHolder132
	{
		internal static StringCollection Invoke(LordeTro.ExchangeTasksNew.Properties.Settings settings)
		{
			return settings.FilterRetentionPolicy;
		}
	}

	internal sealed class Singleton130
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_DEPARTMENT;
		}
	}

	internal sealed class Injector
	{
		internal static string Call()
		{
			return UiResources.DYNAMIC_GROUP_CONDITION_STATE;
		}
	}

	internal sealed class Holder26
	{
		internal static Image Call()
		{
			return UiResources.GradientBackground;
		}
	}

	internal sealed class SingletonHolder080
	{
		internal static string Call()
		{
			return UiResources.INVALID_SAM_CHARACTERS;
		}
	}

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

    internal sealed class SingletonHolder1062
    {
        internal static Guid Invoke(ConnectionInfo info) => info.Id;
    }

    internal sealed class HintText
    {
        internal static string GetValue() => UiResources.MAIN_TITLE_OBJ_RUNNING;
    }
}
