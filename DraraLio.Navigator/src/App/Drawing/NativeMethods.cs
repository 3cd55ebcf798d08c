/*
 * Thin wrappers over user32 functions for animating, raising and capturing windows, plus helpers
 * for splitting packed message parameters. AnimateControl and BringToFront first demand
 * unmanaged-code permission; AnimateControl lets a SecurityException propagate to the caller,
 * while BringToFront swallows it and silently does nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace App.Drawing {
    internal static class NativeMethods {
        [DllImport("user32.dll", CharSet = CharSet.Auto), SuppressUnmanagedCodeSecurity]
        private static extern int AnimateWindow(HandleRef hWnd, int time, AnimateFlags flags);

        internal static void AnimateControl(Control ctl, int time, AnimateFlags flags) {
            try {
                new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Demand();

                // Reading ctl.Handle creates the window handle if it does not exist yet, and
                // HandleRef keeps ctl from being collected while the native call runs.
                AnimateWindow(new HandleRef(ctl, ctl.Handle), time, flags);
            } catch (SecurityException) {
                throw;
            }
        }

        [Flags]
        internal enum AnimateFlags {
            None = 0,
            Option1 = 1,
            Option2 = 2,
            Option4 = 0x4,
            Option8 = 0x8,
            Option16 = 0x10,
            Option65536 = 0x10000,
            Option131072 = 0x20000,
            Option262144 = 0x40000,
            Option524288 = 0x80000,
            AllOptions = 0xfffff,
        }

        internal const int Code132 = 0x84;
        internal const int Code134 = 0x86;
        internal const int Code32 = 0x20;
        internal const int Code128 = 0x80;
        internal const int Code524288 = 0x80000;
        internal const int Code512 = 0x200;
        internal const int Code134217728 = 0x8000000;
        internal const int CodeMinusOne = -1;
        internal const int Code10 = 10;
        internal const int Code11 = 11;
        internal const int Code12 = 12;
        internal const int Code13 = 13;
        internal const int Code14 = 14;
        internal const int Code15 = 15;
        internal const int Code16 = 0x10;
        internal const int Code17 = 0x11;
        internal const int Code791 = 0x317;
        internal const int Code1024 = 1024;
        internal const int Code8192 = 0x2000;
        internal const int Code273 = 0x111;
        internal const int Code7 = 7;
        internal const int Code36 = 0x24;
        private static HandleRef TopMostHandle = new HandleRef(null, new IntPtr(-1));

        [DllImport("User32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Message, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true), SuppressUnmanagedCodeSecurity]
        private static extern bool SetWindowPos(HandleRef hWnd, HandleRef hWndInsertAfter, int X, int Y, int cx, int cy, int flags);
        internal static void BringToFront(Control ctl) {
            try {
                new SecurityPermission(SecurityPermissionFlag.UnmanagedCode).Demand();

                // The call is packaged as a delegate so that, when InvokeRequired is true, it runs
                // synchronously on the control's owning thread through Invoke instead of on the
                // calling thread.
                Action pin = () => SetWindowPos(new HandleRef(ctl, ctl.Handle), TopMostHandle, 0, 0, 0, 0, 0x13);
                if (ctl.InvokeRequired) { ctl.Invoke(pin); } else pin();
            } catch (SecurityException) {
            }
        }

        internal static int HighWord(int value) {
            // The shifted bits are masked to 16 and cast to short, so the result is sign-extended:
            // 0x00030002 gives 3, while 0xFFFF0002 gives -1.
            return (short)((value >> 0x10) & 0xffff);
        }

        /// <summary>
        /// Casting through long keeps only the low 32 bits of a 64-bit pointer before the split.
        /// </summary>
        internal static int HighWord(IntPtr value) => HighWord((int)(long)value);

        internal static int LowWord(int value) {
            // The same sign extension applies to the lower half: 0x00030002 gives 2, and
            // 0x00018000 gives -32768.
            return (short)(value & 0xffff);
        }

        internal static int LowWord(IntPtr value) => LowWord((int)(long)value);

        [DllImport("user32.dll")]
        public static extern bool GetLastInputInfo(ref Dimensions info);

        /// <summary>
        /// Plain value holder with two origin and extent pairs and a third size; a default instance
        /// has empty points and zero sizes.
        /// </summary>
        internal struct LayoutRegion {
            public Point Origin;
            public Size Extent;
            public Point SecondOrigin;
            public Size SecondExtent;
            public Size ThirdExtent;
        }
    }

}
