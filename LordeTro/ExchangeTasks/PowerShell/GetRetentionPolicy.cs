namespace LordeTro.ExchangeTasks.PowerShell
{
	using LordeTro.Shared.Domain;
	using LordeTro.Shared.Domain.PowerShell;

	/// <summary>
	/// The cmdlet that lists the retention policies.
	/// </summary>
	public sealed class GetRetentionPolicy : CmdletCommand
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetRetentionPolicy" /> class.
		/// </summary>
		public GetRetentionPolicy()
			: base(string.Empty, "Get-RetentionPolicy", "Get-RetentionPolicy", ExchangeVersions.Exchange2010)
		{
		}
	}
}
