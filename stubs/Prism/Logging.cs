// Stand-in for Prism v2 (Microsoft.Practices.Composite.Logging): the logger interface and a text logger.
using System;
using System.IO;

namespace Microsoft.Practices.Composite.Logging
{
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }

    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }

    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>Writes each entry as one line to a text writer (the console by default).</summary>
    public class TextLogger : ILoggerFacade
    {
        private readonly TextWriter writer;

        public TextLogger() : this(Console.Out)
        {
        }

        public TextLogger(TextWriter writer)
        {
            this.writer = writer;
        }

        public void Log(string message, Category category, Priority priority)
        {
            writer.WriteLine("{1}: {2}. Priority: {3}. Timestamp:{0:u}.", DateTime.Now, category.ToString().ToUpperInvariant(), message, priority);
        }
    }
}
