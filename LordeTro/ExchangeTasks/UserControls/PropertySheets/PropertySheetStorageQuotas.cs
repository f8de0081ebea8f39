namespace LordeTro.ExchangeTasks.UserControls.PropertySheets
{
	/// <summary>
	/// The storage quotas of the mailbox.
	/// </summary>
	public sealed class PropertySheetStorageQuotas : RecipientPropertySheet
	{
		public PropertySheetStorageQuotas()
			: base("Storage Quotas", null,
				"UseDatabaseQuotaDefaults", "IssueWarningQuota", "ProhibitSendQuota", "ProhibitSendReceiveQuota", "RetainDeletedItemsFor")
		{
		}
	}
}
