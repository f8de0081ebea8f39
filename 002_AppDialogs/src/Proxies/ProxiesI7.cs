// Proxies the main window's own dialogs (issue 7) need, moved here from the Pending files once
// the types they use were built, and the proxies that were missing.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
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
}
