using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Xunit;
using static ExchangeTasks365.Tests.BehindTheChecks;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The jobs of the task runner, the calendar panel, the server cache and the
	/// dialog entries the other test classes do not reach; each begins behind its licence check or
	/// its constructor's table read, and is driven through the controls as a user drives it.
	/// </summary>
	public class OtherJobsTests
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic;

		[Fact]
		public void RunnerStopsAtTheTableBeforeItWiresItsTreeAndTheSelectedTaskStopsThereToo()
		{
			var ui = new RecordingUserInteraction();
			// The runner's constructor reads the table: the form is built behind it, with the
			// designer part and the fields the constructor sets.
			var runner = (ExchangeTasksForm2)FormatterServices.GetUninitializedObject(typeof(ExchangeTasksForm2));
			GC.SuppressFinalize(runner);
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(runner, null);
			Call(runner, "InitializeComponent");
			Set(runner, "tasksHost", new Host(ui));
			Set(runner, "userInteraction", ui);
			var tree = Field<SettingsTreeControl>(runner, "bindingSource");
			var items = new List<ExchangeObjectFields>();

			// The main window's call: the binding step reads the table before it joins the tree's
			// selection to the run.
			Exception stop = Record.Exception(() => runner.RunExport(items, Connection("o-runner")));
			AssertTable(stop, "InitializeBindings");
			Assert.Null(tree.NodeSelected);

			// Behind that read, the tree as the binding step joins it and the work completion fills it.
			tree.NodeSelected += (SettingsTreeControl.NodeSelectedHandler)Delegate.CreateDelegate(
				typeof(SettingsTreeControl.NodeSelectedHandler), runner, "OnNodeSelected");
			tree.PopulateTasks(new HashSet<string> { "Set-Mailbox" }, false);
			TreeView view = tree.Controls.OfType<TreeView>().Single();
			stop = Record.Exception(() => view.SelectedNode = view.Nodes[0].Nodes[0]);

			AssertTable(stop, "RunCommands");
			Assert.Empty(ui.Messages);
			runner.Dispose();
		}

		[Fact]
		public void RunnerSelectsTheHistoryRowOfTheObjectSelectedInItsGrid()
		{
			var runner = (ExchangeTasksForm2)FormatterServices.GetUninitializedObject(typeof(ExchangeTasksForm2));
			GC.SuppressFinalize(runner);
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(runner, null);
			Call(runner, "InitializeComponent");
			runner.Show();
			var grid = Field<DataGridView>(runner, "mainGrid");
			var history = Field<DataGridView>(runner, "historyGrid");
			int row = grid.Rows.Add();
			grid[4, row].Tag = FormatterServices.GetUninitializedObject(typeof(ExchangeObjectFields));
			grid[4, row].Value = "o-bob";
			Call(runner, "AddRow", history, -1, "o-ann", "failed");
			Call(runner, "AddRow", history, -1, "o-bob", "failed");

			grid.CurrentCell = grid[4, row];
			Call(runner, "OnResultsChanged", grid, EventArgs.Empty);

			Assert.Equal(1, history.CurrentCell.RowIndex);
			runner.Dispose();
		}

		/// <summary>
		/// The panel's buttons as its designer part wires them, with two mailboxes listed and one
		/// of them unticked by the user.
		/// </summary>
		[Theory]
		[InlineData("&Disable Calendar", "'DisableMAPICalendar' is not recognized")]
		[InlineData("&Enable Calendar", "'EnableMAPICalendar' is not recognized")]
		public void CalendarPanelRunsTheButtonsCmdletForTheTickedMailboxThenReloadsTheList(string button, string serverAnswer)
		{
			var ui = new RecordingUserInteraction();
			using (var form = new Form())
			{
				CmdletRunnerPanel panel = ConnectedPanel(form, ui);
				var list = Field<ListView>(panel, "mailboxListView");
				list.Items[1].Checked = false;

				panel.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();

				// The stand-in knows no verb-less cmdlet: its answer shows the cmdlet the panel
				// sent for the one ticked mailbox; the reload then stops at the table.
				Assert.Equal(serverAnswer, Assert.Single(ui.Messages, m => m.Severity == EventSeverity.Information).Text
					.Split(new[] { "The term " }, StringSplitOptions.None)[1].Substring(0, serverAnswer.Length));
				var reload = Assert.Single(ui.Messages, m => m.Severity == EventSeverity.Warning);
				Assert.StartsWith("Unable to load the mailbox list: The type initializer for 'App.Dialogs.StringPool'", reload.Text);
				Assert.Empty(list.Items);
				Assert.True(panel.Enabled);
			}
		}

		[Fact]
		public void CalendarPanelSaveAsRunsNoCmdletOnTheTickedMailboxes()
		{
			var ui = new RecordingUserInteraction();
			using (var form = new Form())
			{
				CmdletRunnerPanel panel = ConnectedPanel(form, ui);
				Field<ListView>(panel, "mailboxListView").Items[1].Checked = false;
				Button saveAs = panel.Controls.OfType<Button>().Single(b => b.Text == "&Save As");
				Assert.True(saveAs.Enabled);

				saveAs.PerformClick();

				Assert.Equal(2, Field<ListView>(panel, "mailboxListView").Items.Count);
			}

			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void CalendarPanelTicksEveryMailboxOnCtrlA()
		{
			var ui = new RecordingUserInteraction();
			using (var form = new Form())
			{
				CmdletRunnerPanel panel = ConnectedPanel(form, ui);
				var list = Field<ListView>(panel, "mailboxListView");
				list.Items[0].Checked = false;
				list.Items[1].Checked = false;

				typeof(Control).GetMethod("OnKeyDown", Members).Invoke(list, new object[] { new KeyEventArgs(Keys.Control | Keys.A) });

				Assert.All(list.Items.Cast<ListViewItem>(), item => Assert.True(item.Checked));
			}

			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void ServerCacheSendsGetExchangeServerAndStopsAtTheTableWhileReadingAServersVersion()
		{
			var executor = new PowerShellExecutor("o-servers");
			var server = new CmdletCommand(string.Empty, "New-ExchangeServer", "New-ExchangeServer", ExchangeVersions.Exchange2010);
			server.Parameters["Name"].CmdletParameterValue = "o-ex01";
			server.Parameters["ExchangeVersion"].CmdletParameterValue = "0.20 (15.0.0.0)";
			server.Parameters["AdminDisplayVersion"].CmdletParameterValue = "Version 15.1 (Build 2507.6)";
			server.Parameters["OriginatingServer"].CmdletParameterValue = "o-dc01";
			executor.Execute(server, true);
			string log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LordeTro", "ExchangeTasks365", Logger.Instance.LogFile);
			long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
			try
			{
				ExchangeServerCache.Initialize("o-servers");
			}
			finally
			{
				executor.Execute(new CmdletCommand("o-ex01", "Remove-ExchangeServer", "Remove-ExchangeServer", ExchangeVersions.Exchange2010), true);
			}

			// The server came back, its version text stopped at the table, and the run logged
			// that instead of keeping a server.
			Assert.Equal(ExchangeVersions.Unknown, ExchangeServerCache.GetVersion("o-ex01"));
			string written = File.ReadAllText(log).Substring((int)logged);
			Assert.Contains(UiResources.POWER_SHELL_EXCEPTION + ": System.TypeInitializationException", written);
			Assert.Contains("App.Dialogs.StringPool", written);
			Assert.Contains("ParseExchangeVersion", written);
		}

		/// <summary>
		/// Entries that fill a combo box from a PowerShell search before their dialog shows: the
		/// search helpers read the table, so the dialog never opens.
		/// </summary>
		[Theory]
		[InlineData("new user: domains", "PopulateComboBoxFromPowerShell")]
		[InlineData("task: Exchange versions", "RunPowerShellSearch")]
		public void EntryStopsAtTheTableWhileItFillsAComboFromAPowerShellSearch(string job, string helper)
		{
			var ui = new RecordingUserInteraction();
			var command = new CmdletCommand("o-ann", "New-Mailbox", "New-Mailbox", ExchangeVersions.Exchange2010);
			var jobs = new Dictionary<string, Action>
			{
				["new user: domains"] = () => CommandDialog3.ShowCommandDialog(null, ui, "o-caption", command, "o-combo"),
				["task: Exchange versions"] = () => ExchangeTaskDialog.ShowExchangeTaskDialog(null, ui, Recipient("o-ann"), command, "o-combo", false),
			};

			AssertTable(Record.Exception(jobs[job]), helper);
			Assert.Empty(Application.OpenForms.OfType<Form>());
			Assert.Equal("Identity=o-ann", Written(command));
			Assert.Empty(ui.Messages);
		}

		/// <summary>
		/// Entries whose dialog shows: the user ticks a choice and presses the button that closes
		/// with OK. The criteria dialog's close handler turns a close Mono reports as the user's
		/// into Cancel, so its choice is not written.
		/// </summary>
		[Theory]
		[InlineData("mail user type", DialogResult.OK, "Domain=o.example;Identity=o-ann;Shared=True", null)]
		[InlineData("licence criteria", DialogResult.Cancel, "Identity=o-ann", "The term '' is not recognized")]
		public void EntryShowsItsDialogAndWritesTheChoiceOnOk(string job, DialogResult expected, string written, string told)
		{
			var ui = new RecordingUserInteraction();
			var command = new CmdletCommand("o-ann", "Set-Mailbox", "Set-Mailbox", ExchangeVersions.Exchange2010);
			var entries = new Dictionary<string, Func<DialogResult>>
			{
				["mail user type"] = () => ExchangeConnectionDialog.ShowConnectionDialog(null, "o.example", command, null, false, ui),
				["licence criteria"] = () => CmdletRunnerForm2.RunCmdlet(null, Recipient("o-ann"), command, "o-entry", false, ui),
			};
			var choices = new Dictionary<string, (string Box, string Button)>
			{
				["mail user type"] = ("chkShared", "btnOk"),
				["licence criteria"] = ("chkShowTerminated", "btnRunLicense"),
			};
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.OfType<Form>().FirstOrDefault(form => form.Modal);
				if (dialog == null)
				{
					return;
				}
				timer.Stop();
				((CheckBox)dialog.Controls.Find(choices[job].Box, true).Single()).Checked = true;
				((Button)dialog.Controls.Find(choices[job].Button, true).Single()).PerformClick();
			};
			timer.Start();
			DialogResult result = entries[job]();
			timer.Dispose();

			Assert.Equal(expected, result);
			Assert.Equal(written, Written(command));
			// The criteria dialog reads the current values on Load with a cmdlet that has no name.
			Assert.Equal(told == null ? 0 : 1, ui.Messages.Count(m => m.Text.Contains(told ?? "")));
			Assert.Equal(told == null ? 0 : 1, ui.Messages.Count);
		}

		/// <summary>
		/// The calendar panel as its Connect leaves it behind the licence check on a second
		/// connect: the data source's cached mailboxes listed, every row ticked, Enable Calendar
		/// enabled.
		/// </summary>
		private static CmdletRunnerPanel ConnectedPanel(Form form, IUserInteraction ui)
		{
			var panel = new CmdletRunnerPanel(null, ui);
			form.Controls.Add(panel);
			form.Show();
			var source = new MailboxDataSource();
			Set(source, "archiveMailboxes", new List<UserProfile>
			{
				new UserProfile { DisplayName = "Ann", Identity = "o-ann", Mail = "ann@o.example" },
				new UserProfile { DisplayName = "Bob", Identity = "o-bob", Mail = "bob@o.example" },
			});
			ExchangeConnection connection = Connection("o-calendar");
			Set(panel, "connection", connection);
			Set(panel, "executor", new PowerShellExecutor(connection.Id));
			Set(panel, "mailboxDataSource", source);
			Set(panel, "mailboxes", source.GetArchiveMailboxes(connection, ui, false));
			Call(panel, "LoadMailboxList");
			Field<Button>(panel, "enableCalendarButton").Enabled = true;
			Assert.Equal(2, Field<ListView>(panel, "mailboxListView").CheckedItems.Count);
			return panel;
		}

		private static void AssertTable(Exception stop, string method)
		{
			while (stop is TargetInvocationException)
			{
				stop = stop.InnerException;
			}
			Assert.Equal(typeof(StringPool).FullName, Assert.IsType<TypeInitializationException>(stop).TypeName);
			Assert.Contains(method, stop.StackTrace);
		}

		/// <summary>
		/// A recipient as the grid holds it; its constructors read the table.
		/// </summary>
		private static ExchangeObjectFields Recipient(string name)
		{
			var recipient = (ExchangeObjectFields)FormatterServices.GetUninitializedObject(typeof(ExchangeObjectFields));
			recipient.DisplayName = recipient.Id = name;
			return recipient;
		}

		/// <summary>
		/// A connection as the main window builds it; its constructor reads the table.
		/// </summary>
		private static ExchangeConnection Connection(string id)
		{
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = id;
			return connection;
		}

		private static string Written(CmdletCommand command)
		{
			return string.Join(";", command.Parameters.Where(p => p.Value.CmdletParameterValue != null)
				.OrderBy(p => p.Key).Select(p => p.Key + "=" + p.Value.CmdletParameterValue));
		}




		private sealed class Host : IExchangeTasksHost
		{
			public Host(IUserInteraction ui)
			{
				UserInteraction = ui;
			}

			public IUserInteraction UserInteraction { get; }
			public ProductInfo ProductInfo => null;
			public string Name => "o-host";
			public string RegistryKeyPath => null;
			public SettingsRegistry Settings => null;
		}
	}
}
