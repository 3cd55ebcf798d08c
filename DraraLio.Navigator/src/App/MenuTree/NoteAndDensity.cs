/*
 * Declares two-value theme and spacing choices, whose defaults are Light and Compact.
 */
namespace App.MenuTree
{
    public enum Note
    {
        Light = 0, Dark = 1
    }

    public enum Density
    {
        Compact = 0, Comfortable = 1
    }
}
