namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The sharing policy of the mailbox.
	/// </summary>
	public sealed class PropertySheetSharing : RecipientPropertySheet
	{
		public PropertySheetSharing()
			: base("Sharing", null,
				"SharingPolicy")
		{
		}
	}
}
