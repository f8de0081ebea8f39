// Stand-in for PowerShell's RunspaceState.
namespace System.Management.Automation.Runspaces
{
	public enum RunspaceState
	{
		BeforeOpen,
		Opened,
		Closed
	}
}
