using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasks;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks.UserControls.PropertySheets;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain.Models;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Xunit;
using static ExchangeTasks365.Tests.BehindTheChecks;

namespace ExchangeTasks365.Tests
{
	public class PanelsTests
	{
		[Fact]
		public void FilterBarHandsItsTextAndTheNameOfTheChosenColumnToTheCallback()
		{
			var grid = new DataGridView();
			grid.Columns.Add("AliasColumn", "Alias");
			// A column without a header is not offered, so the columns after it keep their names.
			grid.Columns.Add("IconColumn", string.Empty);
			grid.Columns.Add("CityColumn", "City");
			var filter = new SearchFilterControl();
			var calls = new List<string>();
			// The bar is first set up from another grid, as when the owner rebinds it.
			var earlier = new DataGridView();
			earlier.Columns.Add("NameColumn", "Name");
			filter.InitializeFromGrid(earlier, (text, column) => calls.Add("earlier"));
			filter.InitializeFromGrid(grid, (text, column) => calls.Add(column + "=" + text));

			filter.CurrentFilter = new FilterInfo("City", "Berlin");
			filter.RefreshFilter();

			Assert.Equal(new[] { "CityColumn=Berlin" }, calls);
			Assert.Equal(1, filter.SearchNum);
		}

		[Fact]
		public void TaskTreeListsTheTasksAndSettingsItIsGiven()
		{
			using (var form = new Form())
			{
				var tree = new SettingsTreeControl();
				form.Controls.Add(tree);
				form.Show();

				tree.PopulateTasks(new HashSet<string> { "Get-Mailbox", " ", "Set-Mailbox" }, false);
				tree.PopulateSettings(new HashSet<string> { "Columns" }, false);

				TreeView view = tree.Controls.OfType<TreeView>().Single();
				Assert.Equal(new[] { "Get-Mailbox", "Set-Mailbox" }, view.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { "Columns" }, view.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

				// Selecting a node tells its name and kind: tasks are tasks, settings have no kind.
				var selected = new List<string>();
				tree.NodeSelected = (sender, name, kind) => selected.Add(name + ":" + kind);
				view.SelectedNode = view.Nodes[0].Nodes[1];
				view.SelectedNode = view.Nodes[1].Nodes[0];
				Assert.Equal(new[] { "Set-Mailbox:Task", "Columns:None" }, selected);

				// With no tasks given, the settings are listed all the same.
				var bare = new SettingsTreeControl();
				form.Controls.Add(bare);
				bare.PopulateTasks(new HashSet<string>(), false);
				bare.PopulateSettings(new HashSet<string> { "Columns" }, false);
				Assert.Equal("Columns", bare.Controls.OfType<TreeView>().Single().Nodes[0].Nodes[0].Text);
			}
		}

		[Fact]
		public void PropertySheetSendsTheChangedValueWithTheSetCmdletAndTheRecipientChanges()
		{
			var executor = new PowerShellExecutor("panels-sheets");
			var create = new CmdletCommand(string.Empty, "New-Mailbox", "New-Mailbox", ExchangeVersions.Exchange2010);
			create.Parameters["Name"].CmdletParameterValue = "panels-alice";
			create.Parameters["DisplayName"].CmdletParameterValue = "Alice";
			executor.Execute(create, true);
			var page = new Page();
			var sheet = new PropertySheetGeneral();
			Assert.True(sheet.Initialize(new[] { Recipient("panels-alice") }, page, new Host(), Connection("panels-sheets")));

			sheet.RefreshData();
			TextBox displayName = (TextBox)sheet.Controls.Find("DisplayNameTextBox", true).Single();
			Assert.Equal("Alice", displayName.Text);
			Assert.False(page.Dirty);
			displayName.Text = "Alice Smith";
			Assert.True(page.Dirty);

			Assert.Equal(NotifyResult.Success, sheet.ApplyChanges());
			var mailbox = executor.Execute(new CmdletCommand("panels-alice", "Get-Mailbox", "Get-Mailbox", ExchangeVersions.Exchange2010), true).Single();
			Assert.Equal("Alice Smith", mailbox.Properties["DisplayName"].Value);
			// Only the changed property is sent.
			Assert.Null(mailbox.Properties["Alias"]);
		}

		[Fact]
		public void PropertySheetReportsTheErrorOfTheSetCmdletAndKeepsTheEdit()
		{
			var executor = new PowerShellExecutor("panels-sheets");
			var create = new CmdletCommand(string.Empty, "New-Mailbox", "New-Mailbox", ExchangeVersions.Exchange2010);
			create.Parameters["Name"].CmdletParameterValue = "panels-bob";
			executor.Execute(create, true);
			var host = new Host();
			var sheet = new PropertySheetMessageSize();
			sheet.Initialize(new[] { Recipient("panels-bob") }, new Page(), host, Connection("panels-sheets"));
			sheet.RefreshData();
			executor.Execute(new CmdletCommand("panels-bob", "Remove-Mailbox", "Remove-Mailbox", ExchangeVersions.Exchange2010), true);
			TextBox maxSendSize = (TextBox)sheet.Controls.Find("MaxSendSizeTextBox", true).Single();
			maxSendSize.Text = "10 MB";

			Assert.Equal(NotifyResult.Error, sheet.ApplyChanges());
			Assert.Contains("panels-bob", host.Messages.Single());
			Assert.Equal("10 MB", maxSendSize.Text);
		}

		[Fact]
		public void UpnSheetRemovesTheSelectedEntryAndSendsEveryListedEntry()
		{
			var connection = new RecordingConnection { Errors = new[] { "panels-refused" } };
			var page = new Page();
			var sheet = new SearchPropertyControl();
			sheet.SetUi(new Host());
			Set(sheet, "commandSource", connection);
			Set(sheet, "_exchangeObject", Recipient("panels-carol"));
			Set(sheet, "_parent", page);
			Set(sheet, "_isLoaded", true);
			var list = (ListView)sheet.Controls.Find("_lvUpnSuffixes", true).Single();
			Assert.NotEqual(IntPtr.Zero, list.Handle);
			foreach (string suffix in new[] { "panels-a", "panels-b", "panels-c" })
			{
				list.Items.Add(new ListViewItem(suffix) { Tag = suffix });
			}
			Action remove = () => Call(sheet, "OnRemoveClick", sheet, EventArgs.Empty);

			list.Items[2].Selected = true;
			remove();
			Assert.True(page.Dirty);
			Assert.Equal(NotifyResult.Error, sheet.ApplyChanges());
			Assert.Equal(new[] { "panels-a", "panels-b" }, connection.Sent.Parameters["UserPrincipalName"].CmdletParameterValue);

			connection.Errors = null;
			list.Items[1].Selected = true;
			remove();
			Assert.Equal(NotifyResult.SuppressNotifyChanges, sheet.ApplyChanges());
			Assert.Equal(new[] { "panels-a" }, connection.Sent.Parameters["UserPrincipalName"].CmdletParameterValue);
		}

		/// <summary>
		/// A recipient as the main window's grid holds it; its constructors read the string and
		/// number table, so the test starts behind them.
		/// </summary>
		private static ExchangeObjectFields Recipient(string identity)
		{
			var recipient = (ExchangeObjectFields)FormatterServices.GetUninitializedObject(typeof(ExchangeObjectFields));
			recipient.Id = identity;
			recipient.RecipientTypeDetails = RecipientTypeDetails.UserMailbox;
			return recipient;
		}

		/// <summary>
		/// A connection as the main window builds it; its constructor reads the table too.
		/// </summary>
		private static ExchangeConnection Connection(string id)
		{
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = id;
			return connection;
		}

		/// <summary>
		/// The sheet's connection, keeping the command it was given and answering with
		/// <see cref="Errors" />.
		/// </summary>
		private sealed class RecordingConnection : IExchangeConnection
		{
			public CmdletCommand Sent;
			public IEnumerable<string> Errors;

			public string Id => "panels-recording";
			public bool IsExchangeOnline => true;
			public string UserName => null;
			public string Password => null;
			public string ServerName => null;
			public string StartupScript => null;
			public IObjectSearcher GetSearcherExchangeObjects() => null;
			public IObjectSearcher GetSearcherExchangeObjectType(RecipientType type) => null;
			public IObjectSearcher GetSearcherExchangeObjectTypes(IEnumerable<RecipientType> types) => null;
			public IObjectSearchResult GetObjectByName(string searchName) => null;
			public IEnumerable<string> GetErrors(string instanceId = null) => Errors;

			public IEnumerable<PsObj> RunCmdlet(CmdletCommand command, bool checkConnection = true, string instanceId = null)
			{
				Sent = command;
				return new PsObj[0];
			}
		}

		private sealed class Page : IPropertyPage
		{
			public bool Dirty { get; set; }

			public IExchangeObject RefreshObjectProperties()
			{
				return null;
			}
		}

		/// <summary>
		/// The host, with a user interaction that keeps the messages instead of showing them.
		/// </summary>
		private sealed class Host : IExchangeTasksHost, IUserInteraction
		{
			public readonly List<string> Messages = new List<string>();

			public IUserInteraction UserInteraction => this;
			public ProductInfo ProductInfo => null;
			public string Name => "panels-host";
			public string RegistryKeyPath => null;
			public SettingsRegistry Settings => null;

			public bool ShowMessage(string title, string message, EventSeverity messageSeverity, bool neverShowAgainOption = false)
			{
				Messages.Add(message);
				return true;
			}

			public bool GetYesNo(string title, string question, EventSeverity questionSeverity) => false;
			public void ShowProgress(string activity, string status, string currentOperation, bool showProgress, int percentComplete, int secondsRemaining, bool toShow = true) { }
			public void ShowException(string callerName, Exception exception, EventSeverity messageSeverity) => Messages.Add(exception.Message);
			public void ShowUrl(string url) { }
			public void ShowHelp(string htmlFileName) { }
		}
	}
}
