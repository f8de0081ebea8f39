namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The capacity and custom properties of a room or equipment mailbox.
	/// </summary>
	public sealed class PropertySheetResource : RecipientPropertySheet
	{
		public PropertySheetResource()
			: base("Resource", null,
				"ResourceCapacity", "ResourceCustom")
		{
		}
	}
}
