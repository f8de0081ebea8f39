// Stand-in for PowerShell's PSCredential: a user name with its password, handed to cmdlets.
using System.Security;

namespace System.Management.Automation
{
	public sealed class PSCredential
	{
		public PSCredential(string userName, SecureString password)
		{
			UserName = userName;
			Password = password;
		}

		public string UserName { get; }

		public SecureString Password { get; }
	}
}
