namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The fifteen custom attributes of the recipient.
	/// </summary>
	public sealed class PropertySheetCustomAttributes : RecipientPropertySheet
	{
		public PropertySheetCustomAttributes()
			: base("Custom Attributes", null,
				"CustomAttribute1", "CustomAttribute2", "CustomAttribute3", "CustomAttribute4", "CustomAttribute5",
				"CustomAttribute6", "CustomAttribute7", "CustomAttribute8", "CustomAttribute9", "CustomAttribute10",
				"CustomAttribute11", "CustomAttribute12", "CustomAttribute13", "CustomAttribute14", "CustomAttribute15")
		{
		}
	}
}
