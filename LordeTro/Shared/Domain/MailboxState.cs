namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// Whether a mailbox is in use or kept inactive (held after its user was removed).
	/// </summary>
	public enum MailboxState
	{
		Active,

		Inactive
	}
}
