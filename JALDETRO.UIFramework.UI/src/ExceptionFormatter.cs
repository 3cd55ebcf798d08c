using System;
using System.Text;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Turns an exception and its inner exceptions into text for the log.
    /// </summary>
    public static class ExceptionFormatter
    {
        /// <summary>
        /// One block per exception, outermost first: "[Type] Message", then the stack trace when
        /// includeStackTrace is set.
        /// </summary>
        public static string FormatException(Exception exception, bool includeStackTrace)
        {
            StringBuilder builder = new StringBuilder();
            int depth = 0;

            for (Exception current = exception; current != null; current = current.InnerException)
            {
                if (depth > 0)
                    builder.AppendLine("--- Inner exception ---");

                builder.AppendFormat("[{0}] {1}", current.GetType().FullName, current.Message);
                builder.AppendLine();

                if (includeStackTrace && !string.IsNullOrEmpty(current.StackTrace))
                    builder.AppendLine(current.StackTrace);

                depth++;
            }

            return builder.ToString();
        }
    }
}
