// Stand-in for PowerShell's PSObject (System.Management.Automation does not run under Mono):
// wraps one object and the properties a cmdlet returned for it.
using System.Collections.Generic;

namespace System.Management.Automation
{
	public class PSObject
	{
		private readonly List<PSMemberInfo> members = new List<PSMemberInfo>();

		public PSObject(object obj)
		{
			BaseObject = obj;
			Properties = new PSMemberInfoCollection<PSPropertyInfo>(members);
			Members = new PSMemberInfoCollection<PSMemberInfo>(members);
		}

		public object BaseObject { get; }

		public PSMemberInfoCollection<PSPropertyInfo> Properties { get; }

		public PSMemberInfoCollection<PSMemberInfo> Members { get; }

		public override string ToString()
		{
			return BaseObject == null ? string.Empty : BaseObject.ToString();
		}
	}
}
