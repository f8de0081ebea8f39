// Obfuscator proxies of group 2 that need only .NET types: each stands for one framework call or member access.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.Management.Automation;
using System.Resources;
using System.Security;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Collections.ObjectModel;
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
}
