using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Management.Automation;
using System.Net;
using System.Runtime.Serialization;
using App.Dialogs;
using LordeTro.ExchangeTasksNew.Classes;
using LordeTro.Shared.Domain;
using LordeTro.Shared.Domain.PowerShell;
using LordeTro.Shared.Infrastructure;
using Xunit;

namespace ExchangeTasks365.Tests
{
	/// <summary>
	/// The string and number table is not part of these sources, so saving to the settings,
	/// building an ExchangeObjectFields and searching stop where they read it: each test checks
	/// what the program does before that point and that it stops there, not earlier.
	/// </summary>
	public class ConnectionTests
	{
		[Fact]
		public void ConnectionWithFilterColumnsAndSearchFolderComesBackFromTheSettingsFile()
		{
			var settings = new ConnectionsSetting();
			ExchangeConnection connection = Connection("Contoso", false);
			var folder = new SearchFolderInfo("Sales", "UserMailbox", new List<FilterInfo> { new FilterInfo("Department", "Sales") });

			AssertStopsAtTheTable(() => settings.AddConnection(connection));
			connection.Id = settings.SettingsCollection.Single().Id.ToString();
			AssertStopsAtTheTable(() => settings.UpdateFilter(connection.Id, new FilterInfo("City", "Berlin", null, "node_Mailboxes")));
			AssertStopsAtTheTable(() => settings.UpdateSelectedColumns(connection.Id, new List<ListColumnSpec> { new ListColumnSpec("DisplayName", 150) }));
			AssertStopsAtTheTable(() => settings.UpdateSearchFolder(connection.Id, folder));

			// The settings file keeps ConnectionsSetting as XML, as ApplicationSettingsBase writes it.
			var property = new SettingsProperty("ConnectionsSetting") { PropertyType = typeof(ConnectionsSetting), SerializeAs = SettingsSerializeAs.Xml };
			var file = new SettingsPropertyValue(property) { PropertyValue = settings };
			var reloaded = (ConnectionsSetting)new SettingsPropertyValue(property) { SerializedValue = file.SerializedValue }.PropertyValue;

			ConnectionInfo info = reloaded.SettingsCollection.Single();
			Assert.Equal(connection.Id, info.Id.ToString());
			Assert.Equal("Contoso", info.Name);
			Assert.Equal("ex01.contoso.com", info.ServerName);
			Assert.Equal("Berlin", info.FilterCollection.Single(f => f.NodeName == "node_Mailboxes").FilterText);
			Assert.Equal(150, info.SelectedColumnsCollection.Single(c => c.ColumnName == "DisplayName").ColumnWidth);
			Assert.Equal(folder.Id, info.SearchCollection.Single().Id);
			Assert.Equal("Sales", info.SearchCollection.Single().Criterias.Single().FilterText);
			Assert.Equal(string.Empty, info.Password);
		}

		[Fact]
		public void CloudPasswordGoesToTheCredentialStoreAndLeavesItWhenTheConnectionIsNoLongerCloud()
		{
			var settings = new ConnectionsSetting();
			ExchangeConnection connection = Connection("Fabrikam", true);
			connection.Password = "p<a>ss&word";

			AssertStopsAtTheTable(() => settings.AddConnection(connection));
			connection.Id = settings.SettingsCollection.Single().Id.ToString();
			Assert.Equal(WebUtility.HtmlEncode("p<a>ss&word"), CredentialManager.ReadCredential("ExchangeTasks:" + connection.Id));

			connection.IsExchangeOnline = false;
			AssertStopsAtTheTable(() => settings.UpdateConnection(connection));
			Assert.Throws<KeyNotFoundException>(() => CredentialManager.ReadCredential("ExchangeTasks:" + connection.Id));
		}

		[Fact]
		public void RecipientFromTheStandInReachesTheTableWhenItIsReadIntoExchangeObjectFields()
		{
			var executor = new PowerShellExecutor("conn-tests");
			var create = new CmdletCommand(string.Empty, "New-Mailbox", "New-Mailbox", ExchangeVersions.Exchange2010);
			create.Parameters["Name"].CmdletParameterValue = "conn-alice";
			executor.Execute(create, true);
			PSObject mailbox = executor.Execute(new CmdletCommand("conn-alice", "Get-Mailbox", "Get-Mailbox", ExchangeVersions.Exchange2010), true).Single();

			AssertStopsAtTheTable(() => new ExchangeObjectFields("conn-alice", mailbox, false));
		}

		[Fact]
		public void RecipientSearchOnTheStandInReachesTheTableAndFindsNothingBefore()
		{
			var searcher = new RecipientSearcher(null);

			AssertStopsAtTheTable(() => searcher.ExecuteSearch("conn-search", null));
			Assert.Equal(0, searcher.GetResultCount());
			Assert.Null(searcher.FindByIdentity("conn-alice"));
		}

		/// <summary>
		/// A connection as the main window builds it from the saved settings; its constructor
		/// creates the recipient loader, which reads the table, so the test starts behind it.
		/// </summary>
		private static ExchangeConnection Connection(string name, bool online)
		{
			var connection = (ExchangeConnection)FormatterServices.GetUninitializedObject(typeof(ExchangeConnection));
			connection.Id = Guid.NewGuid().ToString();
			connection.Name = name;
			connection.ServerName = "ex01.contoso.com";
			connection.UserName = "admin@contoso.com";
			connection.IsExchangeOnline = online;
			return connection;
		}

		private static void AssertStopsAtTheTable(Action action)
		{
			var stop = Assert.Throws<TypeInitializationException>(action);
			Assert.Equal("App.Dialogs.StringPool", stop.TypeName);
			Assert.Contains("string and number table", stop.InnerException.Message);
		}
	}
}
