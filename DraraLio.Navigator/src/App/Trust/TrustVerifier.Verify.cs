using System;
using System.Runtime.InteropServices;

namespace App.Trust
{
    internal static partial class TrustVerifier
    {
        /// <summary>
        /// Checks the Authenticode signature embedded in the file: the same WinVerifyTrust check as
        /// FileTrust.TrustVerifier, which holds it.
        /// </summary>
        /// <returns>The status WinVerifyTrust returns; 0 when the file is signed and trusted.</returns>
        private static uint VerifyEmbeddedSignature(string filePath)
        {
            return FileTrust.TrustVerifier.CheckFileTrust(filePath);
        }
    }

    internal partial struct TrustPolicyData
    {
        /// <summary>
        /// Frees the file info that FileInfoPtr points to (for a file check), with the memory it owns.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.FileInfoPtr == IntPtr.Zero)
                return;
            if (this.UnionChoice == Rating.One)
            {
                TrustData fileInfo = (TrustData)Marshal.PtrToStructure(this.FileInfoPtr, typeof(TrustData));
                fileInfo.Dispose();
                Marshal.DestroyStructure(this.FileInfoPtr, typeof(TrustData));
            }
            Marshal.FreeHGlobal(this.FileInfoPtr);
            this.FileInfoPtr = IntPtr.Zero;
        }
    }
}
