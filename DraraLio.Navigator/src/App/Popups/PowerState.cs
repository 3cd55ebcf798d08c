/*
 * Declares power enums and a native Windows call for keeping the system awake.
 */
using System.Runtime.InteropServices;

namespace App.Popups
{
    public enum PowerKind
    {
        Off = 0, On = 1
    }

    public enum Availability
    {
        Unavailable = 0, Available = 1
    }

    internal static class PowerState
    {
        /// <summary>
        /// When SystemRequiredFlag is OR'd in, the request lasts until a later call passes this
        /// flag alone.
        /// </summary>
        public const uint ContinuousFlag = 0x80000000;
        public const uint SystemRequiredFlag = 0x00000001;

        [DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState")]
        public static extern uint SetThreadExecutionState(
            uint esFlags);
    }
}
