// Proxies of the main window's own dialogs (issue 7) that wait for UiResources entries not built
// yet (UiResources.Designer.cs, UiResources.3.Designer.cs); they move to ProxiesI7.cs then.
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
