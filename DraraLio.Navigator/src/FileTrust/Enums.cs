/*
 * Declares internal file-trust settings: alignment, severity and logging levels, direction,
 * lifecycle phase, visibility and a bit-valued permission set.
 */
namespace FileTrust
{
    internal enum Alignment
    {
        Start = 0, End = 1
    }

    internal enum Severity
    {
        /// <summary>
        /// Numbering starts at 1, so default(Severity) is 0, which no member names.
        /// </summary>
        Info = 1, Notice = 2, Warning = 3, Error = 4, Fatal = 5
    }

    internal enum Level
    {
        Trace = 1, Debug = 2, Information = 3, Critical = 4
    }

    internal enum Direction
    {
        Up = 0, Down = 1
    }

    internal enum Phase
    {
        Idle = 0, Starting = 1, Running = 2, Stopping = 3, Stopped = 4
    }

    internal enum Permission
    {
        /// <summary>
        /// Each value is a single bit, so members combine with OR.
        /// </summary>
        OptionA = 1, OptionB = 2, OptionC = 4, OptionD = 16, OptionE = 32, OptionF = 64, OptionG = 128, OptionH = 256, OptionI = 512, OptionJ = 1024, OptionK = 2048
    }

    internal enum Visibility
    {
        Hidden = 0, Shown = 1
    }
}
