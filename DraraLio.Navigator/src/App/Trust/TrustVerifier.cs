using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.LoggerTrace;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.Server.Theme.PopupMf;
using DraraLio.Controls;
using DraraLio.Controls.Events;
using DraraLio.Data;
using DraraLio.Data.Common;
using DraraLio.InteropServices;
using DraraLio.Logging;
using DraraLio.TelerikDataAccess;
using System;
using System.Windows.Forms;

namespace App.Trust
{
    internal static partial class TrustVerifier
    {
        [System.Runtime.InteropServices.DllImport("Wintrust.dll", PreserveSig = true,
        SetLastError = false)]
        private static extern UInt32 WinVerifyTrust(IntPtr hWnd, IntPtr pgActionID, IntPtr pWinTrustData);

        public static bool Verify(string filePath)
        {
            return (VerifyEmbeddedSignature(filePath) == 0u);
        }
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    internal struct TrustData : IDisposable
    {
        public UInt32 cbStruct;
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
        public string pcwszFilePath;
        public IntPtr hFile;
        public IntPtr pgKnownSubject;

        public TrustData(string filePath, Guid subject)
        {
            cbStruct = (uint)System.Runtime.InteropServices.Marshal.SizeOf(typeof(TrustData));

            pcwszFilePath = filePath;

            if (subject != Guid.Empty)
            {
                pgKnownSubject = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(Guid)));
                System.Runtime.InteropServices.Marshal.StructureToPtr(subject, pgKnownSubject, true);
            }
            else
            {
                pgKnownSubject = IntPtr.Zero;
            }

            hFile = IntPtr.Zero;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (pgKnownSubject != IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.DestroyStructure(this.pgKnownSubject, typeof(Guid));
                System.Runtime.InteropServices.Marshal.FreeHGlobal(this.pgKnownSubject);
            }
        }

        #endregion
    }

    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
    internal partial struct TrustPolicyData : IDisposable
    {
        public UInt32 cbStruct;
        public IntPtr pPolicyCallbackData;
        public IntPtr pSIPCallbackData;
        public Weight UiChoice;
        public Mode RevocationChecks;
        public Rating UnionChoice;
        public IntPtr FileInfoPtr;
        public Tier StateAction;
        public IntPtr StateData;
        private IntPtr URLReference;
        public Permissions2 ProvFlags;
        public Status UIContext;

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }

    internal sealed class SafeTrustHandle : IDisposable
    {
        private IntPtr _IntPtr;
        private Choice _disposal;

        internal SafeTrustHandle(IntPtr ptr, Choice disposal)
        {
            this._disposal = disposal;
            this._IntPtr = ptr;
        }

        /// <summary>
        /// Gets the IntPtr.
        /// </summary>
        public static implicit operator IntPtr(SafeTrustHandle handle)
        {
            return handle._IntPtr;
        }

        #region IDisposable Members
        private void Dispose(bool disposing)
        {
            if (this._IntPtr != IntPtr.Zero)
            {
                if (this._disposal == Choice.No)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(this._IntPtr);
                }
                else if (this._disposal == Choice.Yes)
                {
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(this._IntPtr);
                }
                this._IntPtr = IntPtr.Zero;
            }

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
