namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// The code box of the lookup controls and of their popup grids: a masked editor whose Mask
    /// follows the owner's CodeMask.
    /// </summary>
    public class CommonMaskedControl : JALDETROMaskedTextBox
    {
    }
}
