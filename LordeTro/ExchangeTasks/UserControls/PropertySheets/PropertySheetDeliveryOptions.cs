namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The forwarding and recipient limit of the mailbox.
	/// </summary>
	public sealed class PropertySheetDeliveryOptions : RecipientPropertySheet
	{
		public PropertySheetDeliveryOptions()
			: base("Delivery Options", null,
				"ForwardingAddress", "ForwardingSmtpAddress", "DeliverToMailboxAndForward", "RecipientLimits")
		{
		}
	}
}
