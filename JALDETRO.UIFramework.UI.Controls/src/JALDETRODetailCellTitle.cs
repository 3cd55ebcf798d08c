using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// Title : Cell Title
    /// Date  : 2012-01-16
    /// Note  : Detail Area 안에 Table을 사용할 때, Cell Title로 사용하기 위함.
    ///         필수입력 항목 처리. 공통 UI 가이드 33p.
    /// </summary> <value> 2012-01-16 </value>
    [System.Windows.Markup.ContentProperty("Text")] //2016.01.19 borderthickness변경시 border가 늘어나는 문제점해결
    public class JALDETRODetailCellTitle : JALDETROBorder
    {
        public JALDETRODetailCellTitle()
            : base()
        {

        }

        #region Methods
        /// <summary>
        /// This callback is empty, so changing IsRequired has no effect in code.
        /// </summary>
        private static void RequiredPropertyChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
        }

        #endregion

        #region Properties
        /// <summary>IsRequired: 필수 입력 항목인지 아닌지 속성</summary>
        public static readonly DependencyProperty IsRequiredProperty =
            DependencyProperty.Register("IsRequired", typeof(bool), typeof(JALDETRODetailCellTitle),
            new PropertyMetadata(new PropertyChangedCallback(RequiredPropertyChanged)));

        /// <summary>
        /// The default is false. Any visual effect must come from styles or triggers.
        /// </summary>
        public bool IsRequired
        {
            get { return (bool)this.GetValue(IsRequiredProperty); }
            set { this.SetValue(IsRequiredProperty, value); }
        }

        #endregion
    }
}
