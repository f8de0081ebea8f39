using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Xunit;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The main window's jobs, each begun as a user begins it: the window is built behind its
	/// constructor (which reads the hidden table), its designer part wires the handlers, and the
	/// test clicks the menu item, selects the tree node or presses the dialog's button. Where a job
	/// stops at the table, the call stack of the first read of it shows how far the job got.
	/// </summary>
	public class MainWindowJobsTests : IDisposable
	{
		private readonly RecordingUserInteraction ui = new RecordingUserInteraction { Answer = true };
		private readonly List<string> dialogs = new List<string>();
		private ExchangeTasksForm window;
		private ExchangeConnection connection;
		private PseTreeNode connectionNode;
		private SearchFolderNode folderNode;
		private ConnectionInfo savedConnection;

		/// <summary>
		/// These jobs read the hidden table on their way, in the handler the item is wired to or in
		/// the dialog it builds, so they stop there; the error's call stack shows where.
		/// </summary>
		[Theory]
		[InlineData("M1 add connection", "taskItemContextMenu", "Task item open", "OpenTaskDetails")]
		[InlineData("M4 edit connection", "folderMenu", "Details edit", "EditTask")]
		[InlineData("M5 remove connection", "folderMenu", "Log clear", "AddNewItem")]
		[InlineData("M7 create search folder", "folderMenu", "Log filter", "CreateSearchFolder")]
		[InlineData("M8 choose columns", "contextMenu", "Columns", "SaveColumns")]
		[InlineData("M13 create mail user", "gridContextMenu", "Grid run", "RunRemoteScriptOnClick")]
		[InlineData("M13 create object", "gridContextMenu", "Grid edit", "RunLocalScriptOnClick")]
		[InlineData("M13 privileged access", "gridContextMenu", "Grid delete", "SendToPairedRecipientOnClick")]
		[InlineData("M13 dynamic group", "gridContextMenu", "Grid view log", "SendRecordOnClick")]
		[InlineData("M13 create user", "gridContextMenu", "Grid cancel", "SendMessageTextOnClick")]
		[InlineData("M16 refresh", "gridContextMenu", "Main splitter reset", "ReloadTasks")]
		[InlineData("M18 licence prompt", "headerLogoBox", "", "CheckPermissions")]
		[InlineData("M19 preferences", "mainMenu", "Settings", "PinEntryForm..ctor,ShowSettingsDialog")]
		[InlineData("M19 PIN", "mainMenu", "Footer run", "PinEntryForm..ctor,OnTaskGridChanged")]
		[InlineData("M6 browse a folder", "taskTree", "Sales", "OnTaskTreeAfterSelect")]
		public void JobStopsAtTheHiddenTable(string job, string control, string item, string frames)
		{
			Open(connectionSelected: control != "gridContextMenu" && control != "taskTree");
			Action act = () => Item(control, item).PerformClick();
			if (control == "headerLogoBox")
			{
				act = () => Click(Get<PictureBox>(control));
			}
			else if (control == "taskTree")
			{
				Assert.NotEqual(IntPtr.Zero, Tree.Handle);
				act = () => Tree.SelectedNode = folderNode;
			}
			else if (control == "gridContextMenu")
			{
				Tree.SelectedNode = folderNode;
			}

			// A dialog on the way is filled in and confirmed as a user would.
			TypeInitializationException stop = Stop(act, dialog =>
			{
				dialog.Controls.OfType<TextBox>().First().Text = "Key accounts";
				dialog.AcceptButton.PerformClick();
			});

			Assert.True(stop != null, job);
			Assert.All(frames.Split(','), frame => Assert.Contains("." + frame + " ", stop.StackTrace));
			Assert.Equal(item == "Log filter" ? new[] { "SearchFolderDialog" } : new string[0], dialogs);
			Assert.Empty(ui.Messages);
			Assert.Same(connectionNode, Tree.Nodes[0].Nodes[0]);
		}

		[Fact]
		public void SelectingAConnectionShowsItsDetailsThenStopsAtTheTableInItsState()
		{
			Open(connectionSelected: false);
			Assert.NotEqual(IntPtr.Zero, Tree.Handle);

			TypeInitializationException stop = Stop(() => Tree.SelectedNode = connectionNode);

			string details = ((Control)typeof(GridController).GetField("taskLabel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Get<GridController>("gridController"))).Text;
			Assert.Equal(new[] { "Contoso", "ex01.contoso.com", "admin@contoso.com" }, details.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
			Assert.Contains(".ShowDisconnectedState ", stop.StackTrace);
			Assert.Contains(".ShowTaskDetails ", stop.StackTrace);
		}

		[Fact]
		public void ConnectOpensTheSessionAndItsBackgroundLoadStopsAtTheTable()
		{
			Open(connectionSelected: true);
			Exception loadError = null;
			Get<BackgroundWorker>("loadWorker").RunWorkerCompleted += (sender, e) => loadError = e.Error;

			Assert.Null(Stop(() => Item("mainMenu", "Connect").PerformClick()));

			Assert.True(new PowerShellExecutor(connection.Id).IsConnected);
			Assert.False(Item("mainMenu", "Connect").Enabled);
			Assert.Contains(".RunTaskInBackground ", Assert.IsType<TypeInitializationException>(loadError).StackTrace);
		}

		[Fact]
		public void DisconnectStopsAtTheTableBeforeItMarksTheConnectionDisconnected()
		{
			Open(connectionSelected: true);
			connection.IsConnected = true;

			TypeInitializationException stop = Stop(() => Item("mainMenu", "Cancel").PerformClick());

			// The open session is sent its stop cmdlet, whose name is in the table.
			Assert.Contains(".CloseTaskWindows ", stop.StackTrace);
			Assert.True(connection.IsConnected);
		}

		[Fact]
		public void ModifyingASearchFolderRenamesItAndSavesItUntilTheSettingsFileStopsAtTheTable()
		{
			Open(connectionSelected: false);
			Tree.SelectedNode = folderNode;

			TypeInitializationException stop = Stop(() => Item("gridContextMenu", "Footer stop").PerformClick(), dialog =>
			{
				dialog.Controls.OfType<TextBox>().First().Text = "Key accounts";
				dialog.AcceptButton.PerformClick();
			});

			Assert.Equal(new[] { "SearchFolderDialog" }, dialogs);
			Assert.Equal("Key accounts", folderNode.Text);
			Assert.Equal("Key accounts", savedConnection.SearchCollection.Single().NodeName);
			Assert.Contains(".ModifySearchFolder ", stop.StackTrace);
		}

		[Fact]
		public void RemovingASearchFolderAsksAndTakesItOffTheTree()
		{
			Open(connectionSelected: false);
			Tree.SelectedNode = folderNode;

			Assert.Null(Stop(() => Item("gridContextMenu", "Footer close").PerformClick()));

			Assert.Equal(EventSeverity.Information, Assert.Single(ui.Messages).Severity);
			Assert.Empty(connectionNode.Nodes);
		}

		[Fact]
		public void WideningAColumnStoresItsWidthInTheConnectionsSavedColumns()
		{
			Open(connectionSelected: true);

			Get<DataGridView>("taskGrid").Columns["DisplayName"].Width = 180;

			Assert.Equal(180, savedConnection.SelectedColumnsCollection.Single().ColumnWidth);
		}

		/// <summary>
		/// M14: the tool windows check the licence once they are built; the stand-in refuses, so each
		/// returns without showing itself. M19: About shows its window. M9, M11, M12: with no
		/// recipient row (a row's RecipientWrapper reads the table when its type is first used) the
		/// properties, stored-identities and password items do nothing.
		/// </summary>
		[Theory]
		[InlineData("gridContextMenu", "Grid reset", null)]
		[InlineData("gridContextMenu", "Grid select all", null)]
		[InlineData("gridContextMenu", "Grid properties", null)]
		[InlineData("mainMenu", "About", "AboutForm")]
		[InlineData("contextMenu", "Copy", null)]
		[InlineData("contextMenu", "Main splitter toggle", null)]
		[InlineData("contextMenu", "Navigation delete", null)]
		public void JobEndsWithoutTheTable(string control, string item, string dialog)
		{
			Open(connectionSelected: false);
			Tree.SelectedNode = folderNode;

			Assert.Null(Stop(() => Item(control, item).PerformClick()));

			Assert.Equal(dialog == null ? new string[0] : new[] { dialog }, dialogs);
			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void LicenceInformationsLogoPromptsForALicenceWhoseDialogStopsAtTheTable()
		{
			Open(connectionSelected: true);

			Exception prompt = null;
			Assert.Null(Stop(() => Item("mainMenu", "Help topics").PerformClick(), dialog =>
			{
				prompt = Record.Exception(() => Click((Control)typeof(LicenseInfoDialog).GetField("PictureBoxLogo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)));
				dialog.Close();
			}));

			var stop = Assert.IsType<TypeInitializationException>(prompt.InnerException);
			Assert.Equal(new[] { "LicenseInfoDialog" }, dialogs);
			Assert.All(new[] { ".LicenseDialog..ctor ", ".PromptForLicense ", ".PictureBoxLogo_Click " }, frame => Assert.Contains(frame, stop.StackTrace));
		}

		/// <summary>
		/// Every connection's session is open (the stand-in opens it when it is first asked for),
		/// so the action selector offered is ExchangeTaskDialog4. Under Mono its OK close is
		/// reported as the user's, which the dialog turns into Cancel, so no action is run.
		/// </summary>
		[Fact]
		public void ScriptTypePickedInTheSelectorIsCancelledByItsOwnClosing()
		{
			Open(connectionSelected: true);

			Assert.Null(Stop(() => Item("mainMenu", "Export").PerformClick(), dialog =>
			{
				((RadioButton)typeof(ExchangeTaskDialog4).GetField("moveAccountsOption", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Checked = true;
				dialog.AcceptButton.PerformClick();
			}));

			Assert.Equal(new[] { "ExchangeTaskDialog4" }, dialogs);
			Assert.Empty(ui.Messages);
		}

		public void Dispose()
		{
			window?.Dispose();
		}

		private void Open(bool connectionSelected)
		{
			window = (ExchangeTasksForm)FormatterServices.GetUninitializedObject(typeof(ExchangeTasksForm));
			typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(window, null);
			var settings = new ConnectionsSetting();
			savedConnection = new ConnectionInfo { SelectedColumnsCollection = new List<ListColumnSpec> { new ListColumnSpec("DisplayName", 100) } };
			settings.SettingsCollection.Add(savedConnection);
			Set("userInteraction", ui);
			Set("tasksHost", new Host(ui));
			Set("taskItems", new LordeTro.Forms.Models.SortableBindingList<RecipientWrapper>());
			Set("connectionSettings", settings);
			Set("gridController", new GridController());
			typeof(ExchangeTasksForm).GetMethod("InitializeComponent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window, null);

			// A saved connection as the window builds it (the constructor of each reads the table).
			connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = savedConnection.Id.ToString();
			connection.Name = "Contoso";
			connection.ServerName = "ex01.contoso.com";
			connection.UserName = "admin@contoso.com";
			connection.Operations = new RecipientSearcher(ui);
			typeof(ExchangeConnection).GetField("ObjectBuffer", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(connection, new MailboxDataSource());
			connectionNode = (PseTreeNode)Activator.CreateInstance(typeof(PseTreeNode), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { connection.ServerName }, null);
			connectionNode.PseInfo = connection;
			connectionNode.ContextMenuStrip = Get<ContextMenuStrip>("folderMenu");
			SearchFolderNode.CreateSearchFolderNode("Sales", "node_Sales", connectionNode, "UserMailbox", 0, Get<ContextMenuStrip>("gridContextMenu"), null, new SearchFolderInfo("Sales", "UserMailbox", new List<FilterInfo>()));
			folderNode = (SearchFolderNode)connectionNode.Nodes[0];
			Tree.Nodes[0].Nodes.Add(connectionNode);
			if (connectionSelected)
			{
				Tree.SelectedNode = connectionNode;
			}
		}

		private TreeView Tree => Get<TreeView>("taskTree");

		/// <summary>
		/// Runs a user's action, closing each dialog it opens (or handing it to onDialog), and gives
		/// the error it stopped with, which must be the missing table's, or null.
		/// </summary>
		private TypeInitializationException Stop(Action action, Action<Form> onDialog = null)
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				foreach (Form open in Application.OpenForms.Cast<Form>().Where(open => open != window).ToList())
				{
					dialogs.Add(open.GetType().Name);
					(onDialog ?? (form => form.Close()))(open);
				}
			};
			timer.Start();
			Exception error = Record.Exception(action);
			timer.Stop();
			while (error is TargetInvocationException)
			{
				error = error.InnerException;
			}
			if (error != null)
			{
				Assert.Contains(Assert.IsType<TypeInitializationException>(error).TypeName, new[] { typeof(StringPool).FullName, typeof(BlobReader).FullName });
				Assert.Contains("not part of these sources", error.InnerException.Message);
			}
			return (TypeInitializationException)error;
		}

		private static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		private ToolStripMenuItem Item(string menu, string text)
		{
			return Items(Get<ToolStrip>(menu).Items).First(item => item.Text == text);
		}

		private static IEnumerable<ToolStripMenuItem> Items(ToolStripItemCollection items)
		{
			foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
			{
				yield return item;
				foreach (ToolStripMenuItem child in Items(item.DropDownItems))
				{
					yield return child;
				}
			}
		}

		private T Get<T>(string name)
		{
			return (T)typeof(ExchangeTasksForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
		}

		private void Set(string name, object value)
		{
			typeof(ExchangeTasksForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, value);
		}

		private sealed class Host : IExchangeTasksHost
		{
			public Host(IUserInteraction userInteraction)
			{
				UserInteraction = userInteraction;
			}

			public IUserInteraction UserInteraction { get; }
			public ProductInfo ProductInfo { get; } = new ProductInfo(new Version(3, 2, 1), null, "Standard", "Jobs", new List<LicenseModule>(), "jobs-machine", null);
			public string Name => "jobs-host";
			public string RegistryKeyPath => null;
			public SettingsRegistry Settings { get; } = new SettingsRegistry(@"HKEY_CURRENT_USER\Software\ExchangeTasks365Tests");
		}
	}
}
