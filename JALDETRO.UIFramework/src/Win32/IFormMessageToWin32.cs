/*
 * Declares managed versions of Win32 types: token elevation kinds, LASTINPUTINFO and MINMAXINFO.
 */
using System.Windows.Interop;
using System.Windows;

namespace JALDETRO.UIFramework.Win32
{
    public enum TOKEN_ELEVATION_TYPE
    {
        /// <summary>
        /// Numbering starts at 1 to match the Win32 values, so Full is 2 and Limited is 3.
        /// </summary>
        TokenElevationTypeDefault = 1,
        TokenElevationTypeFull,
        TokenElevationTypeLimited,
    }

    public struct LASTINPUTINFO
    {
        public uint cbSize;
        public uint dwTime;
    }

    public struct MINMAXINFO
    {
        public POINT ptReserved;
        public POINT ptMaxSize;
        public POINT ptMaxPosition;
        public POINT ptMinTrackSize;
        public POINT ptMaxTrackSize;
    };
}
