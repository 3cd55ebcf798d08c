using System;
using System.Diagnostics;
using System.Windows;
using Microsoft.Practices.Composite.Logging;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Last stop for an exception raised while a view loads or works in the background: it is
    /// logged and shown to the user. Callers rethrow when HandleException returns false.
    /// </summary>
    public static class UnhandledException
    {
        /// <summary>
        /// Logs the exception through the application's logger and shows its message. An
        /// ExpectedApplicationException is a known business error, shown as a warning; any other
        /// exception is shown as an error. Returns false only for a null exception.
        /// </summary>
        public static bool HandleException(Exception exception)
        {
            if (exception == null)
                return false;

            string text = ExceptionFormatter.FormatException(exception, true);
            Debug.WriteLine(text);

            ILoggerFacade logger = GetLogger();
            if (logger != null)
                logger.Log(text, Category.Exception, Priority.High);

            if (exception is ExpectedApplicationException)
                MessageBox.Show(exception.Message, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
            else
                MessageBox.Show(exception.Message, exception.GetType().Name, MessageBoxButton.OK, MessageBoxImage.Error);

            return true;
        }

        private static ILoggerFacade GetLogger()
        {
            IApplication app = Application.Current as IApplication;
            if (app == null || app.ServiceLocator == null)
                return null;

            try
            {
                return app.ServiceLocator.GetInstance<ILoggerFacade>();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
