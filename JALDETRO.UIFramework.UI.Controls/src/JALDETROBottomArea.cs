namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Title : Bottom Area
    /// Date  : 2012-01-16
    /// Note  :
    /// </summary> <value> 2012-01-16 </value>
    public class JALDETROBottomArea : JALDETROBorder
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
