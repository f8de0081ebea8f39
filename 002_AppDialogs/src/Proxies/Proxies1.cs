// Obfuscator proxies of group 1 that need only .NET types and types already built: each does the one call its call sites show.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Net.Mail;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;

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
}
