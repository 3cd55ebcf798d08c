using System;
using System.Runtime.InteropServices;

namespace FileTrust
{
    internal partial struct WinTrustData
    {
        /// <summary>
        /// Frees the file info that FileHandle points to (for a file check), with the memory it owns.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.FileHandle == IntPtr.Zero)
                return;
            if (this.UnionChoice == Severity.Info)
            {
                WinTrustFileInfo fileInfo = (WinTrustFileInfo)Marshal.PtrToStructure(this.FileHandle, typeof(WinTrustFileInfo));
                fileInfo.Dispose();
                Marshal.DestroyStructure(this.FileHandle, typeof(WinTrustFileInfo));
            }
            Marshal.FreeHGlobal(this.FileHandle);
            this.FileHandle = IntPtr.Zero;
        }
    }
}
