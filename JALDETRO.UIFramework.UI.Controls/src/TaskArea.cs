using System.Windows;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Task 영역 
    /// </summary>
    public class JALDETROTaskBack : System.Windows.Controls.Border
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTaskBack()
        {
        }
        #endregion
    }

    /// <summary>
    /// Task가 위치하는 Grid
    /// </summary>
    public class JALDETROTaskArea : PaddingGrid
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROTaskArea()
            : base()
        {
        }
        #endregion
    }

    /// <summary>
    /// PaddingGrid for a task area inside a tab, distinct from JALDETROTaskArea only by type.
    /// </summary>
    public class JALDETROTabTaskArea : PaddingGrid
    {
        public JALDETROTabTaskArea()
            : base()
        {
        }
    }
}
