// Stand-in for PowerShell's ScriptBlock: the text of a script, to be run as a command.
namespace System.Management.Automation
{
	public sealed class ScriptBlock
	{
		private readonly string script;

		private ScriptBlock(string script)
		{
			this.script = script;
		}

		public static ScriptBlock Create(string script)
		{
			return new ScriptBlock(script);
		}

		public override string ToString()
		{
			return script;
		}
	}
}
