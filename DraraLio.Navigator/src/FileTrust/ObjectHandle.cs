/*
 * Keeps a native pointer together with an Alignment chosen at construction. Dispose forwards to
 * Dispose(true), and the static Handle method returns the stored pointer.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace FileTrust
{
    internal sealed partial class ObjectHandle : IDisposable
    {
        private IntPtr handle;

        private Alignment alignment;

        [NonSerialized]
        private string label;

        internal ObjectHandle(IntPtr handle, Alignment alignment)
        {
            this.alignment = alignment;
            this.handle = handle;
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        /// <summary>
        /// A null argument throws NullReferenceException here, because the field is read without a
        /// check.
        /// </summary>
        public static IntPtr Handle(ObjectHandle value)
        {
            return value.handle;
        }
    }
}
