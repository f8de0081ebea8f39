namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The senders whose mail the recipient accepts or rejects.
	/// </summary>
	public sealed class PropertySheetDeliveryRestrictions : RecipientPropertySheet
	{
		public PropertySheetDeliveryRestrictions()
			: base("Delivery Restrictions", null,
				"AcceptMessagesOnlyFrom", "RejectMessagesFrom", "RequireSenderAuthenticationEnabled")
		{
		}
	}
}
