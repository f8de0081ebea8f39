namespace LordeTro.Shared.Domain
{
	/// <summary>
	/// Texts of the window that runs one cmdlet on an item (PowerShellRunnerForm).
	/// </summary>
	internal static class Texts
	{
		internal static class Action
		{
			internal const string Verify = "Verify";

			/// <summary>
			/// The caption of the item's group; {0} is the item's name.
			/// </summary>
			internal const string Clean = "Clean {0}";
		}

		internal static class Actions
		{
			internal const string Errors = "Errors: ";
		}

		internal static class Info
		{
			internal const string PleaseWait = "Please wait...";
		}
	}
}
