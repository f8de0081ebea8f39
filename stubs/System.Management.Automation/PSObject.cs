// Stand-in for PowerShell's PSObject (System.Management.Automation does not run under Mono):
// wraps one object and the properties a cmdlet returned for it.
namespace System.Management.Automation
{
	public class PSObject
	{
		public PSObject(object obj)
		{
			BaseObject = obj;
		}

		public object BaseObject { get; }

		public override string ToString()
		{
			return BaseObject == null ? string.Empty : BaseObject.ToString();
		}
	}
}
