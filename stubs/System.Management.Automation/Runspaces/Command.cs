// Stand-in for PowerShell's Command: a cmdlet name (or a script) and its parameters.
namespace System.Management.Automation.Runspaces
{
	public sealed class Command
	{
		public Command(string command)
			: this(command, false)
		{
		}

		public Command(string command, bool isScript)
		{
			CommandText = command;
			IsScript = isScript;
			Parameters = new CommandParameterCollection();
		}

		public string CommandText { get; }

		public bool IsScript { get; }

		public CommandParameterCollection Parameters { get; }
	}
}
