namespace LordeTro.Shared.Domain.PowerShell
{
	/// <summary>
	/// Names of the cmdlets the create-object windows build.
	/// </summary>
	internal static class CmdletFactory
	{
		internal const string AddMergedMailbox = "New-Mailbox";
	}
}
