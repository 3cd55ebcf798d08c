namespace JALDETRO.UIFramework.UI
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// A web browser extender class
    /// </summary>
    public class WebBrowserHostExtenders : DependencyObject
    {
        /// <summary>
        /// Represents the Dependency Property
        /// </summary>
        public static readonly DependencyProperty BindableSourceProperty =
                   DependencyProperty.RegisterAttached("BindableSource", typeof(string), typeof(WebBrowserHostExtenders),
                   new UIPropertyMetadata(null, OnBindableSourceChanged));

        /// <summary>
        /// Gets the bindable source of the web browser
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <returns>The source address</returns>
        public static string GetBindableSource(DependencyObject obj)
        {
            // An unset object returns null, the registered default.
            return (string)obj.GetValue(BindableSourceProperty);
        }

        /// <summary>
        /// Sets the bindable source of the web browser
        /// </summary>
        /// <param name="obj">Dependency object</param>
        /// <param name="value">The source address</param>
        public static void SetBindableSource(DependencyObject obj, string value)
        {
            obj.SetValue(BindableSourceProperty, value);
        }

        /// <summary>
        /// OnBindableSourceChanged
        /// </summary>
        /// <param name="dependencyObject">dependency object</param>
        /// <param name="eventArgs">event argument</param>
        private static void OnBindableSourceChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            // Only a WebBrowser is handled. On other objects the string is stored with no effect.
            WebBrowser host = dependencyObject as WebBrowser;
            if (host == null)
            {
                return;
            }

            string uri = eventArgs.NewValue as string;
            // Null or empty clears Source. Any other string must be an absolute URI, because new
            // Uri throws UriFormatException for relative text such as "page.html".
            host.Source = !String.IsNullOrEmpty(uri) ? new Uri(uri) : null;
        }
    }
}
