using System.Collections.ObjectModel;
using log4net.Appender;
using log4net.Core;

namespace Core.Logging
{
    /// <summary>
    /// The log store as a log4net appender (named in log4net.config): keeps the latest events from
    /// the start on, so the log viewer lists what was logged before it was opened and follows what
    /// is logged after. log4net appends under a lock on the appender; readers lock it as well.
    /// </summary>
    public class LogStoreAppender : AppenderSkeleton, ILogStore
    {
        private readonly ObservableCollection<LogEvent> logEvents = new ObservableCollection<LogEvent>();

        public LogStoreAppender()
        {
            LogEvents = new ReadOnlyObservableCollection<LogEvent>(logEvents);
        }

        /// <summary>How many events are kept; the oldest goes first.</summary>
        public int Capacity { get; set; } = 2000;

        public ReadOnlyObservableCollection<LogEvent> LogEvents { get; }

        public void Add(LogEvent logEvent)
        {
            lock (this)
            {
                logEvents.Add(logEvent);
                if (logEvents.Count > Capacity)
                {
                    logEvents.RemoveAt(0);
                }
            }
        }

        public void Clear()
        {
            lock (this)
            {
                logEvents.Clear();
            }
        }

        protected override void Append(LoggingEvent loggingEvent)
        {
            Add(new LogEvent
            {
                TimeStamp = loggingEvent.TimeStamp,
                Level = ToLevel(loggingEvent.Level),
                LoggerName = loggingEvent.LoggerName,
                Message = loggingEvent.RenderedMessage,
                Exception = loggingEvent.ExceptionObject,
            });
        }

        private static LogEventLevel ToLevel(Level level)
        {
            if (level >= Level.Fatal) return LogEventLevel.Fatal;
            if (level >= Level.Error) return LogEventLevel.Error;
            if (level >= Level.Warn) return LogEventLevel.Warn;
            if (level >= Level.Info) return LogEventLevel.Info;
            if (level >= Level.Debug) return LogEventLevel.Debug;
            return LogEventLevel.Trace;
        }
    }
}
