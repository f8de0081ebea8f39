using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using Xunit;
using static ExchangeTasks365.Tests.BehindTheChecks;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The main window's own dialogs, each begun behind its licence check: the form is
	/// created directly and its own handlers are run as a user's clicks would run them.
	/// </summary>
	public class MainDialogsTests
	{
		/// <summary>
		/// These jobs read the hidden table while their form is built, so they stop there.
		/// </summary>
		[Theory]
		[InlineData("new connection")]
		[InlineData("edit a connection")]
		[InlineData("mail-account password")]
		[InlineData("create mail user (online)")]
		[InlineData("create object (online local)")]
		[InlineData("create user")]
		[InlineData("subscription details")]
		[InlineData("create object (offline local)")]
		[InlineData("create object (offline remote)")]
		[InlineData("add privileged-access configuration")]
		[InlineData("create dynamic group")]
		public void JobStopsAtTheHiddenTableWhileItsFormIsBuilt(string job)
		{
			var ui = new RecordingUserInteraction();
			// A connection the main window made (its constructor reads the table too).
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Mailbox = "dialogs-kept";
			var jobs = new Dictionary<string, Action>
			{
				["new connection"] = () => MailSettingsDialog.OpenDialog(false, ui),
				["edit a connection"] = () => MailSettingsDialog.ShowSettings(connection, false, ui),
				["mail-account password"] = () => CredentialDialog.ShowCredentialDialog(null, null, connection, null, ui),
				["create mail user (online)"] = () => Create<ExchangeTaskDialog5>(ui),
				["create object (online local)"] = () => Create<CmdletForm>(false, ui),
				["create user"] = () => Create<CommandDialog>(false, ui),
				["subscription details"] = () => Create<CmdletDialog2>(ui),
				["create object (offline local)"] = () => Create<CmdletRunForm>("dialogs-offline", false, ui),
				["create object (offline remote)"] = () => Create<CommandDialog2>(false, ui),
				["add privileged-access configuration"] = () => Create<RecipientSelectionDialog>(false, ui),
				["create dynamic group"] = () => Create<DynamicGroupRuleForm>(ui),
			};

			Exception stop = Record.Exception(jobs[job]);
			while (stop is TargetInvocationException)
			{
				stop = stop.InnerException;
			}

			Assert.Equal(typeof(StringPool).FullName, Assert.IsType<TypeInitializationException>(stop).TypeName);
			Assert.IsType<InvalidOperationException>(stop.InnerException);
			Assert.Equal("dialogs-kept", connection.Mailbox);
			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void RecipientsListUpdatesTheSelectedRecipient()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<CmdletRunnerForm>(true, ui))
			{
				Set(form, "executor", new PowerShellExecutor("dialogs-recipients"));
				var ann = new ListViewItem("dialogs-ann") { Tag = "dialogs-ann" };
				Assert.NotEqual(IntPtr.Zero, Field<ListView>(form, "lvwData").Handle);
				Field<ListView>(form, "lvwData").Items.Add(ann);
				ann.Selected = true;
				Call(form, "btnApply_Click", form, EventArgs.Empty);
			}

			// The stand-in knows no Update- cmdlet: its answer shows that the dialog sent
			// Update-Recipient, and the dialog reports it as a warning.
			Assert.Contains(ui.Messages, message => message.Severity == EventSeverity.Warning && message.Text.Contains("'Update-Recipient' is not recognized"));
		}

		[Fact]
		public void RecipientsListRunsEverySelectedItemAfterAnEarlierStopAndStopsAfterTheItemInProgress()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<CmdletRunnerForm>(true, ui))
			{
				Set(form, "executor", new PowerShellExecutor("dialogs-recipients"));
				var list = Field<ListView>(form, "lvwData");
				Assert.NotEqual(IntPtr.Zero, list.Handle);
				Action selectTwo = () =>
				{
					foreach (string name in new[] { "dialogs-ann", "dialogs-ben" })
					{
						list.Items.Add(new ListViewItem(name) { Tag = name }).Selected = true;
					}
				};
				Func<int> updates = () => ui.Messages.Count(message => message.Text.Contains("'Update-Recipient' is not recognized"));

				// A Stop clicked during an earlier run.
				Call(form, "btnStop_Click", form, EventArgs.Empty);
				selectTwo();
				Call(form, "btnApply_Click", form, EventArgs.Empty);
				Assert.Equal(2, updates());

				// A Stop clicked while the first item runs.
				selectTwo();
				list.BeginInvoke(new Action(() => Call(form, "btnStop_Click", form, EventArgs.Empty)));
				Call(form, "btnApply_Click", form, EventArgs.Empty);
				Assert.Equal(3, updates());
			}
		}

		[Fact]
		public void MigrationWindowListsTheServersBatches()
		{
			var ui = new RecordingUserInteraction();
			var executor = new PowerShellExecutor("dialogs-migration");
			var batch = new CmdletCommand(string.Empty, "New-MigrationBatch", "New-MigrationBatch", ExchangeVersions.Office365);
			batch.Parameters["Name"].CmdletParameterValue = "dialogs-batch";
			batch.Parameters["Guid"].CmdletParameterValue = "dialogs-guid";
			batch.Parameters["Status"].CmdletParameterValue = "Syncing";
			executor.Execute(batch, true);
			using (var form = Create<CmdletDialog>(ui))
			{
				Set(form, "executor", executor);
				Call(form, "RefreshBatches", form, EventArgs.Empty);

				// The first load asks for batches in any state.
				Assert.Null(Field<CmdletCommand>(form, "currentCommand").Parameters["Status"].CmdletParameterValue);
				ListViewItem listed = Assert.Single(Field<ListView>(form, "_currentBatchesListView").Items.Cast<ListViewItem>());
				Assert.Equal(new[] { "dialogs-batch", "dialogs-guid", "Syncing" }, listed.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(item => item.Text));
				Assert.Equal("dialogs-batch", listed.Tag);
			}

			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void ArchiveWindowSendsItsListCmdletAndReportsTheServersAnswer()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<CmdletRunnerForm3>(ui))
			{
				Set(form, "executor", new PowerShellExecutor("dialogs-archive"));
				Call(form, "OnFindClick", form, EventArgs.Empty);

				Assert.Empty(Field<ListView>(form, "groupBoxMailboxes").Items);
			}

			var error = Assert.Single(ui.Messages);
			Assert.Equal(EventSeverity.Error, error.Severity);
			Assert.Contains("'ListCmdlet' is not recognized", error.Text);
		}

		[Fact]
		public void ItemRunnerRunsItsCommandOnTheItemInItsGroupTag()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<PowerShellRunnerForm>(ui))
			{
				Set(form, "executor", new PowerShellExecutor("dialogs-item"));
				Field<GroupBox>(form, "detailsGroupBox").Tag = "dialogs-item-identity";
				Call(form, "OnRunClick", form, EventArgs.Empty);

				Assert.True(Field<GroupBox>(form, "detailsGroupBox").Enabled);
			}

			var warning = Assert.Single(ui.Messages);
			Assert.Equal(EventSeverity.Warning, warning.Severity);
			Assert.Contains("'" + ParameterNames.Identity + "' is not recognized", warning.Text);
		}
	}
}
