using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasks.Models.RulesWizard;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Infrastructure;
using LordeTro.Shared.Infrastructure.Interfaces;
using Xunit;
using static ExchangeTasks365.Tests.BehindTheChecks;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The task dialogs that ExchangeDialogs routes to, and the two panels that
	/// open its connection dialog. Each dialog is created as its entry creates it, behind the
	/// licence check; its OK handler is run as the user's click runs it (the entry writes the
	/// command's parameters only after the modal dialog returns, so the tests check the result).
	/// </summary>
	public class TaskDialogsTests
	{
		/// <summary>
		/// A recipient holding one stored property; its constructors read the table.
		/// </summary>
		private static ExchangeObjectFields Recipient(string property, string value)
		{
			var recipient = (ExchangeObjectFields)FormatterServices.GetUninitializedObject(typeof(ExchangeObjectFields));
			Set(recipient, "properties", new Dictionary<string, string>());
			recipient.SetProperty(property, value);
			return recipient;
		}

		/// <summary>
		/// These jobs read the hidden table while their form or panel is built (clean-up: when OK
		/// is pressed), so they stop there.
		/// </summary>
		[Theory]
		[InlineData("mailbox options")]
		[InlineData("export mailbox")]
		[InlineData("log on completion")]
		[InlineData("export options")]
		[InlineData("server and profile")]
		[InlineData("date range")]
		[InlineData("export items")]
		[InlineData("task target")]
		[InlineData("cloud object address")]
		[InlineData("server and database")]
		[InlineData("dynamic group conditions")]
		[InlineData("clean-up, at OK")]
		[InlineData("task panel")]
		[InlineData("tenant page")]
		public void JobStopsAtTheHiddenTable(string job)
		{
			var ui = new RecordingUserInteraction();
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = "tasks-kept";
			var jobs = new Dictionary<string, Action>
			{
				["mailbox options"] = () => Create<ExchangeOptionsForm>(false, ui),
				["export mailbox"] = () => Create<ExchangeOptionsForm4>(ui),
				["log on completion"] = () => Create<ExchangeOptionsForm5>(),
				["export options"] = () => Create<ExportOptionsForm>(ui),
				["server and profile"] = () => Create<SettingsForm>("tasks-kept", ui),
				["date range"] = () => Create<ExchangeTaskDialog2>(ui),
				["export items"] = () => Create<ExchangeTaskDialog3>(ui),
				["task target"] = () => Create<ExchangeTaskForm>(ui),
				["cloud object address"] = () => Create<ExchangeConnectionDialog3>(ui),
				["server and database"] = () => Create<ExchangeConnectionForm>(ui, connection, false, "tasks-kept"),
				["dynamic group conditions"] = () => Create<DynamicGroupRuleForm2>(ui),
				["clean-up, at OK"] = () =>
				{
					using (var form = Create<CleanupForm>(ui))
					{
						Ok(form, "OnOkClicked");
					}
				},
				["task panel"] = () => new ExchangeTaskPanel(Host(ui)),
				["tenant page"] = () => new PageSelectionControl(Host(ui)),
			};

			Exception stop = Record.Exception(jobs[job]);
			while (stop is TargetInvocationException)
			{
				stop = stop.InnerException;
			}

			Assert.Equal(typeof(StringPool).FullName, Assert.IsType<TypeInitializationException>(stop).TypeName);
			Assert.IsType<InvalidOperationException>(stop.InnerException);
			Assert.Equal("tasks-kept", connection.Id);
			Assert.Empty(ui.Messages);
		}

		[Fact]
		public void ExportOptionsAcceptTickedFoldersOnlyOnceAFolderIsListed()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<ExchangeOptionsForm3>(ui))
			{
				// The path as the browse button leaves it.
				var path = Field<Label>(form, "pathLabel");
				path.Tag = path.Text = "/tmp/tasks-export";
				Field<CheckBox>(form, "folderCheck").Checked = true;
				Assert.Equal(DialogResult.None, Ok(form, "OnOkClick"));
				Assert.Same(Field<TabPage>(form, "folderTab"), Field<TabControl>(form, "tabControl").SelectedTab);

				Call(form, "AddFolderItem", form, EventArgs.Empty);
				Field<ListView>(form, "folderListView").Items[0].Text = "Inbox";
				Assert.Equal(DialogResult.OK, Ok(form, "OnOkClick"));
			}

			Assert.Equal((UiResources.OptionsIncompleteMessage, EventSeverity.Warning), Assert.Single(ui.Messages));
		}

		[Fact]
		public void TaskDialogAcceptsOnceATaskIsChosen()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<ExchangeTaskDialog>("tasks-config", ui))
			{
				Assert.Equal(DialogResult.None, Ok(form, "btnOK_Click"));
				var tasks = Field<ComboBox>(form, "cbTaskName");
				tasks.Items.Add("Get-Mailbox");
				tasks.SelectedIndex = 0;
				Assert.Equal(DialogResult.OK, Ok(form, "btnOK_Click"));
			}

			Assert.Equal((UiResources.SelectExchangeTask, EventSeverity.Warning), Assert.Single(ui.Messages));
		}

		[Fact]
		public void MailUserDialogTakesOneMailboxTypeAndNeedsADomain()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<ExchangeConnectionDialog>(ui))
			{
				Assert.Equal(DialogResult.None, Ok(form, "btnOk_Click"));
				// The domain as the entry sets it from the name it is given.
				var domain = Field<Label>(form, "lblDomain");
				domain.Tag = domain.Text = "tasks.example";
				Field<CheckBox>(form, "chkShared").Checked = true;
				Field<CheckBox>(form, "chkProgram").Checked = true;
				Assert.False(Field<CheckBox>(form, "chkShared").Checked);
				Assert.Equal(DialogResult.OK, Ok(form, "btnOk_Click"));
			}

			Assert.Equal(("Please select a domain.", EventSeverity.Warning), Assert.Single(ui.Messages));
		}

		[Fact]
		public void RuleDialogAcceptsATickedConditionOnceItHasAValue()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<DynamicGroupRuleForm3>(ui))
			{
				Field<ListView>(form, "listView1").Items[0].Checked = true;
				Assert.Equal(DialogResult.Cancel, Ok(form, "okButton_Click"));
				// The value as the condition's link dialog stores it.
				Field<DynamicGroupRule>(form, "targetRule").Fillups[0].Value = "Sales";
				Assert.Equal(DialogResult.OK, Ok(form, "okButton_Click"));
				Assert.Equal("Sales", Call(form, "BuildFilter", "{dept}"));
			}

			Assert.Equal((UiResources.DynamicDistributionGroup_EntryComplete_Message1, EventSeverity.Warning), Assert.Single(ui.Messages));
		}

		/// <summary>
		/// A stored filter that begins with a condition's key: the condition is read into the
		/// dialog once, with the operators that follow each occurrence of the key.
		/// </summary>
		[Fact]
		public void RuleDialogLoadsAConditionThatOpensTheStoredFilterOnce()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<DynamicGroupRuleForm3>(ui))
			{
				Set(form, "currentRow", Recipient("RecipientFilter", "$rg.Alias.Eq(a) -or $rg.Alias.Ne(b)"));
				Call(form, "ItemSwitch", "$rg.Alias", 0);

				var conditions = Field<DynamicGroupRule>(form, "targetRule").Fillups;
				Assert.Equal(1, conditions.Count);
				Assert.Equal("Eq;Ne", conditions[0].Value);
				Assert.True(Field<ListView>(form, "listView1").Items[0].Checked);
			}

			Assert.Empty(ui.Messages);
		}

		/// <summary>
		/// A stored day count beyond the spinner's 365 days opens at the largest count it can show.
		/// </summary>
		[Fact]
		public void HistoryCleanupDialogOpensWithAStoredDayCountBeyondItsRange()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<ExchangeObjectForm2>(ui))
			{
				Set(form, "currentRow", Recipient(TextValues.ProcAfterMissingDaysLine, "400"));
				Call(form, "LoadProcessAfterMissingDays");

				Assert.Equal(365, Field<NumericUpDown>(form, "processAfterMissingDaysNumericUpDown").Value);
			}
		}

		[Fact]
		public void NewUserDialogNeedsMatchingPasswords()
		{
			var ui = new RecordingUserInteraction();
			using (var form = Create<CommandDialog3>("tasks-server", ui))
			{
				Field<TextBox>(form, "userNameTextBox").Text = "tasks-ann";
				Field<ComboBox>(form, "domainComboBox").Text = "@tasks.example";
				Field<TextBox>(form, "passwordTextBox").Text = "Secret-1";
				Field<TextBox>(form, "confirmPasswordTextBox").Text = "Secret-2";
				Assert.Equal(DialogResult.None, Ok(form, "OkButton_Click"));
				Field<TextBox>(form, "confirmPasswordTextBox").Text = "Secret-1";
				Assert.Equal(DialogResult.OK, Ok(form, "OkButton_Click"));
			}

			Assert.Equal((UiResources.RequiredValuesMessage, EventSeverity.Error), Assert.Single(ui.Messages));
		}

		/// <summary>
		/// The program's host behind its constructor, which shows the not-activated message.
		/// </summary>
		private static LicenseHost Host(IUserInteraction ui)
		{
			var host = (LicenseHost)FormatterServices.GetUninitializedObject(typeof(LicenseHost));
			typeof(LicenseHost).GetProperty("UserInteraction").SetValue(host, ui);
			return host;
		}

		/// <summary>
		/// Runs the form's OK handler as a click does and gives the result it left.
		/// </summary>
		private static DialogResult Ok(Form form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
			return form.DialogResult;
		}
	}
}
