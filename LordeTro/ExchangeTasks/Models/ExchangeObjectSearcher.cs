namespace LordeTro.ExchangeTasks.Models
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using LordeTro.Shared.Domain;
	using LordeTro.Shared.Domain.Interfaces;
	using LordeTro.Shared.Domain.Models;
	using LordeTro.Shared.Domain.Models.ObjectSearchers;
	using LordeTro.Shared.Domain.PowerShell;

	/// <summary>
	/// The object searcher of a connection: it offers recipients found before, or the recipients
	/// a command returns, under a title for the search dialog.
	/// </summary>
	public sealed class ExchangeObjectSearcher : IObjectSearcher
	{
		private readonly IEnumerable<IObjectSearchResult> results;
		private readonly PowerShellSearcher searcher;
		private readonly Predicate<PsObj> keepRule;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExchangeObjectSearcher" /> class that offers
		/// recipients found before.
		/// </summary>
		/// <param name="results">The recipients.</param>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="title">The title of the search dialog.</param>
		public ExchangeObjectSearcher(IEnumerable<IObjectSearchResult> results, string connectionId, string title)
		{
			this.results = results;
			Title = title;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExchangeObjectSearcher" /> class that runs
		/// a cmdlet.
		/// </summary>
		/// <param name="command">The name of the cmdlet.</param>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="searchText">The start of the names to find; empty finds all.</param>
		/// <param name="title">The title of the search dialog.</param>
		/// <param name="keepRule">The rule that keeps other objects than recipients, or null.</param>
		public ExchangeObjectSearcher(string command, string connectionId, string searchText, string title, Predicate<PsObj> keepRule)
			: this(new CmdletCommand(string.Empty, command, command, ExchangeVersions.All), connectionId, searchText, title, keepRule)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExchangeObjectSearcher" /> class that runs
		/// a cmdlet.
		/// </summary>
		/// <param name="command">The cmdlet.</param>
		/// <param name="connectionId">The connection ID.</param>
		/// <param name="searchText">The start of the names to find; empty finds all.</param>
		/// <param name="title">The title of the search dialog.</param>
		/// <param name="keepRule">The rule that keeps other objects than recipients, or null.</param>
		public ExchangeObjectSearcher(CmdletCommand command, string connectionId, string searchText, string title, Predicate<PsObj> keepRule)
		{
			searcher = new PowerShellSearcher(command, connectionId, searchText, 0, null);
			this.keepRule = keepRule;
			Title = title;
		}

		/// <summary>
		/// Gets the title of the search dialog.
		/// </summary>
		public string Title { get; }

		/// <summary>
		/// Gives the recipients, and the other objects the keep rule keeps.
		/// </summary>
		/// <returns>The objects found.</returns>
		public IEnumerable<IObjectSearchResult> Search()
		{
			if (searcher == null)
			{
				return results;
			}

			return searcher.Find().Where(obj => obj.GetPropertyAsString("RecipientType") != null || (keepRule != null && keepRule(obj))).ToList();
		}
	}
}
