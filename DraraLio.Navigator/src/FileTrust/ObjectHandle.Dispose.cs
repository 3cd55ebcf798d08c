using System;
using System.Runtime.InteropServices;

namespace FileTrust
{
    internal sealed partial class ObjectHandle
    {
        /// <summary>
        /// Frees the handle the way it was allocated: Start for AllocHGlobal, End for AllocCoTaskMem.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.handle != IntPtr.Zero)
            {
                if (this.alignment == Alignment.Start)
                {
                    Marshal.FreeHGlobal(this.handle);
                }
                else if (this.alignment == Alignment.End)
                {
                    Marshal.FreeCoTaskMem(this.handle);
                }
                this.handle = IntPtr.Zero;
            }

            if (disposing)
            {
                GC.SuppressFinalize(this);
            }
        }
    }
}
