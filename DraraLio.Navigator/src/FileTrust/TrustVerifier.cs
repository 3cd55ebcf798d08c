/*
 * Imports WinVerifyTrust from Wintrust.dll and exposes VerifyFile, which reports a file as trusted
 * only when CheckFileTrust returns zero.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace FileTrust
{
    public static partial class TrustVerifier
    {
        [NonSerialized]
        internal static string LastPath;

        /// <summary>
        /// PreserveSig keeps the native status as the uint result instead of raising exceptions.
        /// </summary>
        [DllImport("Wintrust.dll", PreserveSig = true, SetLastError = false)]
        private static extern uint WinVerifyTrust(IntPtr hwnd, IntPtr actionId, IntPtr data);

        public static bool VerifyFile(string filePath)
        {
            return TrustVerifier.CheckFileTrust(filePath) == 0u;
        }
    }
}
