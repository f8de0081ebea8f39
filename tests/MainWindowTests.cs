using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using App.Dialogs;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure.Interfaces;
using LordeTro.Shared.Infrastructure.Models;
using Xunit;

namespace ExchangeTasks365.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void RouterStopsAtTheStringTableBeforeItChoosesADialog()
		{
			var command = new CmdletCommand("alice", "Set-Mailbox", "Mailbox", ExchangeVersions.Exchange2010);

			// The router compares the command's name and type with texts of the table, so it stops
			// there, with the error naming the missing table, before any dialog is opened.
			var error = Assert.Throws<TypeInitializationException>(() =>
				ExchangeDialogs.ShowTaskDialog(command, null, null, Connection("window-router"), new Host()));

			Assert.Equal("App.Dialogs.StringPool", error.TypeName);
			Assert.Contains("not part of these sources", error.InnerException.Message);
		}

		[Fact]
		public void RunnerAppendsARunsResultsToItsCsvFileAddingTheExtensionOnce()
		{
			// The runner's constructor reads the table, so the test starts behind it.
			var runner = (ExchangeTasksForm2)FormatterServices.GetUninitializedObject(typeof(ExchangeTasksForm2));
			GC.SuppressFinalize(runner);
			string path = Path.Combine(Path.GetTempPath(), "window-run-" + Guid.NewGuid());
			var command = new CmdletCommand("alice", "Get-MailboxStatistics", "Export", ExchangeVersions.Exchange2010);
			command.OutputFormat = ConstantStrings.CsvFormat;
			command.OutputPath = path;
			typeof(ExchangeTasksForm2).GetField("command", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(runner, command);
			MethodInfo writeOutput = typeof(ExchangeTasksForm2).GetMethod("WriteOutput", BindingFlags.NonPublic | BindingFlags.Instance);

			writeOutput.Invoke(runner, new object[] { "alice,1024" });
			writeOutput.Invoke(runner, new object[] { "bob,2048" });

			Assert.Equal(path + ".csv", command.OutputPath);
			Assert.Equal(new[] { "alice,1024", "bob,2048" }, File.ReadAllLines(path + ".csv"));
			File.Delete(path + ".csv");
		}

		[Fact]
		public void LicenceAssignmentDialogWritesTheTypedParametersIntoTheCommandOnRun()
		{
			var command = new CmdletCommand("alice", "Set-MsolUserLicense", "License", ExchangeVersions.Exchange2010);
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				Form dialog = Application.OpenForms.OfType<PlainCommandDialog>().FirstOrDefault();
				if (dialog == null)
				{
					return;
				}
				timer.Stop();
				// As a user would: a new parameter row, the value for all objects, then Run.
				dialog.Controls.OfType<DataGridView>().Single().Rows.Add("AddLicenses", "contoso:ENTERPRISEPACK");
				dialog.Controls.OfType<CheckBox>().Single().Checked = true;
				dialog.Controls.OfType<Button>().Single(button => button.Text == "Run").PerformClick();
			};
			timer.Start();
			ExchangeTasksForm2.IsRunning = false;

			DialogResult result = LicenseAssignmentForm.ShowLicenseDialog(null, null, command, Connection("window-licence"), null);

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("contoso:ENTERPRISEPACK", command.Parameters["AddLicenses"].CmdletParameterValue);
			Assert.Equal("alice", command.Parameters["Identity"].CmdletParameterValue);
			Assert.True(ExchangeTasksForm2.IsRunning);
			ExchangeTasksForm2.IsRunning = false;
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

		private sealed class Host : IExchangeTasksHost
		{
			public IUserInteraction UserInteraction => null;
			public ProductInfo ProductInfo => null;
			public string Name => "window-host";
			public string RegistryKeyPath => null;
			public SettingsRegistry Settings => null;
		}
	}
}
