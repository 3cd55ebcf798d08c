/*
 * Builds a file-description block for trust checks. The constructor records the struct's
 * marshalled size and the path, and copies a non-empty action GUID into unmanaged memory whose
 * pointer it keeps. Dispose frees that memory.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;

namespace FileTrust
{
    internal struct WinTrustFileInfo : IDisposable
    {
        public uint CbStruct;

        [MarshalAs(UnmanagedType.LPTStr)]
        public string FilePath;

        public IntPtr StateDataPtr;

        public IntPtr PolicyGuidPtr;

        public WinTrustFileInfo(string filePath, Guid actionId)
        {
            // The size comes from the marshalled layout, so the LPTStr path counts as one pointer,
            // not its characters.
            this.CbStruct = (uint)Marshal.SizeOf(typeof(WinTrustFileInfo));
            this.FilePath = filePath;
            // Guid.Empty leaves PolicyGuidPtr zero, so Dispose has nothing to free.
            if (actionId != Guid.Empty)
            {
                this.PolicyGuidPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid)));
                Marshal.StructureToPtr(actionId, this.PolicyGuidPtr, true);
            }
            else
            {
                this.PolicyGuidPtr = IntPtr.Zero;
            }
            this.StateDataPtr = IntPtr.Zero;
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            // Skipped when the constructor saw Guid.Empty.
            if (this.PolicyGuidPtr != IntPtr.Zero)
            {
                Marshal.DestroyStructure(this.PolicyGuidPtr, typeof(Guid));
                Marshal.FreeHGlobal(this.PolicyGuidPtr);
            }
        }
    }
}
