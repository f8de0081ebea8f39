namespace App.Dialogs {
    using System;
    using System.Threading;


    /// <summary>
    /// Wraps a Win32 semaphore so callers can wait on it like any WaitHandle; a name shares the
    /// same count across processes.
    /// </summary>
    internal sealed class NamedSemaphore : WaitHandle {
        
        
        internal NamedSemaphore(int initialCount, int maximumCount) : 
                this(initialCount, maximumCount, null) {
        }
        
        internal NamedSemaphore(int initialCount, int maximumCount, string name) {
            IntPtr handle = NativeMethods.CreateSemaphore(IntPtr.Zero, initialCount, maximumCount, name);
            Mallow.SetHandle(this, handle);
        }
        
        internal NamedSemaphore(int initialCount, int maximumCount, string name, out bool createdNew) {
            createdNew = (BlobReader.ReadInt32(98328) != 0);
            IntPtr handle = NativeMethods.CreateSemaphore(IntPtr.Zero, initialCount, maximumCount, name);
            int lastError = GildedKilnSingleton.GetLastWin32Error();
            // createdNew is derived from the Win32 error read right after CreateSemaphore, so no
            // other native call may come between them or the error code is lost.
            createdNew = (((lastError == BlobReader.ReadInt32(98332)) ? 1 : 0) 
                        == BlobReader.ReadInt32(98336));
            Mallow.SetHandle(this, handle);
        }
        
        internal int Release() {
            return this.Release(BlobReader.ReadInt32(98320));
        }
        
        internal int Release(int releaseCount) {
            int previousCount = BlobReader.ReadInt32(98324);
            // A false return from ReleaseSemaphore becomes an exception, so callers never see an
            // unchanged count silently.
            if (!NativeMethods.ReleaseSemaphore(SlateToken.GetHandle(this), releaseCount, out previousCount)) {
                throw SingletonHolder172.CreateException();
            }
            // Returns the count as it stood before this release.
            return previousCount;
        }
    }
}
