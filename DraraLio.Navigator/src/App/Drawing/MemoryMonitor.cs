using System.Diagnostics;

namespace App.Drawing
{
    public static class MemoryMonitor
    {
        public static bool IsLowMemory = false;

        /// <summary>
        /// Checks the memory used by the current application against the defined limit
        /// </summary>
        /// <returns>true when the limit is exceeded, otherwise false</returns>
        public static bool IsMemoryAboveLimit()
        {
            // Limit in KB, so 1300000 is about 1.24 GB of working set.
            return KillMemoryHelper() > 1300000;
        }

        /// <summary>
        /// Helper method to calculate KB used by current application, helps in determining whether memory should be cleared
        /// </summary>
        /// <returns></returns>
        private static double KillMemoryHelper()
        {
            double retVal = 0;

            Process proc = Process.GetCurrentProcess();

            // Integer division drops the remainder, so 1023 bytes count as 0 KB.
            long bytesToKB = proc.WorkingSet64 / 1024;

            retVal = double.Parse(bytesToKB.ToString());

            return retVal;
        }
    }
}
