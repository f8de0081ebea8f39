namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The largest messages the recipient may send and receive.
	/// </summary>
	public sealed class PropertySheetMessageSize : RecipientPropertySheet
	{
		public PropertySheetMessageSize()
			: base("Message Size", null,
				"MaxSendSize", "MaxReceiveSize")
		{
		}
	}
}
