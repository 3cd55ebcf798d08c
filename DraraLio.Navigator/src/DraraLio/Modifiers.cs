/*
 * Declares keyboard modifier bits; Control | Shift gives 6, which HasFlag can test.
 */
using System;

namespace DraraLio
{
    [Flags]
    public enum Modifiers : int
    {
        None = 0,
        Alt = 0x01,
        Control = 0x02,
        Shift = 0x04,
        Win = 0x08
    }
}
