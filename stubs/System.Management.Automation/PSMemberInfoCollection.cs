// Stand-in for PowerShell's PSMemberInfoCollection: the members of one PSObject, looked up by
// name without regard to case; a name the object lacks gives null.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace System.Management.Automation
{
	public class PSMemberInfoCollection<T> : IEnumerable<T> where T : PSMemberInfo
	{
		private readonly List<PSMemberInfo> members;

		internal PSMemberInfoCollection(List<PSMemberInfo> members)
		{
			this.members = members;
		}

		public T this[string name]
		{
			get { return members.OfType<T>().FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase)); }
		}

		public void Add(T member)
		{
			members.Add(member);
		}

		public IEnumerator<T> GetEnumerator()
		{
			return members.OfType<T>().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
