using System.Diagnostics;

namespace App.Dialogs
{
    /// <summary>
    /// Names the method a stack frame stands for, as the activity of a progress report.
    /// </summary>
    internal static class CallerInfo
    {
        internal static string Describe(StackFrame frame, object[] arguments)
        {
            return frame.GetMethod().DeclaringType.Name + "." + frame.GetMethod().Name;
        }
    }
}
