// Stand-in for PowerShell's RunspaceFactory: creates runspaces of the Exchange stand-in.
namespace System.Management.Automation.Runspaces
{
	public static class RunspaceFactory
	{
		public static Runspace CreateRunspace()
		{
			return new Runspace();
		}
	}
}
