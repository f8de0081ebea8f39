namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The mail tip shown to senders.
	/// </summary>
	public sealed class PropertySheetMailtip : RecipientPropertySheet
	{
		public PropertySheetMailtip()
			: base("Mailtip", null,
				"MailTip", "MailTipTranslations")
		{
		}
	}
}
