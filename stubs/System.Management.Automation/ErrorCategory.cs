// Stand-in for PowerShell's ErrorCategory: the kinds of error the Exchange stand-in reports.
namespace System.Management.Automation
{
	public enum ErrorCategory
	{
		InvalidArgument,
		ObjectNotFound
	}
}
