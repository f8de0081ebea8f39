namespace App.Dialogs
{
	/// <summary>
	/// The comparison operators of a recipient filter, with the quote that opens the value.
	/// </summary>
	internal static class FilterOperators
	{
		internal const string Equal = " -eq '";

		internal const string Like = " -like '";
	}
}
