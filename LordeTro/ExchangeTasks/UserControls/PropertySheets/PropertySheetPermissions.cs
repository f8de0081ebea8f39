namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The recipients that may send on behalf of the mailbox.
	/// </summary>
	public sealed class PropertySheetPermissions : RecipientPropertySheet
	{
		public PropertySheetPermissions()
			: base("Permissions", null,
				"GrantSendOnBehalfOf")
		{
		}
	}
}
