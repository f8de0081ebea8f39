namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// The kinds of recipient a searcher looks for.
	/// </summary>
	public enum RecipientType
	{
		All,

		/// <summary>
		/// Recipients that mail can be sent to.
		/// </summary>
		Sendable
	}
}
