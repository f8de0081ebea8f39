// Obfuscator proxies of group 5 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System.Collections.Specialized;
using System.Drawing;
using System.Resources;
using System.Security;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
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

}
