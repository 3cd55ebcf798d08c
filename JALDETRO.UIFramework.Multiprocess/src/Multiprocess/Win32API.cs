using System;
using System.Runtime.InteropServices;

namespace JALDETRO.UIFramework.Multiprocess
{
  /// <summary>
  /// The user32/psapi calls the worker makes on its own view host window and process.
  /// </summary>
  public static class Win32API
  {
    public static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

    [Flags]
    public enum SetWindowPosFlags : uint
    {
      /// <summary>SWP_NOSIZE</summary>
      IgnoreResize = 0x0001,
      /// <summary>SWP_NOMOVE</summary>
      IgnoreMove = 0x0002,
    }

    [DllImport("user32.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, SetWindowPosFlags uFlags);

    /// <summary>
    /// Takes the process handle as an int, the form its caller passes.
    /// </summary>
    [DllImport("psapi.dll", SetLastError = true)]
    [return: MarshalAs(UnmanagedType.Bool)]
    public static extern bool EmptyWorkingSet(int hProcess);
  }
}
