using System;
using Core.Logging;

/// <summary>
/// Gives any value a logger: a Type instance names its own logger, otherwise the compile-time type
/// T is used.
/// </summary>
public static class LoggingExtensions
{
    public static ILogger Log<T>(this T thing)
    {
        if (!(thing is Type me))
        {
            return LoggerFactory.GetLogger<T>();
        }
        else
        {
            return LoggerFactory.GetLogger(me);
        }
    }
}
