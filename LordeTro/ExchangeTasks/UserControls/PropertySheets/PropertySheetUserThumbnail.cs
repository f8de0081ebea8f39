namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The user details shown with the user's thumbnail, which Set-User takes.
	/// </summary>
	public sealed class PropertySheetUserThumbnail : RecipientPropertySheet
	{
		public PropertySheetUserThumbnail()
			: base("User Thumbnail", "User",
				"FirstName", "Initials", "LastName", "Title", "Department", "Company")
		{
		}
	}
}
