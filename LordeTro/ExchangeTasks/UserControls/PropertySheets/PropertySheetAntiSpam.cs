namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The spam confidence levels at which mail to the mailbox is junked or deleted.
	/// </summary>
	public sealed class PropertySheetAntiSpam : RecipientPropertySheet
	{
		public PropertySheetAntiSpam()
			: base("Anti-Spam", null,
				"AntispamBypassEnabled", "SCLJunkEnabled", "SCLJunkThreshold", "SCLDeleteEnabled", "SCLDeleteThreshold")
		{
		}
	}
}
