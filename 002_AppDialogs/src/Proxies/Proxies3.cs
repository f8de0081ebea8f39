// Obfuscator proxies of group 3 that need only .NET types and types already built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using System.Management.Automation;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
	internal sealed class AmberKilnSingleton
	{
		internal static Type Invoke(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}
	}

	internal sealed class Broker
	{
		internal static string Invoke(IList<string> list, int index)
		{
			return list[index];
		}
	}

	internal sealed class BufferToken
	{
		internal static bool Call(string value)
		{
			return string.IsNullOrEmpty(value);
		}
	}

	internal sealed class Buttress
	{
		internal static void Call(Form form, DialogResult result)
		{
			form.DialogResult = result;
		}
	}

	internal sealed class CommonBufferHolder
	{
		internal static void Invoke(IList list)
		{
			list.Clear();
		}
	}

	internal sealed class DefaultTableHolder
	{
		internal static StringEnumerator Invoke(StringCollection collection)
		{
			return collection.GetEnumerator();
		}
	}

	internal sealed class EagerKilnSingleton
	{
		internal static void Invoke(PropertyChangedEventHandler handler, object sender, PropertyChangedEventArgs e)
		{
			handler(sender, e);
		}
	}

	internal sealed class ExceptionFactory
	{
		internal static Exception Invoke(string message)
		{
			return new InvalidOperationException(message);
		}
	}

	internal sealed class FilterMarker
	{
		internal static void Call(IList list)
		{
			list.Clear();
		}
	}

	internal sealed class GildedJettySingleton
	{
		// base.Dispose(disposing): the Dispose(bool) of the first framework base type (Form,
		// UserControl, ...) is called non-virtually, so the caller's override is not re-entered.
		internal static void Call(Component target, bool disposing)
		{
			Type type = target.GetType().BaseType;
			while (type.Assembly == typeof(GildedJettySingleton).Assembly)
			{
				type = type.BaseType;
			}
			MethodInfo method = type.GetMethod(nameof(Component.Dispose), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null);
			// A delegate made from the method's function pointer calls it virtually under Mono,
			// which re-enters the override without end; emitted IL makes the call non-virtual.
			var baseDispose = new DynamicMethod("BaseDispose", null, new[] { typeof(Component), typeof(bool) }, typeof(GildedJettySingleton).Module, true);
			ILGenerator il = baseDispose.GetILGenerator();
			il.Emit(OpCodes.Ldarg_0);
			il.Emit(OpCodes.Ldarg_1);
			il.Emit(OpCodes.Call, method);
			il.Emit(OpCodes.Ret);
			baseDispose.Invoke(null, new object[] { target, disposing });
		}
	}

	internal sealed class Holder131
	{
		internal static DateTime Invoke(DateTimePicker picker)
		{
			return picker.Value;
		}
	}

	internal sealed class Holder16
	{
		internal static void Invoke(TabControl tabControl, EventHandler handler)
		{
			tabControl.SelectedIndexChanged += handler;
		}
	}

	internal sealed class Holder72
	{
		internal static int Invoke(Version version)
		{
			return version.Major;
		}
	}

	internal sealed class Holder88
	{
		internal static void Invoke(CheckBox checkBox, EventHandler handler)
		{
			checkBox.CheckedChanged += handler;
		}
	}

	internal sealed class InstanceHolder0042
	{
		internal static void Invoke(IUserInteraction userInteraction, string callerName, Exception exception, EventSeverity severity)
		{
			userInteraction.ShowException(callerName, exception, severity);
		}
	}

	internal sealed class InstanceHolder0062
	{
		internal static string Invoke(LordeTro.ExchangeTasksNew.Classes.FilterInfo filter)
		{
			return filter.FilterText;
		}
	}

	internal sealed class InstanceHolder0213
	{
		internal static Screen InvokeStatic()
		{
			return Screen.PrimaryScreen;
		}
	}

	internal sealed class InstanceHolder0432
	{
		internal static void InvokeStatic(ref Point point, int y)
		{
			point.Y = y;
		}
	}

	internal sealed class InstanceHolder046
	{
		internal static void Call(Control control)
		{
			control.PerformLayout();
		}
	}

	internal sealed class InstanceHolder059
	{
		internal static void InvokeStatic(Form form, FormWindowState state)
		{
			form.WindowState = state;
		}
	}

	internal sealed class InstanceHolder0602
	{
		internal static object Execute(IntPtr unknown)
		{
			return Marshal.GetObjectForIUnknown(unknown);
		}
	}

	internal sealed class InstanceHolder0732
	{
		internal static int Call(ICollection collection)
		{
			return collection.Count;
		}
	}

	internal sealed class InstanceHolder0812
	{
		internal static SecureString Call()
		{
			return new SecureString();
		}
	}

	internal sealed class InstanceHolder0942
	{
		internal static TextBox Call()
		{
			return new TextBox();
		}
	}

	internal sealed class InstanceHolder097
	{
		internal static DateTime Convert(ref DateTime value)
		{
			return value.ToUniversalTime();
		}
	}

	internal sealed class InstanceHolder1003
	{
		internal static void Invoke(ICollection<string> list, string item)
		{
			list.Add(item);
		}
	}

	internal sealed class InstanceHolder1064
	{
		internal static void Call(Form form)
		{
			form.Activate();
		}
	}

	internal sealed class InstanceHolder1224
	{
		internal static void Call(Control control, HelpEventHandler handler)
		{
			control.HelpRequested += handler;
		}
	}

	internal sealed class InstanceHolder133
	{
		internal static T Invoke<T>(List<T> list, Predicate<T> match)
		{
			return list.Find(match);
		}
	}

	internal sealed class InstanceHolder1332
	{
		internal static string Invoke(ref bool value)
		{
			return value.ToString();
		}
	}

	internal sealed class InstanceHolder1402
	{
		internal static string Invoke(Assembly assembly)
		{
			return assembly.Location;
		}
	}

	internal sealed class InstanceHolder1464
	{
		internal static byte[] Invoke(string base64)
		{
			return System.Convert.FromBase64String(base64);
		}
	}

	internal sealed class InstanceHolder33
	{
		internal static void Call(DataGridView grid, EventHandler handler)
		{
			grid.SelectionChanged -= handler;
		}
	}

	internal sealed class InstanceHolder37
	{
		internal static bool Invoke(ConnectionInfo setting)
		{
			return setting.SavePassword;
		}
	}

	internal sealed class InstanceHolder67
	{
		internal static string Invoke()
		{
			return Application.ProductName;
		}
	}

	internal sealed class Iris
	{
		internal static ListView.ListViewItemCollection Invoke(ListView listView)
		{
			return listView.Items;
		}
	}

	internal sealed class LarkMarker
	{
		internal static void Invoke(TextBoxBase textBox, int maxLength)
		{
			textBox.MaxLength = maxLength;
		}
	}

	internal sealed class LazyCatalogHolder
	{
		internal static bool Invoke(ConnectionInfo setting)
		{
			return setting.AutoConnection;
		}
	}

	internal sealed class Marsh
	{
		internal static void Call(IDictionary<string, string> dictionary, string key, string value)
		{
			dictionary.Add(key, value);
		}
	}

	internal sealed class RelayMarker
	{
		internal static DataGridViewRowCollection Invoke(DataGridView grid)
		{
			return grid.Rows;
		}
	}

	internal sealed class Resolver
	{
		internal static Rectangle Invoke(Screen screen)
		{
			return screen.WorkingArea;
		}
	}

	internal sealed class SharedHolder003
	{
		internal static void Invoke(ICollection<ListColumnSpec> columns, ListColumnSpec column)
		{
			columns.Add(column);
		}
	}

	internal sealed class SharedHolder072
	{
		internal static T Invoke<T>(IEnumerator<T> enumerator)
		{
			return enumerator.Current;
		}
	}

	internal sealed class SharedHolder100
	{
		internal static void Invoke(CmdletParameter parameter, object value)
		{
			parameter.CmdletParameterValue = value;
		}
	}

	internal sealed class Siderite
	{
		internal static string Call(string first, string second, string third)
		{
			return string.Concat(first, second, third);
		}
	}

	internal sealed class Singleton07
	{
		internal static void Invoke(StringCollection collection, string value)
		{
			collection.Add(value);
		}
	}

	internal sealed class Singleton133
	{
		internal static DataGridViewCell Invoke(DataGridView grid, int columnIndex, int rowIndex)
		{
			return grid[columnIndex, rowIndex];
		}
	}

	internal sealed class Singleton20
	{
		internal static void Call(object value)
		{
			System.Diagnostics.Trace.WriteLine(value);
		}
	}

	internal sealed class Singleton90
	{
		internal static string Call(Enum value)
		{
			return value.ToString();
		}
	}

	internal sealed class Singleton93
	{
		internal static void Invoke(TreeNode node, int imageIndex)
		{
			node.ImageIndex = imageIndex;
		}
	}

	internal sealed class SingletonHolder017
	{
		internal static void Call(DataGridView grid, EventHandler handler)
		{
			grid.SelectionChanged += handler;
		}
	}

	internal sealed class SingletonHolder052
	{
		internal static bool Invoke(IUserInteraction userInteraction, string title, string question, EventSeverity severity)
		{
			return userInteraction.GetYesNo(title, question, severity);
		}
	}

	internal sealed class SingletonHolder069
	{
		internal static string Invoke(AssemblyName assemblyName)
		{
			return assemblyName.Name;
		}
	}

	internal sealed class SingletonHolder089
	{
		internal static object Invoke(DataGridViewCell cell)
		{
			return cell.Value;
		}
	}

	internal sealed class SingletonHolder132
	{
		internal static string Call()
		{
			return Application.ProductName;
		}
	}

	internal sealed class SingletonHolder24
	{
		internal static string Invoke()
		{
			return Environment.NewLine;
		}
	}

	internal sealed class SingletonHolder34
	{
		internal static CheckBox Call()
		{
			return new CheckBox();
		}
	}

	internal sealed class SingletonHolder562
	{
		internal static string GetTitle()
		{
			return Application.ProductName;
		}
	}

	internal sealed class SingletonHolder75
	{
		internal static void Call(DataGridView grid, int rowIndex)
		{
			grid.FirstDisplayedScrollingRowIndex = rowIndex;
		}
	}

	internal sealed class SpireToken
	{
		internal static bool Call(string text, ref int value)
		{
			return int.TryParse(text, out value);
		}
	}

	internal sealed class StartPositionSetter
	{
		internal static void Call(Form form, FormStartPosition position)
		{
			form.StartPosition = position;
		}
	}

	internal sealed class TextChangedBinder
	{
		internal static void Invoke(Control control, EventHandler handler)
		{
			control.TextChanged += handler;
		}
	}

	internal sealed class ValueMarker
	{
		internal static string Invoke(ConnectionInfo setting)
		{
			return setting.UserName;
		}
	}

	internal sealed class Wattle
	{
		internal static void Invoke<T>(ICollection<T> list, T item)
		{
			list.Add(item);
		}
	}

	internal sealed class Yoke
	{
		internal static int Invoke(TreeNode node)
		{
			return node.ImageIndex;
		}
	}

	internal sealed class Zone
	{
		internal static bool InvokeStatic(Form form)
		{
			return form.IsDisposed;
		}
	}

	internal sealed class AmberGroveSingleton
	{
		internal static string Get()
		{
			return UiResources.EXCH_MAIL_ENABLED_USER;
		}
	}

	internal sealed class Emitter
	{
		internal static T Invoke<T>(PSMemberInfoCollection<T> members, string name) where T : PSMemberInfo
		{
			return members[name];
		}
	}

	internal sealed class Holder125
	{
		internal static PowerShellSearcher Call(CmdletCommand command, string connection, string filter, int maximum, StringCollection properties)
		{
			return new PowerShellSearcher(command, connection, filter, maximum, properties);
		}
	}

	internal sealed class HollowMarker
	{
		internal static void Invoke(PseTreeNode node, ExchangeConnection connection)
		{
			node.PseInfo = connection;
		}
	}

	internal sealed class InstanceHolder45
	{
		internal static string Invoke(ExchangeObjectFields fields)
		{
			return fields.DisplayName;
		}
	}

	internal sealed class IvoryIsletSingleton
	{
		internal static string Invoke(ExchangeConnection connection)
		{
			return connection.Id;
		}
	}

	internal sealed class Keystone
	{
		internal static void Invoke(ExchangeObjectFields fields, bool value)
		{
			fields.ExObjectIsMobileClient = value;
		}
	}

	internal sealed class MainCacheHolder
	{
		internal static void Call(UserProfile profile, string value)
		{
			profile.DisplayName = value;
		}
	}

	internal sealed class ObjectClassMapper
	{
		internal static ObjectClasses Invoke(RecipientType type)
		{
			return (ObjectClasses)type;
		}
	}

	internal sealed class ProfileFieldSetter
	{
		internal static void Call(UserProfile profile, string value)
		{
			profile.DatabaseName = value;
		}
	}

	internal sealed class SingletonHolder078
	{
		internal static string Invoke()
		{
			return UiResources.EXCH_GET_MAILBOX;
		}
	}

	internal sealed class SingletonHolder139
	{
		internal static IEnumerable<object> Invoke(PowerShellExecutor executor)
		{
			return executor.Errors;
		}
	}

	internal sealed class SingletonHolder692
	{
		internal static RecipientType Invoke(ExchangeObjectFields fields)
		{
			return fields.RecipientDisplayType;
		}
	}
}
