// Obfuscator proxies of group 5 that need only .NET types or project types already built.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Infrastructure.Interfaces;
using System.Collections.Specialized;
using System.Resources;
using System.Security;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Models;

namespace App.Dialogs
{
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
}
