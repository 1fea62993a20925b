/*
 * Declares a store of log events that callers read as a read-only observable collection and change
 * through Add and Clear, and a log level scale running from ALL to OFF.
 */
using System.Collections.ObjectModel;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Repository;

namespace Core.Logging
{
    public interface ILogStore
    {
        ReadOnlyObservableCollection<LogEvent> LogEvents { get; }
        void Add(LogEvent logEvent);
        void Clear();
    }

    public enum LogLevel
    {
        ALL,
        DEBUG,
        INFO,
        WARN,
        ERROR,
        FATAL,
        OFF
    }
}
