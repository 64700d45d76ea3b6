using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace FENROREX.Logging
{
    /// <summary>
    /// Hands out log4net loggers. Unless log4net was configured otherwise, their output goes to
    /// the trace, and so into the trace log file.
    /// </summary>
    public sealed class LogTools
    {
        private LogTools()
        {
        }

        /// <summary>
        /// Returns the logger of the given name.
        /// </summary>
        public static ILog GetLogger(string name)
        {
            lock (typeof(LogTools))
            {
                if (!LogManager.GetRepository().Configured)
                    BasicConfigurator.Configure(new TraceAppender(new PatternLayout("%date [%thread] %-5level %logger - %message%newline")));
            }
            return LogManager.GetLogger(name);
        }
    }
}
