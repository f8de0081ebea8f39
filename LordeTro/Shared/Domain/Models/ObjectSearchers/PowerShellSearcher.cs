namespace LordeTro.Shared.Domain.Models.ObjectSearchers
{
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Linq;
	using LordeTro.Shared.Domain.Interfaces;
	using LordeTro.Shared.Domain.PowerShell;

	/// <summary>
	/// Finds objects by running a cmdlet on the runspace of a connection.
	/// </summary>
	public sealed class PowerShellSearcher : IObjectSearcher
	{
		/// <summary>
		/// The property that searches match the search text against.
		/// </summary>
		public static readonly string NameProperty = "Name";

		private readonly CmdletCommand command;
		private readonly string connectionId;
		private readonly string searchText;
		private readonly int resultSize;

		/// <summary>
		/// Initializes a new instance of the <see cref="PowerShellSearcher" /> class.
		/// </summary>
		/// <param name="command">The name of the cmdlet that lists the objects.</param>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="searchText">The start of the names to find; empty finds all.</param>
		/// <param name="resultSize">The most objects to find; 0 finds all.</param>
		/// <param name="properties">The properties to read of each object, or null.</param>
		public PowerShellSearcher(string command, string connectionId, string searchText, int resultSize, StringCollection properties)
			: this(new CmdletCommand(string.Empty, command, command, ExchangeVersions.All), connectionId, searchText, resultSize, properties)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PowerShellSearcher" /> class.
		/// </summary>
		/// <param name="command">The cmdlet that lists the objects.</param>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="searchText">The start of the names to find; empty finds all.</param>
		/// <param name="resultSize">The most objects to find; 0 finds all.</param>
		/// <param name="properties">The properties to read of each object, or null.</param>
		public PowerShellSearcher(CmdletCommand command, string connectionId, string searchText, int resultSize, StringCollection properties)
		{
			this.command = command;
			this.connectionId = connectionId;
			this.searchText = searchText;
			this.resultSize = resultSize;
			Properties = properties ?? new StringCollection();
		}

		/// <summary>
		/// Gets the properties to read of each object.
		/// </summary>
		public StringCollection Properties { get; }

		/// <summary>
		/// Runs the cmdlet and gives the objects it returned.
		/// </summary>
		/// <returns>The objects found.</returns>
		public IEnumerable<IObjectSearchResult> Search()
		{
			return Find();
		}

		/// <summary>
		/// Runs the cmdlet and gives the objects it returned, readable by property.
		/// </summary>
		/// <returns>The objects found.</returns>
		internal List<PsObj> Find()
		{
			if (!string.IsNullOrEmpty(searchText))
			{
				command.Parameters["Filter"].CmdletParameterValue = NameProperty + " -like '" + searchText.Replace("'", "''") + "*'";
			}

			if (resultSize > 0)
			{
				command.Parameters["ResultSize"].CmdletParameterValue = resultSize;
			}

			if (Properties.Count > 0)
			{
				command.Parameters["Properties"].CmdletParameterValue = Properties.Cast<string>().ToArray();
			}

			return new PowerShellExecutor(connectionId).Execute(command).Select(PsObj.Create).ToList();
		}
	}
}
