namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// This is a JALDETROBorder subtype that adds no members.
    /// </summary>
    public class JALDETRODetailCellTitleFlow : JALDETROBorder
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
