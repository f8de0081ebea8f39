namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The names of the recipient.
	/// </summary>
	public sealed class PropertySheetGeneral : RecipientPropertySheet
	{
		public PropertySheetGeneral()
			: base("General", null,
				"Name", "DisplayName", "Alias", "SimpleDisplayName")
		{
		}
	}
}
