namespace Domain.Resources
{
	/// <summary>
	/// Names of the result properties the archive window (CmdletRunnerForm3) lists.
	/// </summary>
	internal static class Invariant
	{
		internal const string NameProperty = "Name";

		internal const string PropertyResult = "Result";

		internal const string LocationProperty = "Location";

		internal const string IdentityProperty = "Identity";
	}
}
