// Stand-in for PowerShell's RunspaceStateInfo: the state a runspace is in.
namespace System.Management.Automation.Runspaces
{
	public sealed class RunspaceStateInfo
	{
		internal RunspaceStateInfo(RunspaceState state)
		{
			State = state;
		}

		public RunspaceState State { get; }
	}
}
