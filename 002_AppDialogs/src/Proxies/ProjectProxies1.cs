// Obfuscator proxies of group 1 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;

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
}
