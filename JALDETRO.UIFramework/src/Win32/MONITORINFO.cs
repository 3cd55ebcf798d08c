/*
 * Managed layout of the Win32 MONITORINFO structure for interop calls, with cbSize preset to the
 * marshalled size.
 */
using System.Runtime.InteropServices;

namespace JALDETRO.UIFramework.Win32
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    public class MONITORINFO
    {
        public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
        public RECT rcMonitor = new RECT();
        public RECT rcWork = new RECT();
        public int dwFlags = 0;
    }
}
