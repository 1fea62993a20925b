/*
 * Lists event severities from Debug to Fatal, with Trace placed after Debug.
 */
namespace Core.Logging
{
    public enum LogEventLevel
    {
        Debug,
        Trace,
        Info,
        Warn,
        Error,
        Fatal,
    }
}
