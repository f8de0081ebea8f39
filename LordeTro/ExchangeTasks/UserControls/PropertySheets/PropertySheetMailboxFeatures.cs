namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The client access features of the mailbox, which Set-CASMailbox takes.
	/// </summary>
	public sealed class PropertySheetMailboxFeatures : RecipientPropertySheet
	{
		public PropertySheetMailboxFeatures()
			: base("Mailbox Features", "CASMailbox",
				"OWAEnabled", "ActiveSyncEnabled", "PopEnabled", "ImapEnabled", "MAPIEnabled")
		{
		}
	}
}
