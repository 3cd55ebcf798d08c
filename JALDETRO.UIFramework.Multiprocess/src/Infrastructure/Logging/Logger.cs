using System;
using log4net;

namespace JALDETRO.UIFramework.Infrastructure.Logging
{
  /// <summary>
  /// Process-wide log writer on log4net (configured from the application's .config, like
  /// Log4NETLoggerAdapter). The property name "Intance" is the one its callers use.
  /// </summary>
  public class Logger
  {
    private static readonly Logger intance = new Logger();

    private readonly ILog log = LogManager.GetLogger(typeof(Logger));

    private Logger()
    {
    }

    public static Logger Intance
    {
      get { return intance; }
    }

    public void Write(Exception ex)
    {
      this.log.Error(ex.Message, ex);
    }
  }
}
