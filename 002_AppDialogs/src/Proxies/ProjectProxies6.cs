// Obfuscator proxies of group 6 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Management.Automation;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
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

}
