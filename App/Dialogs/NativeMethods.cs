namespace App.Dialogs
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Win32 semaphore functions NamedSemaphore calls (kernel32).
	/// </summary>
	internal static class NativeMethods
	{
		[DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
		internal static extern IntPtr CreateSemaphore(IntPtr securityAttributes, int initialCount, int maximumCount, string name);

		[DllImport("kernel32.dll", SetLastError = true)]
		[return: MarshalAs(UnmanagedType.Bool)]
		internal static extern bool ReleaseSemaphore(IntPtr handle, int releaseCount, out int previousCount);
	}
}
