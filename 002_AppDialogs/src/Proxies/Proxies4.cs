// Obfuscator proxies of group 4 that need only .NET types or project types already built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Management.Automation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using System.Security;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Properties;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;

namespace App.Dialogs
{
	internal sealed class AmberLedgeSingleton
	{
		internal static bool Call(string value)
		{
			return string.IsNullOrWhiteSpace(value);
		}
	}

	internal sealed class BriskForgeSingleton
	{
		internal static string Call(string format, object arg0, object arg1)
		{
			return string.Format(format, arg0, arg1);
		}
	}

	internal sealed class ChildControlsRemover
	{
		internal static void Invoke(ISupportInitialize target)
		{
			target.EndInit();
		}
	}

	internal sealed class CinderMarker
	{
		internal static List<SearchFolderInfo> Invoke(ConnectionInfo setting)
		{
			return setting.SearchCollection;
		}
	}

	internal sealed class CloseReasonReader
	{
		internal static CloseReason Invoke(FormClosingEventArgs e)
		{
			return e.CloseReason;
		}
	}

	internal sealed class CommonDirectoryHolder
	{
		internal static bool Invoke(string text, string value)
		{
			return text.Contains(value);
		}
	}

	internal sealed class CoreBufferHolder
	{
		internal static IEnumerator<string> Invoke(IEnumerable<string> items)
		{
			return items.GetEnumerator();
		}
	}

	internal sealed class CoreQueueHolder
	{
		internal static bool Invoke(IUserInteraction userInteraction, string title, string message, EventSeverity severity, bool neverShowAgainOption)
		{
			return userInteraction.ShowMessage(title, message, severity, neverShowAgainOption);
		}
	}

	internal sealed class EagerJettySingleton
	{
		internal static int Invoke(ICollection items)
		{
			return items.Count;
		}
	}

	internal sealed class FernMarker
	{
		internal static int Invoke(ListControl list)
		{
			return list.SelectedIndex;
		}
	}

	internal sealed class FixedLedgerHolder
	{
		internal static int Invoke(CreateParams createParams)
		{
			return createParams.ExStyle;
		}
	}

	internal sealed class Galena
	{
		internal static void Invoke(Control target, bool value)
		{
			target.Enabled = value;
		}
	}

	internal sealed class HarborToken
	{
		internal static Exception Execute(string message)
		{
			return new Exception(message);
		}
	}

	internal sealed class Holder126
	{
		internal static bool Invoke(string text, string value)
		{
			return text.Contains(value);
		}
	}

	internal sealed class Holder55
	{
		internal static List<FilterInfo> Invoke(ConnectionInfo setting)
		{
			return setting.FilterCollection;
		}
	}

	internal sealed class Holder74
	{
		internal static int Invoke(string text, string value)
		{
			return text.IndexOf(value);
		}
	}

	internal sealed class Holder91
	{
		internal static object Invoke(Control control)
		{
			return control.Tag;
		}
	}

	internal sealed class InstanceHolder013
	{
		internal static void Invoke(DataGridView grid, object dataSource)
		{
			grid.DataSource = dataSource;
		}
	}

	internal sealed class InstanceHolder0222
	{
		internal static void Invoke(Control.ControlCollection controls)
		{
			controls.Clear();
		}
	}

	internal sealed class InstanceHolder0482
	{
		internal static string Call(Type type)
		{
			return type.Name;
		}
	}

	internal sealed class InstanceHolder0493
	{
		internal static bool Invoke<T>(ref List<T>.Enumerator enumerator)
		{
			return enumerator.MoveNext();
		}
	}

	internal sealed class InstanceHolder0612
	{
		internal static bool Invoke(Match match)
		{
			return match.Success;
		}
	}

	internal sealed class InstanceHolder0623
	{
		internal static int Execute(object comObject)
		{
			return Marshal.ReleaseComObject(comObject);
		}
	}

	internal sealed class InstanceHolder101
	{
		internal static SettingsBase Invoke(SettingsBase settings)
		{
			return SettingsBase.Synchronized(settings);
		}
	}

	internal sealed class InstanceHolder108
	{
		internal static void Invoke(IButtonControl button, DialogResult value)
		{
			button.DialogResult = value;
		}
	}

	internal sealed class InstanceHolder1202
	{
		internal static string Invoke(Exception exception)
		{
			return exception.Message;
		}
	}

	internal sealed class InstanceHolder1233
	{
		internal static void Invoke(Control control, Color color)
		{
			control.BackColor = color;
		}
	}

	internal sealed class InstanceHolder1294
	{
		internal static string Call(string text, char trimChar)
		{
			return text.Trim(trimChar);
		}
	}

	internal sealed class InstanceHolder1333
	{
		internal static IEnumerator<object> Call(IEnumerable<object> items)
		{
			return items.GetEnumerator();
		}
	}

	internal sealed class InstanceHolder1413
	{
		internal static void Invoke(ToolStripItem item, string text)
		{
			item.Text = text;
		}
	}

	internal sealed class InstanceHolder31
	{
		internal static void Invoke(PictureBox pictureBox, Image image)
		{
			pictureBox.Image = image;
		}
	}

	internal sealed class InstanceHolder47
	{
		internal static void Call(Form form, IButtonControl button)
		{
			form.AcceptButton = button;
		}
	}

	internal sealed class IvoryAnchorSingleton
	{
		internal static void Invoke(Control control, Size size)
		{
			control.Size = size;
		}
	}

	internal sealed class Juniper
	{
		internal static bool Invoke(StringEnumerator enumerator)
		{
			return enumerator.MoveNext();
		}
	}

	internal sealed class LazyDirectoryHolder
	{
		internal static string[] Invoke(string text, char[] separators)
		{
			return text.Split(separators);
		}
	}

	internal sealed class Mallow
	{
		internal static void SetHandle(WaitHandle waitHandle, IntPtr handle)
		{
#pragma warning disable 618
			waitHandle.Handle = handle;
#pragma warning restore 618
		}
	}

	internal sealed class RowIndexReader
	{
		internal static int Invoke(ICollection rows)
		{
			return rows.Count;
		}
	}

	internal sealed class Scheduler
	{
		internal static string Invoke(ConnectionInfo setting)
		{
			return setting.Name;
		}
	}

	internal sealed class SharedCacheHolder
	{
		internal static void Invoke(ToolStripItem item, bool value)
		{
			item.Visible = value;
		}
	}

	internal sealed class SharedHolder014
	{
		internal static void Invoke<T>(ICollection<T> list, T item)
		{
			list.Add(item);
		}
	}

	internal sealed class SharedHolder070
	{
		internal static void Invoke(Control control, DockStyle dock)
		{
			control.Dock = dock;
		}
	}

	internal sealed class SharedHolder079
	{
		internal static IEnumerator<PSObject> Call(IEnumerable<PSObject> results)
		{
			return results.GetEnumerator();
		}
	}

	internal sealed class Singleton92
	{
		internal static T[] Invoke<T>(List<T> list)
		{
			return list.ToArray();
		}
	}

	internal sealed class SingletonHolder058
	{
		internal static void Invoke(Control control, EventHandler handler)
		{
			control.Leave += handler;
		}
	}

	internal sealed class SingletonHolder101
	{
		internal static void Call(SettingsBase settings, string propertyName, object value)
		{
			settings[propertyName] = value;
		}
	}

	internal sealed class SingletonHolder1032
	{
		internal static void Invoke(ListViewItem item, int imageIndex)
		{
			item.ImageIndex = imageIndex;
		}
	}

	internal sealed class SingletonHolder113
	{
		internal static void Invoke(TreeView tree, TreeNode node)
		{
			tree.SelectedNode = node;
		}
	}

	internal sealed class SingletonHolder135
	{
		internal static int Invoke<T>(ICollection<T> items)
		{
			return items.Count;
		}
	}

	internal sealed class SingletonHolder172
	{
		internal static Win32Exception CreateException()
		{
			return new Win32Exception();
		}
	}

	internal sealed class SingletonHolder382
	{
		internal static string Invoke(FilterInfo filter)
		{
			return filter.FilterColumn;
		}
	}

	internal sealed class SingletonHolder40
	{
		internal static void Invoke(Control control, Font font)
		{
			control.Font = font;
		}
	}

	internal sealed class SingletonHolder412
	{
		internal static string Invoke(ListViewItem item)
		{
			return item.Text;
		}
	}

	internal sealed class SingletonHolder462
	{
		internal static int Invoke(TabControl tabControl)
		{
			return tabControl.SelectedIndex;
		}
	}

	internal sealed class SingletonHolder59
	{
		internal static object Invoke(Type type)
		{
			return Activator.CreateInstance(type);
		}
	}

	internal sealed class SingletonHolder752
	{
		internal static void Invoke(Label label, bool value)
		{
			label.AutoEllipsis = value;
		}
	}

	internal sealed class SingletonHolder95
	{
		internal static void Invoke(Form form)
		{
			form.Close();
		}
	}

	internal sealed class GlobalLedgerHolder
	{
		internal static string Get()
		{
			return UiResources.EXCH_NOT_RECIPIENT;
		}
	}

	internal sealed class LazyPoolHolder
	{
		internal static string Get()
		{
			return UiResources.EXCH_MAIL_ENABLED_USER;
		}
	}

	internal sealed class SingletonHolder043
	{
		internal static string Get()
		{
			return UiResources.EXCH_MAIL_ENABLED_CONTACT;
		}
	}

	internal sealed class LazyTableHolder
	{
		internal static string Invoke()
		{
			return UiResources.TEXT_READING_OBJECTS;
		}
	}

	internal sealed class SingletonHolder432
	{
		internal static CmdletParameter Invoke(CmdletParameterCollection parameters, string name)
		{
			return parameters[name];
		}
	}

	internal sealed class SharedHolder083
	{
		internal static void Call(CmdletCommand command, string filter)
		{
			command.Parameters["Filter"].CmdletParameterValue = filter;
		}
	}

	internal sealed class InstanceHolder028
	{
		internal static PSMemberInfoCollection<PSPropertyInfo> Invoke(PSObject psObject)
		{
			return psObject.Properties;
		}
	}

	internal sealed class RootRosterHolder
	{
		internal static string Invoke(ExchangeObjectFields exchangeObject, string propertyName)
		{
			return exchangeObject.GetProperty(propertyName);
		}
	}

	internal sealed class Lazulite
	{
		internal static string Invoke(ExchangeObjectFields exchangeObject)
		{
			return exchangeObject.DisplayName;
		}
	}

	internal sealed class Observer
	{
		internal static bool Get(ExchangeObjectFields exchangeObject)
		{
			return exchangeObject.ExObjectIsOnlineExchange;
		}
	}

	internal sealed class Ribbon
	{
		internal static void Call(ExchangeObjectFields exchangeObject, bool value)
		{
			exchangeObject.ExObjectIsOnlineExchange = value;
		}
	}

	internal sealed class ElmToken
	{
		internal static bool Get(ExchangeObjectFields exchangeObject)
		{
			return exchangeObject.IsHiddenFromGal;
		}
	}

	internal sealed class Singleton112
	{
		internal static void Invoke(ExchangeObjectFields exchangeObject, RecipientType value)
		{
			exchangeObject.RecipientDisplayType = value;
		}
	}

	internal sealed class LunarAnchorSingleton
	{
		internal static string Invoke(IObjectSearchResult result)
		{
			return result.ExObjectIdentity;
		}
	}
}
