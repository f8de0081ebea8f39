// Obfuscator proxies of group 6 that need only .NET types and types already built: each does the one call its call sites show.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using LordeTro.ExchangeTasksNew.Classes;
using System.Collections.Specialized;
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
