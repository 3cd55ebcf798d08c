using System;
using System.Runtime.InteropServices;

namespace FileTrust
{
    public static partial class TrustVerifier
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
        internal static uint CheckFileTrust(string filePath)
        {
            WinTrustFileInfo fileInfo = new WinTrustFileInfo(filePath, Guid.Empty);
            WinTrustData data = new WinTrustData
            {
                CbStruct = (uint)Marshal.SizeOf(typeof(WinTrustData)),
                UiChoice = Level.Debug,
                RevocationChecks = Direction.Up,
                UnionChoice = Severity.Info,
                StateAction = Phase.Idle,
                ProvFlags = Permission.OptionH,
                UiContext = Visibility.Hidden,
                FileHandle = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustFileInfo)))
            };
            // From here the file info belongs to the data, which frees it on Dispose.
            Marshal.StructureToPtr(fileInfo, data.FileHandle, false);
            try
            {
                using (ObjectHandle actionId = new ObjectHandle(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Guid))), Alignment.Start))
                using (ObjectHandle trustData = new ObjectHandle(Marshal.AllocHGlobal(Marshal.SizeOf(typeof(WinTrustData))), Alignment.Start))
                {
                    Marshal.StructureToPtr(GenericVerifyV2, ObjectHandle.Handle(actionId), false);
                    Marshal.StructureToPtr(data, ObjectHandle.Handle(trustData), false);
                    return WinVerifyTrust(IntPtr.Zero, ObjectHandle.Handle(actionId), ObjectHandle.Handle(trustData));
                }
            }
            finally
            {
                data.Dispose();
            }
        }
    }
}
