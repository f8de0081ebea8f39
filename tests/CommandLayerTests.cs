using System.Linq;
using LordeTro.ExchangeTasks.PowerShell;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.Models.ObjectSearchers;
using LordeTro.Shared.Domain.PowerShell;
using Xunit;

namespace ExchangeTasks365.Tests
{
	public class CommandLayerTests
	{
		private static void NewMailbox(PowerShellExecutor executor, string name)
		{
			var command = new CmdletCommand(string.Empty, "New-Mailbox", "New-Mailbox", ExchangeVersions.Exchange2010);
			command.Parameters["Name"].CmdletParameterValue = name;
			executor.Execute(command, true);
		}

		[Fact]
		public void CmdletBuiltAsADialogDoesChangesTheRecipientItNames()
		{
			var executor = new PowerShellExecutor("layer-tests");
			NewMailbox(executor, "layer-alice");
			var set = new CmdletCommand("layer-alice", "Set-Mailbox", "Set-Mailbox", ExchangeVersions.Exchange2010);
			set.Parameters["Office"].CmdletParameterValue = "Berlin";
			set.Parameters["Department"].CmdletParameterValue = null;
			executor.Execute(set, true);

			var get = new CmdletCommand("layer-alice", "Get-Mailbox", "Get-Mailbox", ExchangeVersions.Exchange2010);
			var result = executor.Execute(get, true).Single();

			Assert.False(executor.HasErrors);
			Assert.Equal("Berlin", result.Properties["Office"].Value);
			Assert.Null(result.Properties["Department"]);
		}

		[Fact]
		public void CmdletOnAnUnknownIdentityEndsInTheExecutorsErrors()
		{
			var executor = new PowerShellExecutor("layer-tests");
			var command = new CmdletCommand("layer-nobody", "Set-Mailbox", "Set-Mailbox", ExchangeVersions.Exchange2010);
			command.Parameters["Office"].CmdletParameterValue = "Berlin";

			Assert.Empty(executor.Execute(command, true));
			Assert.True(executor.HasErrors);
			Assert.Contains("layer-nobody", executor.Errors.Single().ToString());
		}

		[Fact]
		public void PowerShellSearcherFindsRecipientsByName()
		{
			var executor = new PowerShellExecutor("layer-search");
			NewMailbox(executor, "layer-bob");
			NewMailbox(executor, "layer-bea");
			NewMailbox(executor, "layer-carl");

			var found = new PowerShellSearcher("Get-Recipient", "layer-search", "layer-b", 0, null).Search();

			Assert.Equal(new[] { "layer-bea", "layer-bob" }, found.Select(r => r.ExObjectName).OrderBy(n => n));
		}

		[Fact]
		public void CheckedRunOnAClosedConnectionEndsInAnErrorNotAnException()
		{
			var executor = new PowerShellExecutor("layer-closed");
			RunspaceManager.Remove("layer-closed");

			var output = executor.Execute(new CmdletCommand(string.Empty, "Get-Mailbox", "Get-Mailbox", ExchangeVersions.Exchange2010), true);

			Assert.Empty(output);
			Assert.True(executor.HasErrors);
			Assert.False(executor.IsConnected);
		}
	}
}
