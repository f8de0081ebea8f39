namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The retention policy and holds of the mailbox.
	/// </summary>
	public sealed class PropertySheetMRM : RecipientPropertySheet
	{
		public PropertySheetMRM()
			: base("Messaging Records Management", null,
				"RetentionPolicy", "RetentionHoldEnabled", "LitigationHoldEnabled")
		{
		}
	}
}
