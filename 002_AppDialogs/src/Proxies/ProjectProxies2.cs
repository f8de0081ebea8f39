// Obfuscator proxies of group 2 that reach the program's own types (UiResources, CmdletCommand, ExchangeObjectFields, ...): each does the one call its call sites show.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Management.Automation;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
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
}
