using System.Windows;
using System.Windows.Controls;
namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 조회셀 타이틀 영역
    /// </summary>
    [System.Windows.Markup.ContentProperty("Text")]
    public class JALDETROSearchCellTitle : JALDETROBorder
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchCellTitle()
        {
        }
        #endregion
        
        #region JALDETRO 속성
        /// <summary>
        /// 셀 필수 여부
        /// </summary>
        public static readonly DependencyProperty IsRequiredProperty = DependencyProperty.Register("IsRequired", typeof(bool), typeof(JALDETROSearchCellTitle), new PropertyMetadata(RequiredPropertyChanged));

        /// <summary>
        /// 셀의 필수여부
        /// </summary>
        public bool IsRequired
        {
            // Reads the dependency-property value, so the getter sees styled and bound values as
            // well.
            get
            {
                return (bool)GetValue(IsRequiredProperty);
            }

            // Keep this setter as a bare SetValue; XAML and bindings write the property directly
            // and skip this accessor.
            set
            {
                SetValue(IsRequiredProperty, value);
            }
        }

        /// <summary>
        /// 셀의 필수변경 이벤트
        /// </summary>
        /// <param name="sender">entity</param>
        /// <param name="e">change event</param>
        private static void RequiredPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
        }
        #endregion
    }

    /// <summary>
    /// 조회셀 타이틀 FLOW용 영역
    /// </summary>
    public class JALDETROSearchCellTitleFlow : TextBox
    {
        #region 생성자
        /// <summary>
        /// 생성자
        /// </summary>
        public JALDETROSearchCellTitleFlow()
        {
        }
        #endregion
    }
}
