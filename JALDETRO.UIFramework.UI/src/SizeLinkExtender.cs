namespace JALDETRO.UIFramework.UI
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Size Link Extender
    /// </summary>
    public class SizeLinkExtender : DependencyObject
    {
        /// <summary>
        /// The Dependency Property
        /// </summary>
        public static readonly DependencyProperty LinkElementProperty =
                   DependencyProperty.RegisterAttached("LinkElement", typeof(bool), typeof(SizeLinkExtender),
                   new UIPropertyMetadata(false, OnSetLinkElementChanged));

        /// <summary>
        /// GetLinkElement
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <returns>True or False</returns>
        public static bool GetLinkElement(DependencyObject obj)
        {
            return (bool)obj.GetValue(LinkElementProperty);
        }

        /// <summary>
        /// SetLinkElement
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <param name="value">V</param>
        public static void SetLinkElement(DependencyObject obj, bool value)
        {
            obj.SetValue(LinkElementProperty, value);
        }

        /// <summary>
        /// SetLinkElement
        /// </summary>
        /// <param name="dependencyObject">dependency object</param>
        /// <param name="eventArgs">event argument</param>
        private static void OnSetLinkElementChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // Only a Canvas is handled. On any other object the flag is stored with no effect.
            var canvas = dependencyObject as Canvas;
            if (canvas == null)
            {
                return;
            }

            // The handler is static and shared by every linked canvas, and it finds its canvas
            // through sender.
            canvas.SizeChanged += canvas_SizeChanged;
        }

        /// <summary>
        /// Event raised when canvas size changed.
        /// </summary>
        /// <param name="sender">Canvas</param>
        /// <param name="e">Size change event arg</param>
        private static void canvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var canvas = sender as Canvas;
            // A Canvas does not size its children, so each FrameworkElement child is stretched to
            // the canvas's actual size. A 300 by 200 canvas gives every child Width 300 and Height
            // 200, while other children keep their size.
            foreach (var v in canvas.Children)
            {
                var element = v as FrameworkElement;
                if (element == null)
                {
                    continue;
                }

                // These are local values, so they take precedence over Width and Height set by a
                // style.
                element.Width = canvas.ActualWidth;
                element.Height = canvas.ActualHeight;
            }
        }
    }
}
