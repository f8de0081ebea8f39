// Stand-in for PowerShell's PSPropertyInfo: a property of a PSObject, as a cmdlet returned it.
namespace System.Management.Automation
{
	public class PSPropertyInfo : PSMemberInfo
	{
		private readonly string name;

		public PSPropertyInfo(string name, object value)
		{
			this.name = name;
			Value = value;
		}

		public override string Name
		{
			get { return name; }
		}

		public override object Value { get; set; }
	}
}
