/*
 * Holds, in native field order, what a WinVerifyTrust data block carries: size, callback and SIP
 * pointers, UI, revocation, union and state choices, and provider flags.
 */
using System;
using System.Security.Cryptography.X509Certificates;

namespace FileTrust
{
    internal partial struct WinTrustData : IDisposable
    {
        public uint CbStruct;

        public IntPtr PolicyCallbackData;

        public IntPtr SipClientData;

        public Level UiChoice;

        public Direction RevocationChecks;

        public Severity UnionChoice;

        /// <summary>
        /// Which union member this pointer means is chosen by UnionChoice.
        /// </summary>
        public IntPtr FileHandle;

        public Phase StateAction;

        public IntPtr StateData;

        private IntPtr urlReference;

        public Permission ProvFlags;

        public Visibility UiContext;

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
