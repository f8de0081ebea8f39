// Stand-in for PowerShell's Runspace: a session that runs pipelines. Its commands are answered by
// the Exchange stand-in (ExchangeServer.cs), which all runspaces of the process share.
namespace System.Management.Automation.Runspaces
{
	public class Runspace : IDisposable
	{
		internal Runspace()
		{
			RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.BeforeOpen);
		}

		public RunspaceStateInfo RunspaceStateInfo { get; private set; }

		public void Open()
		{
			RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.Opened);
		}

		public void Close()
		{
			RunspaceStateInfo = new RunspaceStateInfo(RunspaceState.Closed);
		}

		public void Dispose()
		{
			Close();
		}

		public Pipeline CreatePipeline()
		{
			return new Pipeline(this);
		}
	}
}
