/*
 * Wraps a logger activity scope so that a using block writes Debug entry and exit messages around
 * it; Dispose logs the exit before disposing the scope started in the constructor.
 */
namespace Core.Logging
{
    using System;

    public sealed class LoggingActivity : IDisposable
    {
        public LoggingActivity(ILogger log, string activityName)
        {
            _log = log;
            _activityName = activityName;
            _scope = _log.StartActivity(activityName);
            log.Debug(">> Entering activity [" + activityName + "]");
        }

        public void Dispose()
        {
            _log.Debug("<< Leaving activity [" + _activityName + "]");

            _scope.Dispose();
        }

        private readonly string _activityName;

        private readonly ILogger _log;

        private readonly IDisposable _scope;
    }
}
