// Stand-in for PowerShell's ErrorRecord: one error a command reported, read as its message.
namespace System.Management.Automation
{
	public class ErrorRecord
	{
		public ErrorRecord(Exception exception, string errorId, ErrorCategory errorCategory, object targetObject)
		{
			Exception = exception;
		}

		public Exception Exception { get; }

		public override string ToString()
		{
			return Exception.Message;
		}
	}
}
