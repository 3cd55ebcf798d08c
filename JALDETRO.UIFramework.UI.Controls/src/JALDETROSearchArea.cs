/*
 * Declares a JALDETROBorder subclass that adds no behaviour of its own. Its constructor only calls
 * the base constructor, and its private handler has an empty body.
 */
using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 조회영역
    /// </summary>
    public class JALDETROSearchArea : JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchArea(): base()
        {
        }
        #endregion

        #region 이벤트 메서드
        private void JALDETROSearchArea_Loaded(object sender, RoutedEventArgs e)
        {
        }
        #endregion
    }
}
