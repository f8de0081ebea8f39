// Obfuscator proxies written from their call sites, most of them for a framework call or member
// access: each does the one call its call sites show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Management.Automation;
using System.Net.Mail;
using System.Reflection;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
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
    internal sealed class BaseCacheHolder
    {
        internal static void Invoke(TextBox textBox, char passwordChar)
        {
            textBox.PasswordChar = passwordChar;
        }
    }

    internal sealed class BaseDirectoryHolder
    {
        internal static int Invoke(string text, char value)
        {
            return text.LastIndexOf(value);
        }
    }

    internal sealed class BaseIndexHolder
    {
        internal static string Call(string format, object arg0)
        {
            return string.Format(format, arg0);
        }
    }

    internal sealed class Citrine
    {
        internal static void Invoke(IUserInteraction userInteraction, string activity, string status, string currentOperation, bool showProgress, int percentComplete, int secondsRemaining, bool toShow)
        {
            userInteraction.ShowProgress(activity, status, currentOperation, showProgress, percentComplete, secondsRemaining, toShow);
        }
    }

    internal sealed class DefaultLedgerHolder
    {
        internal static void Invoke<T>(List<T> list, T item)
        {
            list.Add(item);
        }
    }

    internal sealed class DriftMarker
    {
        internal static string Call(Encoding encoding, byte[] bytes, int index, int count)
        {
            return encoding.GetString(bytes, index, count);
        }
    }

    internal sealed class DuskyDeltaSingleton
    {
        internal static MailAddress Call(string address)
        {
            return new MailAddress(address);
        }
    }

    internal sealed class EagerHarborSingleton
    {
        internal static string Call(string format, object arg0, object arg1, object arg2)
        {
            return string.Format(format, arg0, arg1, arg2);
        }
    }

    internal sealed class GlobalPoolHolder
    {
        internal static DateTime Invoke()
        {
            return DateTime.Now;
        }
    }

    internal sealed class GrottoToken
    {
        internal static Assembly Execute()
        {
            return Assembly.GetExecutingAssembly();
        }
    }

    internal sealed class Holder101
    {
        internal static void Call(Control control)
        {
            control.Refresh();
        }
    }

    internal sealed class Holder103
    {
        internal static bool Call(string a, string b)
        {
            return a == b;
        }
    }

    internal sealed class Holder132
    {
        internal static Form Call()
        {
            return Form.ActiveForm;
        }
    }

    internal sealed class Holder28
    {
        internal static bool Execute(IntPtr value1, IntPtr value2)
        {
            return value1 != value2;
        }
    }

    internal sealed class Holder40
    {
        internal static Graphics Apply(PaintEventArgs e)
        {
            return e.Graphics;
        }
    }

    internal sealed class Holder60
    {
        internal static DataGridViewColumnCollection Invoke(DataGridView grid)
        {
            return grid.Columns;
        }
    }

    internal sealed class Holder62
    {
        internal static string Invoke(Capture capture)
        {
            return capture.Value;
        }
    }

    internal sealed class HollowEmberSingleton
    {
        internal static bool Invoke(string input, string pattern, RegexOptions options)
        {
            return Regex.IsMatch(input, pattern, options);
        }
    }

    internal sealed class InstanceHolder017
    {
        internal static int Invoke<T>(List<T> list, Predicate<T> match)
        {
            return list.FindIndex(match);
        }
    }

    internal sealed class InstanceHolder0182
    {
        internal static void Invoke(PictureBox pictureBox, PictureBoxSizeMode sizeMode)
        {
            pictureBox.SizeMode = sizeMode;
        }
    }

    internal sealed class InstanceHolder02
    {
        internal static object Invoke(DoWorkEventArgs e)
        {
            return e.Argument;
        }
    }

    internal sealed class InstanceHolder056
    {
        internal static void Invoke(CheckBox checkBox, bool value)
        {
            checkBox.Checked = value;
        }
    }

    internal sealed class InstanceHolder066
    {
        internal static void Invoke(TabControl.TabPageCollection tabPages)
        {
            tabPages.Clear();
        }
    }

    internal sealed class InstanceHolder07
    {
        internal static ListBox.ObjectCollection Invoke(ListBox listBox)
        {
            return listBox.Items;
        }
    }

    internal sealed class InstanceHolder0772
    {
        internal static void Invoke(DataGridView grid)
        {
            grid.ClearSelection();
        }
    }

    internal sealed class InstanceHolder0953
    {
        internal static int InvokeStatic(ref Point point)
        {
            return point.X;
        }
    }

    internal sealed class InstanceHolder100
    {
        internal static bool Invoke(CheckBox checkBox)
        {
            return checkBox.Checked;
        }
    }

    internal sealed class InstanceHolder1002
    {
        internal static void Call(Form form, EventHandler handler)
        {
            form.Load += handler;
        }
    }

    internal sealed class InstanceHolder102
    {
        internal static Control.ControlCollection Invoke(Control control)
        {
            return control.Controls;
        }
    }

    internal sealed class InstanceHolder1133
    {
        internal static void Invoke<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary.Add(key, value);
        }
    }

    internal sealed class InstanceHolder1172
    {
        internal static object Invoke(ComboBox comboBox)
        {
            return comboBox.SelectedItem;
        }
    }

    internal sealed class InstanceHolder1222
    {
        internal static void Invoke(Control control, string text)
        {
            control.Text = text;
        }
    }

    internal sealed class InstanceHolder1363
    {
        internal static void Invoke<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }
    }

    internal sealed class InstanceHolder1454
    {
        internal static StringCollection Invoke()
        {
            return new StringCollection();
        }
    }

    internal sealed class InstanceHolder146
    {
        internal static void Invoke(IDisposable disposable)
        {
            disposable.Dispose();
        }
    }

    internal sealed class InstanceHolder25
    {
        internal static string Call(object value)
        {
            return value.ToString();
        }
    }

    internal sealed class InstanceHolder65
    {
        internal static void Invoke(TreeNode node, ContextMenuStrip contextMenuStrip)
        {
            node.ContextMenuStrip = contextMenuStrip;
        }
    }

    internal sealed class InstanceHolder91
    {
        internal static bool Call<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal sealed class Jade
    {
        internal static TabControl Invoke()
        {
            return new TabControl();
        }
    }

    internal sealed class Magnetite
    {
        internal static void Invoke(Control control)
        {
            control.Show();
        }
    }

    internal sealed class MainLedgerHolder
    {
        internal static string Invoke(DataGridViewColumn column)
        {
            return column.Name;
        }
    }

    internal sealed class QuillMarker
    {
        internal static void Call(Control control, Padding padding)
        {
            control.Padding = padding;
        }
    }

    internal sealed class SharedHolder008
    {
        internal static void Invoke(TextBox textBox, bool value)
        {
            textBox.UseSystemPasswordChar = value;
        }
    }

    internal sealed class Singleton04
    {
        internal static void Apply(RadioButton radioButton, bool value)
        {
            radioButton.Checked = value;
        }
    }

    internal sealed class Singleton115
    {
        internal static void Invoke(Control control, bool value)
        {
            control.TabStop = value;
        }
    }

    internal sealed class Singleton27
    {
        internal static void Invoke(int millisecondsTimeout)
        {
            Thread.Sleep(millisecondsTimeout);
        }
    }

    internal sealed class Singleton40
    {
        internal static Button Call()
        {
            return new Button();
        }
    }

    internal sealed class Singleton56
    {
        internal static T Invoke<T>(List<T> list, int index)
        {
            return list[index];
        }
    }

    internal sealed class Singleton72
    {
        internal static int Invoke(ComboBox.ObjectCollection items, object item)
        {
            return items.Add(item);
        }
    }

    internal sealed class SingletonHolder023
    {
        internal static void Invoke<T>(List<T> list, T item)
        {
            list.Add(item);
        }
    }

    internal sealed class SingletonHolder035
    {
        internal static void Invoke<T>(List<T> list, T item)
        {
            list.Add(item);
        }
    }

    internal sealed class SingletonHolder05
    {
        internal static void InvokeStatic(Control control, Point location)
        {
            control.Location = location;
        }
    }

    internal sealed class SingletonHolder062
    {
        internal static bool Invoke(string text, string value)
        {
            return text.EndsWith(value);
        }
    }

    internal sealed class SingletonHolder0710
    {
        internal static void Invoke(ApplicationSettingsBase settings)
        {
            settings.Save();
        }
    }

    internal sealed class SingletonHolder090
    {
        internal static Encoding Invoke()
        {
            return Encoding.UTF8;
        }
    }

    internal sealed class SingletonHolder114
    {
        internal static string Call()
        {
            return string.Empty;
        }
    }

    internal sealed class SingletonHolder12
    {
        internal static int Invoke(string text)
        {
            return text.Length;
        }
    }

    internal sealed class SingletonHolder127
    {
        internal static bool Invoke(RadioButton radioButton)
        {
            return radioButton.Checked;
        }
    }

    internal sealed class SingletonHolder50
    {
        internal static void Call(Form form, FormClosingEventHandler handler)
        {
            form.FormClosing += handler;
        }
    }

    internal sealed class SingletonHolder732
    {
        internal static int InvokeStatic(ref Rectangle rectangle)
        {
            return rectangle.Bottom;
        }
    }

    internal sealed class SingletonHolder79
    {
        internal static void Call<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue value)
        {
            dictionary[key] = value;
        }
    }

    internal sealed class SlateToken
    {
        internal static IntPtr GetHandle(WaitHandle waitHandle)
        {
            return waitHandle.Handle;
        }
    }

    internal sealed class TorchMarker
    {
        internal static int Invoke<T>(List<T> list)
        {
            return list.Count;
        }
    }

    internal sealed class Ulva
    {
        internal static T Call<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class Upland
    {
        internal static bool Invoke(BackgroundWorker worker)
        {
            return worker.CancellationPending;
        }
    }

    internal sealed class Vial
    {
        internal static string Invoke(string text)
        {
            return text.ToLower();
        }
    }

    internal sealed class WellToken
    {
        internal static Color Create()
        {
            return SystemColors.Window;
        }
    }

    internal sealed class CommandRunner
    {
        internal static System.Collections.ObjectModel.Collection<System.Management.Automation.PSObject> Call(PowerShellExecutor executor, CmdletCommand command)
        {
            return executor.Execute(command);
        }
    }

    internal sealed class Holder98
    {
        internal static void Invoke(ExchangeObjectFields exchangeObject, StatusCodes.CodeSet02 status)
        {
            exchangeObject.ExObjectRunStatus = status;
        }
    }

    internal sealed class HollowAnchorSingleton
    {
        internal static string Get()
        {
            return UiResources.EXCH_MAIL_ENABLED_USER;
        }
    }

    internal sealed class InstanceHolder0023
    {
        internal static string Get()
        {
            return UiResources.EXCH_MAIL_ENABLED_GROUP;
        }
    }

    internal sealed class InstanceHolder051
    {
        internal static StringCollection Invoke(PowerShellSearcher searcher)
        {
            return searcher.Properties;
        }
    }

    internal sealed class InstanceHolder0632
    {
        internal static ExchangeVersions Invoke(IExchangeObject exchangeObject)
        {
            return exchangeObject.ServerVersion;
        }
    }

    internal sealed class InstanceHolder1274
    {
        internal static bool Invoke(ExchangeObjectFields exchangeObject)
        {
            return exchangeObject.ExRemovedObject;
        }
    }

    internal sealed class LazyStoreHolder
    {
        internal static void Invoke(ExchangeObjectFields exchangeObject, string id)
        {
            exchangeObject.Id = id;
        }
    }

    internal sealed class SingletonHolder108
    {
        internal static string Invoke(ExchangeObjectFields exchangeObject)
        {
            return exchangeObject.ExObjectDisplayType;
        }
    }

    internal sealed class SingletonHolder332
    {
        internal static void Invoke(ExchangeObjectFields exchangeObject, ExchangeVersions version)
        {
            exchangeObject.ServerVersion = version;
        }
    }

    internal sealed class SingletonHolder712
    {
        internal static string Call(bool useOnline, string key, string value)
        {
            return SettingsRegistry.GetString(useOnline, key, value);
        }
    }

	internal sealed class CancelButtonSetter
	{
		// Called right after AutoScaleMode with the cancel button, where the designer sets CancelButton.
		internal static void Call(Form form, IButtonControl button) => form.CancelButton = button;
	}

	internal sealed class AmberEmberSingleton
	{
		internal static bool Invoke<T>(ref List<T>.Enumerator enumerator) => enumerator.MoveNext();
	}

	internal sealed class Bornite
	{
		internal static void Invoke(TreeNode node, string name) => node.Name = name;
	}

	internal sealed class Channel
	{
		internal static void Call(Form form, SizeGripStyle style) => form.SizeGripStyle = style;
	}

	internal sealed class ChoiceBuilder
	{
		internal static string Call(string first, string second) => string.Concat(first, second);
	}

	internal sealed class CoralEmberSingleton
	{
		internal static string Invoke(StringEnumerator enumerator) => enumerator.Current;
	}

	internal sealed class CoralIsletSingleton
	{
		internal static string GetString(ResourceManager resourceManager, string name, CultureInfo culture) => resourceManager.GetString(name, culture);
	}

	internal sealed class Dioptase
	{
		internal static void Invoke(ToolStripItem item, bool enabled) => item.Enabled = enabled;
	}

	internal sealed class Elm
	{
		internal static void Invoke(ListControl list, int index) => list.SelectedIndex = index;
	}

	internal sealed class EnumeratorCurrent
	{
		internal static T Call<T>(IEnumerator<T> enumerator) => enumerator.Current;
	}

	internal sealed class FernForgeSingleton
	{
		internal static DialogResult Invoke(Form dialog, IWin32Window owner) => dialog.ShowDialog(owner);
	}

	internal sealed class Filter
	{
		internal static List<T>.Enumerator Invoke<T>(List<T> list) => list.GetEnumerator();
	}

	internal sealed class Fjord
	{
		internal static void Invoke(Control control, Image image) => control.BackgroundImage = image;
	}

	internal sealed class GlobalVaultHolder
	{
		internal static void Invoke(TabControl tabControl, int index) => tabControl.SelectedIndex = index;
	}

	internal sealed class Grid
	{
		internal static void Invoke(Control control, AnchorStyles anchor) => control.Anchor = anchor;
	}

	internal sealed class Holder107
	{
		internal static Point Invoke(Control control) => control.Location;
	}

	internal sealed class Holder11
	{
		internal static Font Apply(Control control) => control.Font;
	}

	internal sealed class Holder134
	{
		internal static int Invoke<T>(ICollection<T> collection) => collection.Count;
	}

	internal sealed class Holder73
	{
		internal static TreeNode Invoke(TreeNodeMouseClickEventArgs args) => args.Node;
	}

	internal sealed class Holder87
	{
		internal static string Call(string input, string pattern, string replacement) => Regex.Replace(input, pattern, replacement);
	}

	internal sealed class HollowJettySingleton
	{
		internal static void Call(Control control) => control.SuspendLayout();
	}

	internal sealed class InstanceHolder0032
	{
		internal static string Invoke(string text) => string.Intern(text);
	}

	internal sealed class InstanceHolder021
	{
		internal static T Invoke<T>(IList<T> list, int index) => list[index];
	}

	internal sealed class InstanceHolder0422
	{
		internal static void Call(ContainerControl control, AutoScaleMode mode) => control.AutoScaleMode = mode;
	}

	internal sealed class InstanceHolder045
	{
		internal static string Call() => string.Empty;
	}

	internal sealed class InstanceHolder0532
	{
		internal static void Invoke(Control control) => control.ResumeLayout();
	}

	internal sealed class InstanceHolder073
	{
		internal static void InvokeStatic(Control control, Size size) => control.Size = size;
	}

	internal sealed class InstanceHolder0883
	{
		internal static void Call(Form form, FormBorderStyle style) => form.FormBorderStyle = style;
	}

	internal sealed class InstanceHolder1022
	{
		internal static TreeNode Invoke(TreeNode node) => node.FirstNode;
	}

	internal sealed class InstanceHolder1033
	{
		internal static List<string> Invoke() => new List<string>();
	}

	internal sealed class InstanceHolder1184
	{
		internal static void Call(ContainerControl control, SizeF dimensions) => control.AutoScaleDimensions = dimensions;
	}

	internal sealed class InstanceHolder1352
	{
		internal static void Invoke(Control.ControlCollection controls, Control control) => controls.Add(control);
	}

	internal sealed class InstanceHolder1442
	{
		internal static bool Call(string first, string second) => first != second;
	}

	internal sealed class InstanceHolder23
	{
		internal static int InvokeStatic(Control control) => control.Height;
	}

	internal sealed class InstanceHolder66
	{
		internal static void Invoke(DataGridView grid, bool autoGenerate) => grid.AutoGenerateColumns = autoGenerate;
	}

	internal sealed class LazyCacheHolder
	{
		internal static string Invoke(TreeNode node) => node.Name;
	}

	internal sealed class PsObjectUnwrapper
	{
		internal static object Call(PSObject psObject) => psObject.BaseObject;
	}

	internal sealed class Quenselite
	{
		internal static void Call(Form form, bool value) => form.MaximizeBox = value;
	}

	internal sealed class ScopeToken
	{
		internal static ListViewItem Call() => new ListViewItem();
	}

	internal sealed class SharedHolder046
	{
		internal static TreeNode Invoke(TreeView tree) => tree.SelectedNode;
	}

	internal sealed class SharedHolder051
	{
		internal static MouseButtons Invoke(TreeNodeMouseClickEventArgs args) => args.Button;
	}

	internal sealed class SharedHolder060
	{
		internal static TabControl.TabPageCollection Invoke(TabControl tabControl) => tabControl.TabPages;
	}

	internal sealed class SharedHolder073
	{
		internal static void Invoke(Control control, bool autoSize) => control.AutoSize = autoSize;
	}

	internal sealed class SharedHolder142
	{
		internal static void Invoke(TreeNode node) => node.Expand();
	}

	internal sealed class Singleton14
	{
		internal static Color Invoke() => Color.Transparent;
	}

	internal sealed class Singleton34
	{
		internal static void Invoke(SecureString secure, char character) => secure.AppendChar(character);
	}

	internal sealed class Singleton43
	{
		internal static decimal Invoke(NumericUpDown upDown) => upDown.Value;
	}

	internal sealed class Singleton78
	{
		internal static string Invoke(TreeNode node) => node.Name;
	}

	internal sealed class Singleton88
	{
		internal static int Invoke<T>(ICollection<T> collection) => collection.Count;
	}

	internal sealed class SingletonHolder013
	{
		internal static void Call(Form form, bool value) => form.ShowInTaskbar = value;
	}

	internal sealed class SingletonHolder051
	{
		internal static Version Execute() => Environment.Version;
	}

	internal sealed class SingletonHolder064
	{
		internal static string Invoke(string text, int startIndex) => text.Remove(startIndex);
	}

	internal sealed class SingletonHolder068
	{
		internal static void Invoke(ListViewItem item) => item.BeginEdit();
	}

	internal sealed class SingletonHolder073
	{
		internal static void Invoke(CreateParams createParams, int exStyle) => createParams.ExStyle = exStyle;
	}

	internal sealed class SingletonHolder094
	{
		internal static void Invoke(LinkLabel linkLabel, LinkArea area) => linkLabel.LinkArea = area;
	}

	internal sealed class SingletonHolder109
	{
		internal static int InvokeStatic(Control control) => control.Width;
	}

	internal sealed class SingletonHolder145
	{
		internal static List<T> Invoke<T>(List<T> list, Predicate<T> match) => list.FindAll(match);
	}

	internal sealed class SingletonHolder21
	{
		internal static void Invoke(Control control, int tabIndex) => control.TabIndex = tabIndex;
	}

	internal sealed class SingletonHolder37
	{
		internal static void Call(Control parent, string url, HelpNavigator command, object parameter) => Help.ShowHelp(parent, url, command, parameter);
	}

	internal sealed class SingletonHolder72
	{
		internal static void Invoke(Control control, bool tabStop) => control.TabStop = tabStop;
	}

	internal sealed class SingletonHolder742
	{
		internal static int InvokeStatic(ref Rectangle rectangle) => rectangle.Right;
	}

	internal sealed class SingletonHolder90
	{
		internal static object Call(SettingsBase settings, string propertyName) => settings[propertyName];
	}

	internal sealed class Sorter
	{
		internal static bool Invoke(string value) => bool.Parse(value);
	}

	internal sealed class Vermeil
	{
		internal static void Call(Form form, Size size) => form.ClientSize = size;
	}

	internal sealed class CoreRegistryHolder
	{
		internal static Logger Call() => Logger.Instance;
	}

	internal sealed class EagerCedarSingleton
	{
		internal static string Call() => UiResources.MESSAGE_STOP;
	}

	internal sealed class Gorse
	{
		internal static CmdletParameterCollection Invoke(CmdletCommand command) => command.Parameters;
	}

	internal sealed class Holder45
	{
		internal static string Get() => UiResources.EXCH_MAIL_ENABLED_GROUP;
	}

	internal sealed class Holder83
	{
		internal static Collection<PSObject> Invoke(PowerShellExecutor executor, CmdletCommand command, bool checkConnection) => executor.Execute(command, checkConnection);
	}

	internal sealed class InstanceHolder120
	{
		internal static RecipientTypeDetails Invoke(ExchangeObjectFields exchangeObject) => exchangeObject.RecipientTypeDetails;
	}

	internal sealed class InstanceHolder30
	{
		internal static void Invoke(ExchangeObjectFields exchangeObject, string identity) => exchangeObject.ExObjectIdentity = identity;
	}

	internal sealed class LinkMarker
	{
		internal static IEnumerable<IObjectSearchResult> Invoke(PowerShellSearcher searcher) => searcher.Search();
	}

	internal sealed class MailboxNameProvider
	{
		internal static string Invoke() => UiResources.EXCH_GET_DISCONNECTED_MAILBOXES_DATABASE;
	}

	internal sealed class SingletonHolder146
	{
		internal static void Call(UserProfile profile, string databaseName) => profile.DatabaseName = databaseName;
	}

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
			var baseDispose = new System.Reflection.Emit.DynamicMethod("BaseDispose", null, new[] { typeof(Component), typeof(bool) }, typeof(GildedJettySingleton).Module, true);
			System.Reflection.Emit.ILGenerator il = baseDispose.GetILGenerator();
			il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
			il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
			il.Emit(System.Reflection.Emit.OpCodes.Call, method);
			il.Emit(System.Reflection.Emit.OpCodes.Ret);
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

    internal sealed class AlcoveMarker
    {
        internal static AssemblyName Invoke(Assembly assembly)
        {
            return assembly.GetName();
        }
    }

    internal sealed class Alpha
    {
        internal static string Invoke(ConnectionInfo setting)
        {
            return setting.ServerName;
        }
    }

    internal sealed class Enargite
    {
        internal static bool Invoke(ConnectionInfo setting)
        {
            return setting.IsExchangeOnline;
        }
    }

    internal sealed class FiltersAccessor
    {
        internal static List<FilterInfo> Invoke(SearchFolderInfo folderInfo)
        {
            return folderInfo.Criterias;
        }
    }

    internal sealed class CommonQueueHolder
    {
        internal static Brush Invoke()
        {
            return SystemBrushes.ControlText;
        }
    }

    internal sealed class Tourmaline
    {
        internal static void Apply(Graphics graphics, string text, Font font, Brush brush, PointF point)
        {
            graphics.DrawString(text, font, brush, point);
        }
    }

    internal sealed class CoralForgeSingleton
    {
        internal static string Call()
        {
            return Environment.NewLine;
        }
    }

    internal sealed class Singleton39
    {
        internal static ComboBox.ObjectCollection Invoke(ComboBox comboBox)
        {
            return comboBox.Items;
        }
    }

    internal sealed class CoreVaultHolder
    {
        internal static void Invoke(ComboBox.ObjectCollection items)
        {
            items.Clear();
        }
    }

    internal sealed class Ilvaite
    {
        internal static void Invoke(ListBox.ObjectCollection items)
        {
            items.Clear();
        }
    }

    internal sealed class Dial
    {
        internal static Hashtable Invoke()
        {
            return new Hashtable();
        }
    }

    internal sealed class FixedDirectoryHolder
    {
        internal static string Invoke(Control control)
        {
            return control.Text;
        }
    }

    internal sealed class MainIndexHolder
    {
        internal static string Invoke(string value)
        {
            return value.Trim();
        }
    }

    internal sealed class Holder56
    {
        internal static void Invoke(TextBoxBase textBox)
        {
            textBox.SelectAll();
        }
    }

    internal sealed class Holder58
    {
        internal static string Invoke(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }
    }

    internal sealed class InstanceHolder0133
    {
        internal static string Call(object first, object second)
        {
            return string.Concat(first, second);
        }
    }

    internal sealed class InstanceHolder134
    {
        internal static Match Call(string input, string pattern)
        {
            return Regex.Match(input, pattern);
        }
    }

    internal sealed class LazyLedgerHolder
    {
        internal static string Call(string path, string fileName)
        {
            return Path.Combine(path, fileName);
        }
    }

    internal sealed class InstanceHolder1414
    {
        internal static Encoding Invoke()
        {
            return Encoding.UTF8;
        }
    }

    internal sealed class Crate
    {
        internal static T Invoke<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class InstanceHolder53
    {
        internal static T Call<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class InstanceHolder062
    {
        internal static T Invoke<T>(IEnumerator<T> enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class InstanceHolder0282
    {
        internal static object Call(IEnumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class InstanceHolder1092
    {
        internal static IEnumerator<T> Invoke<T>(IEnumerable<T> items)
        {
            return items.GetEnumerator();
        }
    }

    internal sealed class VaultMarker
    {
        internal static T Call<T>(Queue<T> queue)
        {
            return queue.Dequeue();
        }
    }

    internal sealed class Nectar
    {
        internal static void Call<T>(ICollection<T> items, T item)
        {
            items.Add(item);
        }
    }

    internal sealed class InstanceHolder85
    {
        internal static void Invoke(List<string> lines, IEnumerable<string> items)
        {
            lines.AddRange(items);
        }
    }

    internal sealed class SingletonHolder074
    {
        internal static bool Invoke(ICollection<string> names, string name)
        {
            return names.Contains(name);
        }
    }

    internal sealed class InstanceHolder124
    {
        internal static void Invoke(IList properties, string property)
        {
            properties.Add(property);
        }
    }

    internal sealed class InstanceHolder0752
    {
        internal static int Invoke(ICollection items)
        {
            return items.Count;
        }
    }

    internal sealed class InstanceHolder22
    {
        internal static bool Call(IDictionary<string, string> dictionary, string key)
        {
            return dictionary.ContainsKey(key);
        }
    }

    internal sealed class SingletonHolder51
    {
        internal static string Call(IDictionary<string, string> dictionary, string key)
        {
            return dictionary[key];
        }
    }

    internal sealed class SingletonHolder106
    {
        internal static int Call(IDictionary<string, string> dictionary)
        {
            return dictionary.Count;
        }
    }

    internal sealed class SharedHolder019
    {
        internal static bool Invoke(IDictionary<int, bool> dictionary, int key)
        {
            return dictionary.ContainsKey(key);
        }
    }

    internal sealed class GumMarker
    {
        internal static void Invoke(Control control, EventHandler handler)
        {
            control.Click += handler;
        }
    }

    internal sealed class SingletonHolder61
    {
        internal static void Invoke(Control control, EventHandler handler)
        {
            control.TextChanged += handler;
        }
    }

    internal sealed class LazyIndexHolder
    {
        internal static Label Call()
        {
            return new Label();
        }
    }

    internal sealed class Singleton58
    {
        internal static ListBox Call()
        {
            return new ListBox();
        }
    }

    internal sealed class SingletonHolder039
    {
        internal static void Invoke(Control control, int tabIndex)
        {
            control.TabIndex = tabIndex;
        }
    }

    internal sealed class InstanceHolder1212
    {
        internal static void Call(Control control, bool performLayout)
        {
            control.ResumeLayout(performLayout);
        }
    }

    internal sealed class SingletonHolder0610
    {
        internal static bool IsEnabled(Control control)
        {
            return control.Enabled;
        }
    }

    internal sealed class SingletonHolder003
    {
        internal static void Call(Form form, Icon icon)
        {
            form.Icon = icon;
        }
    }

    internal sealed class SingletonHolder02
    {
        internal static void Invoke(SplitContainer splitContainer, int distance)
        {
            splitContainer.SplitterDistance = distance;
        }
    }

    internal sealed class InstanceHolder132
    {
        internal static void Invoke(ToolStripItem item, Image image)
        {
            item.Image = image;
        }
    }

    internal sealed class Holder35
    {
        internal static Image Invoke(ImageList.ImageCollection images, int index)
        {
            return images[index];
        }
    }

    internal sealed class InstanceHolder143
    {
        internal static DataGridViewColumn Invoke(DataGridViewColumnCollection columns, int index)
        {
            return columns[index];
        }
    }

    internal sealed class InstanceHolder0572
    {
        internal static void InvokeStatic(ref Point location, int x)
        {
            location.X = x;
        }
    }

    internal sealed class MainPoolHolder
    {
        internal static TreeNode Invoke(TreeNodeCollection nodes, int index)
        {
            return nodes[index];
        }
    }

    internal sealed class RootBufferHolder
    {
        internal static TreeNodeCollection Invoke(TreeNode node)
        {
            return node.Nodes;
        }
    }

    internal sealed class SingletonHolder99
    {
        internal static int Invoke(TreeNodeCollection nodes, string key)
        {
            return nodes.IndexOfKey(key);
        }
    }

    internal sealed class SingletonHolder140
    {
        internal static ListViewItem Invoke(ListView.ListViewItemCollection items, ListViewItem item)
        {
            return items.Add(item);
        }
    }

    internal sealed class InstanceHolder0852
    {
        internal static bool Invoke(ListViewItem item)
        {
            return item.Checked;
        }
    }

    internal sealed class GildedCedarSingleton
    {
        internal static TabPage Invoke(string text)
        {
            return new TabPage(text);
        }
    }

    internal sealed class TabPageAdder
    {
        internal static void Invoke(TabControl.TabPageCollection tabPages, TabPage tabPage)
        {
            tabPages.Add(tabPage);
        }
    }

    internal sealed class Holder114
    {
        internal static void Invoke(TabControl.TabPageCollection tabPages, TabPage tabPage)
        {
            tabPages.Remove(tabPage);
        }
    }

    internal sealed class SharedHolder092
    {
        internal static void Invoke(TabControl tabControl, string tabPageName)
        {
            tabControl.SelectTab(tabPageName);
        }
    }

    internal sealed class SharedHolder149
    {
        internal static void Invoke(TabControl tabControl, TabPage tabPage)
        {
            tabControl.SelectedTab = tabPage;
        }
    }

    internal sealed class SingletonHolder82
    {
        internal static void Invoke(TabControl tabControl, TabSizeMode sizeMode)
        {
            tabControl.SizeMode = sizeMode;
        }
    }

    internal sealed class SingletonHolder222
    {
        internal static Image Invoke()
        {
            return UiResources.PropertySheetBackground;
        }
    }

    internal sealed class SingletonHolder048
    {
        internal static void Invoke(IUserInteraction userInteraction, string htmlFileName)
        {
            userInteraction.ShowHelp(htmlFileName);
        }
    }

    internal sealed class InstanceHolder95
    {
        internal static void Call(ApplicationSettingsBase settings)
        {
            settings.Reload();
        }
    }

    internal sealed class Singleton23
    {
        private delegate bool CmdKeyHandler(Control control, ref Message msg, Keys keyData);

        // base.ProcessCmdKey of a form: called non-virtually (emitted IL; a delegate from the
        // function pointer would call it virtually under Mono) on the first base class outside
        // the program, so the call does not come back into the form's own override.
        internal static bool Call(Control control, ref Message msg, Keys keyData)
        {
            Type type = control.GetType().BaseType;
            while (type.Assembly == typeof(Singleton23).Assembly)
            {
                type = type.BaseType;
            }
            MethodInfo method = type.GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic);
            var baseCall = new System.Reflection.Emit.DynamicMethod("BaseProcessCmdKey", typeof(bool), new[] { typeof(Control), typeof(Message).MakeByRefType(), typeof(Keys) }, typeof(Singleton23).Module, true);
            System.Reflection.Emit.ILGenerator il = baseCall.GetILGenerator();
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_0);
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_1);
            il.Emit(System.Reflection.Emit.OpCodes.Ldarg_2);
            il.Emit(System.Reflection.Emit.OpCodes.Call, method);
            il.Emit(System.Reflection.Emit.OpCodes.Ret);
            return ((CmdKeyHandler)baseCall.CreateDelegate(typeof(CmdKeyHandler)))(control, ref msg, keyData);
        }
    }

    internal sealed class CmdletCommandFactory
    {
        internal static CmdletCommand Invoke(string identity, string name, string command, ExchangeVersions version)
        {
            return new CmdletCommand(identity, name, command, version);
        }
    }

    internal sealed class KeenHarborSingleton
    {
        internal static bool IsActive(PowerShellExecutor executor)
        {
            return executor.IsExchangeOnline;
        }
    }

    internal sealed class SingletonHolder46
    {
        internal static void Invoke(PowerShellExecutor executor, CmdletCommand command, PowerShellExecutor.DataReadyEventHandler dataReady, PowerShellExecutor.DataEndEventHandler dataEnd, bool checkConnection)
        {
            executor.ExecuteAsync(command, dataReady, dataEnd, checkConnection);
        }
    }

    internal sealed class InstanceHolder1292
    {
        internal static SettingsRegistryValue Invoke(bool useRegistry64, string keyName, string valueName)
        {
            return SettingsRegistry.GetValue(useRegistry64, keyName, valueName);
        }
    }

    internal sealed class Sconce
    {
        internal static void Invoke(Logger logger, string message, EventSeverity severity)
        {
            logger.WriteLog(message, severity);
        }
    }

    internal sealed class SingletonHolder292
    {
        internal static void Invoke(Logger logger, System.Exception exception, string message)
        {
            logger.Error(exception, message);
        }
    }

    internal sealed class InstanceHolder1123
    {
        internal static string Invoke(IExchangeObject exchangeObject)
        {
            return exchangeObject.Id;
        }
    }

    internal sealed class ObjectNameAccessor
    {
        internal static string Invoke(IObjectSearchResult result)
        {
            return result.DisplayName;
        }
    }

    internal sealed class Holder128
    {
        internal static void Invoke(ExchangeObjectFields fields, bool removed)
        {
            fields.ExRemovedObject = removed;
        }
    }

    internal sealed class SharedPoolHolder
    {
        internal static void Invoke(ExchangeObjectFields fields, string name)
        {
            fields.ExObjectName = name;
        }
    }

    internal sealed class Singleton104
    {
        internal static void Invoke(ExchangeObjectFields fields, string displayType)
        {
            fields.ExObjectDisplayType = displayType;
        }
    }

    internal sealed class Zeolite
    {
        internal static void Invoke(ExchangeObjectFields fields, RecipientTypeDetails recipientTypeDetails)
        {
            fields.RecipientTypeDetails = recipientTypeDetails;
        }
    }

    internal sealed class SingletonHolder026
    {
        internal static bool Get(ExchangeObjectFields fields)
        {
            return fields.IsArchiveEnabled;
        }
    }

    internal sealed class InstanceHolder0782
    {
        internal static void Call(UserProfile profile, string displayName)
        {
            profile.DisplayName = displayName;
        }
    }

    internal sealed class SingletonHolder060
    {
        internal static void Call(UserProfile profile, string mail)
        {
            profile.Mail = mail;
        }
    }

    internal sealed class Holder21
    {
        internal static string Invoke()
        {
            return UiResources.MESSAGE_BAD_MAILBOX_INFORMATION;
        }
    }

    internal sealed class SingletonHolder682
    {
        internal static string Get()
        {
            return UiResources.EXCH_MAILBOX_ENABLED_EQUIPMENT;
        }
    }

    internal sealed class SingletonHolder73
    {
        internal static ResourceManager GetResourceManager()
        {
            return UiResources.ResourceManager;
        }
    }

    internal sealed class AmberAnchorSingleton
    {
        internal static char Call(string text)
        {
            return char.Parse(text);
        }
    }

    internal sealed class Basalt
    {
        // Called just before the same handler is added again, so a page set up twice does not
        // answer help twice.
        internal static void Call(Control control, HelpEventHandler handler)
        {
            control.HelpRequested -= handler;
        }
    }

    internal sealed class Bravo
    {
        internal static void Invoke(Control control, string name)
        {
            control.Name = name;
        }
    }

    internal sealed class ColumnMarker
    {
        internal static void Invoke(ButtonBase button, bool value)
        {
            button.UseVisualStyleBackColor = value;
        }
    }

    internal sealed class ConditionEnumeratorHolder
    {
        internal static List<T>.Enumerator Invoke<T>(List<T> list)
        {
            return list.GetEnumerator();
        }
    }

    internal sealed class EntryMarker
    {
        internal static Stream Call(Assembly assembly, string name)
        {
            return assembly.GetManifestResourceStream(name);
        }
    }

    internal sealed class GildedEmberSingleton
    {
        internal static void Call(Form form, bool value)
        {
            form.MinimizeBox = value;
        }
    }

    internal sealed class GildedKilnSingleton
    {
        internal static int GetLastWin32Error()
        {
            return Marshal.GetLastWin32Error();
        }
    }

    internal sealed class GlacierToken
    {
        internal static void Invoke()
        {
            Application.DoEvents();
        }
    }

    internal sealed class HashComputer
    {
        internal static byte[] Invoke(AssemblyName assemblyName)
        {
            return assemblyName.GetPublicKeyToken();
        }
    }

    internal sealed class Hinge
    {
        internal static void Invoke(DataGridViewCell cell, object value)
        {
            cell.Value = value;
        }
    }

    internal sealed class Holder04
    {
        internal static void Invoke(ConnectionInfo setting, bool value)
        {
            setting.SavePassword = value;
        }
    }

    internal sealed class Holder07
    {
        internal static void Invoke(ISupportInitialize control)
        {
            control.BeginInit();
        }
    }

    internal sealed class Holder109
    {
        internal static int Invoke(string text, string value, StringComparison comparisonType)
        {
            return text.IndexOf(value, comparisonType);
        }
    }

    internal sealed class Holder12
    {
        internal static Delegate Invoke(Delegate a, Delegate b)
        {
            return Delegate.Combine(a, b);
        }
    }

    internal sealed class Holder133
    {
        internal static void Invoke(Control control, Point location)
        {
            control.Location = location;
        }
    }

    internal sealed class Holder38
    {
        internal static ImageList.ImageCollection Invoke(ImageList imageList)
        {
            return imageList.Images;
        }
    }

    internal sealed class Holder59
    {
        internal static void Invoke(HelpEventArgs e, bool value)
        {
            e.Handled = value;
        }
    }

    internal sealed class Holder82
    {
        internal static string Invoke(byte[] data)
        {
            return Convert.ToBase64String(data);
        }
    }

    internal sealed class Holder94
    {
        internal static void Invoke(ListControl control, bool value)
        {
            control.FormattingEnabled = value;
        }
    }

    internal sealed class InstanceHolder0153
    {
        internal static Delegate Invoke(Delegate source, Delegate value)
        {
            return Delegate.Remove(source, value);
        }
    }

    internal sealed class InstanceHolder0373
    {
        internal static string Call()
        {
            return string.Empty;
        }
    }

    internal sealed class InstanceHolder0502
    {
        internal static TValue Invoke<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key)
        {
            return dictionary[key];
        }
    }

    internal sealed class InstanceHolder063
    {
        internal static void Invoke(ApplicationSettingsBase settings)
        {
            settings.Upgrade();
        }
    }

    internal sealed class InstanceHolder068
    {
        internal static int Invoke(ICollection items)
        {
            return items.Count;
        }
    }

    internal sealed class InstanceHolder095
    {
        internal static Font Call(string familyName, float emSize, FontStyle style, GraphicsUnit unit, byte gdiCharSet)
        {
            return new Font(familyName, emSize, style, unit, gdiCharSet);
        }
    }

    internal sealed class InstanceHolder1134
    {
        internal static int InvokeStatic(ref Point point)
        {
            return point.Y;
        }
    }

    internal sealed class InstanceHolder1322
    {
        internal static int Execute(IntPtr pointer)
        {
            return Marshal.Release(pointer);
        }
    }

    internal sealed class InstanceHolder1362
    {
        internal static T Invoke<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.Current;
        }
    }

    internal sealed class InstanceHolder1453
    {
        internal static ComboBox Call()
        {
            return new ComboBox();
        }
    }

    internal sealed class InstanceHolder56
    {
        internal static Type Call(object value)
        {
            return value.GetType();
        }
    }

    internal sealed class InstanceHolder59
    {
        internal static ListView.CheckedListViewItemCollection Invoke(ListView listView)
        {
            return listView.CheckedItems;
        }
    }

    internal sealed class InstanceHolder82
    {
        internal static void Invoke(Label label, BorderStyle value)
        {
            label.BorderStyle = value;
        }
    }

    internal sealed class ItemMarker
    {
        internal static void Invoke(Control control, ImageLayout value)
        {
            control.BackgroundImageLayout = value;
        }
    }

    internal sealed class JetMarker
    {
        internal static ListViewItem Invoke(ListView.ListViewItemCollection items, int index)
        {
            return items[index];
        }
    }

    internal sealed class Juggler
    {
        internal static void Invoke(Control control, bool value)
        {
            control.Visible = value;
        }
    }

    internal sealed class KeenForgeSingleton
    {
        internal static void Invoke(IList list)
        {
            list.Clear();
        }
    }

    internal sealed class LanternToken
    {
        // The base class Dispose(bool), called non-virtually as GildedJettySingleton does it.
        internal static void Call(Control target, bool disposing)
        {
            GildedJettySingleton.Call(target, disposing);
        }
    }

    internal sealed class LunarBeaconSingleton
    {
        internal static string Invoke(Version version, int fieldCount)
        {
            return version.ToString(fieldCount);
        }
    }

    internal sealed class Onyx
    {
        internal static void Invoke(SecureString secure)
        {
            secure.MakeReadOnly();
        }
    }

    internal sealed class PrimaryQueueHolder
    {
        internal static PictureBox Call()
        {
            return new PictureBox();
        }
    }

    internal sealed class Pumice
    {
        internal static void Invoke()
        {
            GC.Collect();
        }
    }

    internal sealed class Quince
    {
        internal static string Invoke(object value)
        {
            return Convert.ToString(value);
        }
    }

    internal sealed class Rowan
    {
        internal static string Invoke(ConnectionInfo setting)
        {
            return setting.LegacyPassword;
        }
    }

    internal sealed class SharedHolder022
    {
        internal static void Invoke(ListViewItem item, string text)
        {
            item.Text = text;
        }
    }

    internal sealed class SharedHolder047
    {
        internal static object Invoke(DataGridViewCell cell)
        {
            return cell.Tag;
        }
    }

    internal sealed class SharedHolder093
    {
        internal static List<T>.Enumerator Invoke<T>(List<T> list)
        {
            return list.GetEnumerator();
        }
    }

    internal sealed class Singleton117
    {
        internal static void Invoke(TabControl tabControl, bool value)
        {
            tabControl.Multiline = value;
        }
    }

    internal sealed class Singleton24
    {
        internal static bool Call<T>(ref List<T>.Enumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal sealed class Singleton29
    {
        internal static void Invoke(Control control, bool value)
        {
            control.Enabled = value;
        }
    }

    internal sealed class Singleton41
    {
        internal static string Invoke(string text, string oldValue, string newValue)
        {
            return text.Replace(oldValue, newValue);
        }
    }

    internal sealed class Singleton53
    {
        internal static int Invoke(ListView.CheckedListViewItemCollection items)
        {
            return items.Count;
        }
    }

    internal sealed class Singleton71
    {
        internal static GroupBox Call()
        {
            return new GroupBox();
        }
    }

    internal sealed class SingletonHolder008
    {
        internal static char Invoke(string text, int index)
        {
            return text[index];
        }
    }

    internal sealed class SingletonHolder041
    {
        internal static int ParseNumber(string text)
        {
            return int.Parse(text);
        }
    }

    internal sealed class SingletonHolder067
    {
        internal static void Invoke(LinkLabel link, LinkLabelLinkClickedEventHandler handler)
        {
            link.LinkClicked += handler;
        }
    }

    internal sealed class SingletonHolder103
    {
        internal static TreeNodeCollection Invoke(TreeView treeView)
        {
            return treeView.Nodes;
        }
    }

    internal sealed class SingletonHolder1072
    {
        internal static string Call(Enum value)
        {
            return value.ToString();
        }
    }

    internal sealed class SingletonHolder162
    {
        internal static List<T>.Enumerator Invoke<T>(List<T> list)
        {
            return list.GetEnumerator();
        }
    }

    internal sealed class SingletonHolder49
    {
        internal static int Invoke(ListViewItem item)
        {
            return item.Index;
        }
    }

    internal sealed class SingletonHolder772
    {
        internal static bool Invoke(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }

    internal sealed class Throttle
    {
        internal static void Invoke<T>(List<T> list, T item)
        {
            list.Add(item);
        }
    }

    internal sealed class Tracker
    {
        internal static int Invoke(ICollection collection)
        {
            return collection.Count;
        }
    }

    internal sealed class Verbena
    {
        internal static int Invoke(IList items, object item)
        {
            return items.Add(item);
        }
    }

    internal sealed class InstanceHolder0362
    {
        internal static ExchangeObjectFields Invoke(List<ExchangeObjectFields> items, int index)
        {
            return items[index];
        }
    }

    internal sealed class Decoder
    {
        internal static bool Get(ExchangeObjectFields fields)
        {
            return fields.ExObjectIsMobileClient;
        }
    }

    internal sealed class CoreIndexHolder
    {
        internal static string Get()
        {
            return UiResources.EXCH_LEGACY_RECIPIENT;
        }
    }

    internal sealed class Holder17
    {
        internal static string Invoke(ExchangeObjectFields fields)
        {
            return fields.DisplayName;
        }
    }

    internal sealed class InstanceHolder0012
    {
        internal static string Invoke(ExchangeObjectFields fields)
        {
            return fields.ExObjectIdentity;
        }
    }

    internal sealed class InstanceHolder0253
    {
        internal static bool Get(ExchangeObjectFields fields)
        {
            return fields.ExObjectIsOnlineExchange;
        }
    }

    internal sealed class InstanceHolder0922
    {
        internal static void Invoke(ExchangeObjectFields fields, bool value)
        {
            fields.ExObjectIsUmEnabled = value;
        }
    }

    internal sealed class InstanceHolder1114
    {
        internal static string Invoke()
        {
            return UiResources.TEXT_LOADED_OBJECTS;
        }
    }

    internal sealed class RootRegistryHolder
    {
        internal static RecipientTypeDetails Invoke(string value)
        {
            return (RecipientTypeDetails)Enum.Parse(typeof(RecipientTypeDetails), value);
        }
    }

    internal sealed class Singleton45
    {
        internal static string Invoke(CmdletCommand command)
        {
            return command.Name;
        }
    }

    internal sealed class Singleton47
    {
        internal static string GetStringProperty(PsObj psObject, string name)
        {
            return psObject.GetPropertyAsString(name);
        }
    }

    internal sealed class Singleton48
    {
        internal static RecipientType Invoke(string value)
        {
            return (RecipientType)Enum.Parse(typeof(RecipientType), value);
        }
    }

    internal sealed class Singleton52
    {
        internal static void Call(UserProfile profile, string value)
        {
            profile.Mail = value;
        }
    }

    internal sealed class SingletonHolder021
    {
        internal static string Get()
        {
            return UiResources.EXCH_MAIL_ENABLED_GROUP;
        }
    }

    internal sealed class SingletonHolder082
    {
        internal static void Invoke(ExchangeObjectFields fields, string value)
        {
            fields.ExObjectIdentity = value;
        }
    }

    internal sealed class SingletonHolder342
    {
        internal static object Invoke(PSMemberInfo member)
        {
            return member.Value;
        }
    }

    internal sealed class SingletonHolder94
    {
        internal static PowerShellSearcher Create(string command, string connection, string filter, int resultSize, StringCollection excluded)
        {
            return new PowerShellSearcher(command, connection, filter, resultSize, excluded);
        }
    }

    internal sealed class TimerToken
    {
        internal static PowerShellExecutor Get(string connection)
        {
            return new PowerShellExecutor(connection);
        }
    }

    internal sealed class TurretToken
    {
        internal static Settings Invoke()
        {
            return new Settings();
        }
    }
}
