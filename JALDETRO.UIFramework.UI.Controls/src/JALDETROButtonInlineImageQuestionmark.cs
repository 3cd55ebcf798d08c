namespace JALDETRO.UIFramework.UI.Controls
{
    using System.Windows.Controls;
    using System.Windows;
    using System.Windows.Media.Effects;

    // 그리드에 사용되는 inline button 이며, image만 사용됨. 
    public class JALDETROButtonInlineImageQuestionmark : Button
    {
    }
}
