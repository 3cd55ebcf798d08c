using System.Linq;
using log4net;
using log4net.Appender;
using log4net.Config;
using Microsoft.Practices.Composite.Logging;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The framework's logger: writes through log4net, configured from the program's .config.
    /// </summary>
    public class Log4NETLoggerAdapter : ILoggerFacade
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(Log4NETLoggerAdapter));

        public Log4NETLoggerAdapter()
        {
            XmlConfigurator.Configure();
        }

        /// <summary>The file of the first file appender; null when none is configured.</summary>
        public string LogFilePath
        {
            get
            {
                return log.Logger.Repository.GetAppenders().OfType<FileAppender>().Select(a => a.File).FirstOrDefault();
            }
        }

        public void Log(string message, Category category, Priority priority)
        {
            switch (category)
            {
                case Category.Debug:
                    log.Debug(message);
                    break;
                case Category.Warn:
                    log.Warn(message);
                    break;
                case Category.Exception:
                    log.Error(message);
                    break;
                default:
                    log.Info(message);
                    break;
            }
        }
    }
}
