/*
 * Declares three layout types that add no members: a list area based on JALDETROBorder, a Canvas
 * and a Border. Each constructor only forwards to its base, so all behaviour comes from the base
 * classes.
 */
using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 리스트
    /// </summary>
    public class JALDETROListArea : JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROListArea() : base()
        {
        }
        #endregion
    }

    public class JALDETROListOutline : System.Windows.Controls.Canvas
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROListOutline() : base()
        {
        }
        #endregion
    }

    public class JALDETROListOutlineBorder : System.Windows.Controls.Border
    {
        public JALDETROListOutlineBorder() : base()
        {
        }
    }
}
