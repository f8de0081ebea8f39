// Stand-in for PowerShell's CommandParameterCollection: the parameters of a command.
using System.Collections.ObjectModel;

namespace System.Management.Automation.Runspaces
{
	public sealed class CommandParameterCollection : Collection<CommandParameter>
	{
		public void Add(string name, object value)
		{
			Add(new CommandParameter(name, value));
		}
	}
}
