/*
 * Ranks items in three levels whose values rise from Low 0 to High 2.
 */
namespace App.Controls
{
    public enum Priority
    {
        Low = 0,
        Normal = 1,
        High = 2
    }
}
