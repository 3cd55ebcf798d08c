namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Title : Flow Cell Title
    /// Date  : 2012-01-17
    /// Note  : Detail Area 안에 Table을 사용할 때, Table의 가운데 영역에 배치되는 다른 table의
    ///         셀 타이틀로 사용된다.
    /// </summary> <value> 2012-01-17 </value>
    public class JALDETRODetailCellTitleWithDataGrid : JALDETROBorder
    {
        #region Constructor

        #endregion

        #region Methods

        #endregion
    }
}
