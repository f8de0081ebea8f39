namespace Domain.Resources.Text
{
	/// <summary>
	/// Texts of the archive window (CmdletRunnerForm3) that the program's resources do not hold.
	/// </summary>
	internal static class GlobalText
	{
		internal const string Error = "Error: ";

		internal const string ExecutingFirstCommand = "Executing the first command...";

		internal const string ExecutingSecondCommand = "Executing the second command...";

		internal const string ExecutingThirdCommand = "Executing the third command...";
	}
}
