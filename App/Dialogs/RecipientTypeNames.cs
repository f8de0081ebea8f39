namespace App.Dialogs
{
	/// <summary>
	/// The recipient types a dynamic distribution group can include, as Exchange names them in
	/// its IncludedRecipients list.
	/// </summary>
	internal static class RecipientTypeNames
	{
		internal const string Type1 = "MailboxUsers";

		internal const string Type2 = "Resources";

		internal const string Type3 = "MailContacts";

		internal const string Type4 = "MailGroups";

		internal const string Type5 = "MailUsers";

		internal const string Type6 = "AllRecipients";
	}
}
