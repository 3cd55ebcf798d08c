/*
 * Declares three report kinds numbered 0 to 2, so default(Kind) is Standard.
 */
namespace App.Reports
{
    public enum Kind
    {
        Standard = 0, Custom = 1, Advanced = 2
    }
}
