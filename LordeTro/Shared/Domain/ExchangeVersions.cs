namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// The Exchange versions a cmdlet or a parameter applies to, oldest first, so that versions
	/// compare with &lt; and &gt;=.
	/// </summary>
	public enum ExchangeVersions
	{
		/// <summary>
		/// The version could not be read.
		/// </summary>
		Unknown,

		Exchange2000,

		Exchange2003,

		Exchange2007,

		Exchange2010,

		Exchange2013,

		Exchange2016,

		/// <summary>
		/// Exchange Online (Office 365).
		/// </summary>
		Office365,

		/// <summary>
		/// Every version.
		/// </summary>
		All
	}
}
