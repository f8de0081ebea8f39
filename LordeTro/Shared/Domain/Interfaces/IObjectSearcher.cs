namespace LordeTro.Shared.Domain.Interfaces
{
	using System.Collections.Generic;

	/// <summary>
	/// Finds the Exchange objects a search dialog offers.
	/// </summary>
	public interface IObjectSearcher
	{
		/// <summary>
		/// Runs the search.
		/// </summary>
		/// <returns>The objects found.</returns>
		IEnumerable<IObjectSearchResult> Search();
	}
}
