// Stand-in for WPF System.Windows.Window: the members the framework's view manager calls; WPF windows are not rebuilt, so showing one fails.
namespace System.Windows
{
    /// <summary>
    /// A WPF window. WPF does not run under Mono, so <see cref="Show"/> and
    /// <see cref="ShowDialog"/> throw <see cref="PlatformNotSupportedException"/>; closing raises
    /// <see cref="Closed"/>.
    /// </summary>
    public class Window : FrameworkElement
    {
        private bool closed;

        public event EventHandler Closed;

        public void Show()
        {
            throw new PlatformNotSupportedException($"{GetType().Name} is a WPF window; WPF windows cannot be shown here.");
        }

        public bool? ShowDialog()
        {
            throw new PlatformNotSupportedException($"{GetType().Name} is a WPF window; WPF windows cannot be shown here.");
        }

        public void Close()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            OnClosed(EventArgs.Empty);
        }

        protected virtual void OnClosed(EventArgs e)
        {
            Closed?.Invoke(this, e);
        }
    }
}
