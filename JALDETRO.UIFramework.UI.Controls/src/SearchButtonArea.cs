using System.Windows;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 조회영역의 버튼 패널
    /// </summary>
    public class JALDETROSearchButtonArea : PaddingStackPanel
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchButtonArea(): base()
        {
        }
        #endregion
    }

    /// <summary>
    /// 조회영역의 버튼 패널
    /// </summary>
    public class JALDETROSearchButtonAreaInSearchTable : PaddingStackPanel
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchButtonAreaInSearchTable()
            : base()
        {
        }
        #endregion
    }
}
