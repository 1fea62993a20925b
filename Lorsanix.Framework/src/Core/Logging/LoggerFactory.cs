namespace Core.Logging
{
    using System;

    /// <summary>
    /// Creates loggers
    /// </summary>
    public class LoggerFactory
    {
        /// <summary>
        /// The lock object is created before any Configure call; until Configure runs, loggers are
        /// null loggers.
        /// </summary>
        static LoggerFactory()
        {
            _nullLogger = new NullLogger();
            _syncLock = new object();
        }

        /// <summary>
        /// Allows you to set a function for creating log instances.
        /// </summary>
        /// <param name="factoryMethod"></param>
        public static void Configure(Func<Type, ILogger> factoryMethod)
        {
            lock (_syncLock)
            {
                _factoryMethod = factoryMethod;
            }
        }

        /// <summary>
        /// Gets a logger instance for the specified type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static ILogger GetLogger(Type type)
        {
            return _factoryMethod?.Invoke(type) ?? _nullLogger;
        }

        /// <summary>
        /// Gets a logger instance for the specified type.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static ILogger GetLogger<T>()
        {
            return _factoryMethod?.Invoke(typeof(T)) ?? _nullLogger;
        }

        /// <summary>
        /// A logger that was already handed out keeps its instance when Configure is called later.
        /// </summary>
        private static Func<Type, ILogger> _factoryMethod;
        private static readonly ILogger _nullLogger;
        private static readonly object _syncLock;
    }
}
