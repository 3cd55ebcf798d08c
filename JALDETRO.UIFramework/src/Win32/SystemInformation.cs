/*
 * Sets the machine's local clock from a DateTime by copying its parts into a SYSTEMTIME and
 * calling kernel32 SetLocalTime; a failed call is only traced, never thrown.
 */
using System;
using System.Runtime.InteropServices;

namespace JALDETRO.UIFramework.Win32
{
    public class SystemInformation
    {
        [DllImport("kernel32.dll")]
        static extern bool SetLocalTime(ref SYSTEMTIME time);

        ///<summary>
        /// LocalTime을 SET해준다.
        ///</summary>
        ///<param name="trts">SET하고자하는 시간</param>
        ///<remarks>
        /// 시간설정을 할 수 없으면 System.Diagnostics.Trace.WriteLine에
        /// UAC is activated!라는 문구가 출력된다.
        ///</remarks>
        public static void SetLocalTime(DateTime trts)
        {
            // Components are copied as given, so DateTime.Kind is ignored; DayOfWeek casts
            // directly because both number Sunday as 0.
            SYSTEMTIME systemTime = new SYSTEMTIME();
            systemTime.year = (short)trts.Year;
            systemTime.month = (short)trts.Month;
            systemTime.dayOfWeek = (short)trts.DayOfWeek;
            systemTime.day = (short)trts.Day;
            systemTime.hour = (short)trts.Hour;
            systemTime.minute = (short)trts.Minute;
            systemTime.second = (short)trts.Second;
            systemTime.milliseconds = (short)trts.Millisecond;

            // The call fails without the system-time privilege, typically in a non-elevated
            // process.
            if (!SetLocalTime(ref systemTime))
            {
                System.Diagnostics.Trace.WriteLine("UAC is activated!");
            }
        }

        /// <summary>
        /// Field order and 16-bit width match the Win32 SYSTEMTIME layout, which is marshaled in
        /// declared order.
        /// </summary>
        private struct SYSTEMTIME
        {
            public short year;
            public short month;
            public short dayOfWeek;
            public short day;
            public short hour;
            public short minute;
            public short second;
            public short milliseconds;
        }
    }
}
