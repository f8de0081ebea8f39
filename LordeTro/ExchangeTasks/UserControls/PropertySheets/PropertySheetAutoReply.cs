namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The automatic replies of the mailbox, which Set-MailboxAutoReplyConfiguration takes.
	/// </summary>
	public sealed class PropertySheetAutoReply : RecipientPropertySheet
	{
		public PropertySheetAutoReply()
			: base("Automatic Replies", "MailboxAutoReplyConfiguration",
				"AutoReplyState", "InternalMessage", "ExternalMessage", "ExternalAudience")
		{
		}
	}
}
