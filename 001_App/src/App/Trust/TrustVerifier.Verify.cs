using System;
using System.Runtime.InteropServices;

namespace App.Trust
{
    internal static partial class TrustVerifier
    {
        /// <summary>
        /// WINTRUST_ACTION_GENERIC_VERIFY_V2: the Authenticode policy provider.
        /// </summary>
        private static readonly Guid GenericVerifyV2 = new Guid("00AAC56B-CD44-11d0-8CC2-00C04FC295EE");

        /// <summary>
        /// Checks the Authenticode signature embedded in the file with WinVerifyTrust, showing no UI
        /// and checking no revocation.
        /// </summary>
        /// <returns>The status WinVerifyTrust returns; 0 when the file is signed and trusted.</returns>
        private static uint VerifyEmbeddedSignature(string filePath)
        {
            TrustData fileInfo = new TrustData(filePath, Guid.Empty);
            TrustPolicyData data = new TrustPolicyData
            {
                cbStruct = (uint)Marshal.SizeOf(typeof(TrustPolicyData)),
                UiChoice = Weight.Medium,
                RevocationChecks = Mode.Off,
                UnionChoice = Rating.One,
                StateAction = Tier.OptionA,
                ProvFlags = Permissions2.OptionH,
                UIContext = Status.Inactive,
                FileInfoPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TrustData)))
            };
            // From here the file info belongs to the data, which frees it on Dispose.
            Marshal.StructureToPtr(fileInfo, data.FileInfoPtr, false);
            try
            {
                using (SafeTrustHandle actionId = new SafeTrustHandle(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid))), Choice.No))
                using (SafeTrustHandle trustData = new SafeTrustHandle(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TrustPolicyData))), Choice.No))
                {
                    Marshal.StructureToPtr(GenericVerifyV2, actionId, false);
                    Marshal.StructureToPtr(data, trustData, false);
                    return WinVerifyTrust(IntPtr.Zero, actionId, trustData);
                }
            }
            finally
            {
                data.Dispose();
            }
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
