// Stand-in for PowerShell's PSMemberInfo: a named member of a PSObject and its value.
namespace System.Management.Automation
{
	public abstract class PSMemberInfo
	{
		public abstract string Name { get; }

		public abstract object Value { get; set; }
	}
}
