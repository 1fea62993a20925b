// Stand-in for WPF System.Windows.Application: the one application object of the process, its resources, shutdown mode and shutdown.
using System.Windows.Threading;

namespace System.Windows
{
    /// <summary>When the application ends by itself.</summary>
    public enum ShutdownMode
    {
        OnLastWindowClose,
        OnMainWindowClose,
        OnExplicitShutdown,
    }

    /// <summary>
    /// The application object. Its constructor makes it <see cref="Current"/>; there is one per
    /// process. The WinForms message loop runs the program, so <see cref="Shutdown()"/> ends the
    /// WPF dispatcher of the application's thread and records the exit code.
    /// </summary>
    public class Application
    {
        private static readonly object sync = new object();
        private static Application current;

        public Application()
        {
            lock (sync)
            {
                if (current != null)
                {
                    throw new InvalidOperationException("Only one Application can be created in a process.");
                }
                current = this;
            }
            Dispatcher = Dispatcher.CurrentDispatcher;
        }

        public static Application Current
        {
            get { lock (sync) { return current; } }
        }

        public Dispatcher Dispatcher { get; }

        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public ShutdownMode ShutdownMode { get; set; } = ShutdownMode.OnLastWindowClose;

        /// <summary>True once <see cref="Shutdown()"/> has been called.</summary>
        public bool IsShuttingDown { get; private set; }

        /// <summary>Raised for an exception that escapes a dispatcher operation of the application.</summary>
        public event DispatcherUnhandledExceptionEventHandler DispatcherUnhandledException;

        /// <summary>Raised once, when the application shuts down.</summary>
        public event EventHandler Exit;

        public void Shutdown()
        {
            Shutdown(0);
        }

        public void Shutdown(int exitCode)
        {
            if (IsShuttingDown)
            {
                return;
            }
            IsShuttingDown = true;
            Environment.ExitCode = exitCode;
            Exit?.Invoke(this, EventArgs.Empty);
            if (!Dispatcher.HasShutdownStarted)
            {
                Dispatcher.InvokeShutdown();
            }
        }
    }
}
