namespace Core.Logging
{
    using System;

    /// <summary>One logged event as a log store keeps it.</summary>
    public class LogEvent
    {
        public DateTime TimeStamp { get; set; }

        public LogEventLevel Level { get; set; }

        public string LoggerName { get; set; }

        public string Message { get; set; }

        public Exception Exception { get; set; }

        public LogEventLocationInfo LocationInfo { get; set; }
    }
}
