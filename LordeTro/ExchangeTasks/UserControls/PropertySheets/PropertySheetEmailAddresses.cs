namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The e-mail addresses of the recipient.
	/// </summary>
	public sealed class PropertySheetEmailAddresses : RecipientPropertySheet
	{
		public PropertySheetEmailAddresses()
			: base("E-Mail Addresses", null,
				"PrimarySmtpAddress", "EmailAddresses", "EmailAddressPolicyEnabled")
		{
		}
	}
}
