/*
 * Lists three choices for a CSV's first line: Column, None, Data.
 */
namespace JALDETRO.UIFramework.FxExtension
{
    public enum CSVFirstLineBehavior
    {
        Column,
        None,
        Data,
    }
}
