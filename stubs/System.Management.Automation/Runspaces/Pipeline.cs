// Stand-in for PowerShell's Pipeline: runs its commands in its runspace and keeps the errors they
// reported. The commands are answered by the Exchange stand-in (ExchangeServer.cs).
using System.Collections.ObjectModel;

namespace System.Management.Automation.Runspaces
{
	public class Pipeline
	{
		private readonly Runspace runspace;
		private readonly Collection<object> errors = new Collection<object>();

		internal Pipeline(Runspace runspace)
		{
			this.runspace = runspace;
			Commands = new CommandCollection();
			Error = new PipelineReader<object>(errors);
		}

		public CommandCollection Commands { get; }

		public PipelineReader<object> Error { get; }

		public Collection<PSObject> Invoke()
		{
			if (runspace.RunspaceStateInfo.State != RunspaceState.Opened)
			{
				throw new InvalidOperationException("The runspace is not open.");
			}

			var output = new Collection<PSObject>();
			foreach (Command command in Commands)
			{
				foreach (PSObject item in ExchangeServer.Run(command, errors))
				{
					output.Add(item);
				}
			}

			return output;
		}
	}
}
