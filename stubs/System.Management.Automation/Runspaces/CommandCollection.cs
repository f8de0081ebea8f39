// Stand-in for PowerShell's CommandCollection: the commands of a pipeline.
using System.Collections.ObjectModel;

namespace System.Management.Automation.Runspaces
{
	public sealed class CommandCollection : Collection<Command>
	{
		public void AddScript(string scriptContents)
		{
			Add(new Command(scriptContents, true));
		}
	}
}
