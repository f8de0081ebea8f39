namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The groups the recipient is a member of.
	/// </summary>
	public sealed class PropertySheetMemberOf : RecipientPropertySheet
	{
		public PropertySheetMemberOf()
			: base("Member Of", null,
				"MemberOfGroup")
		{
		}
	}
}
