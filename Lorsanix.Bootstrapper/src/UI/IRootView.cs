using System.Windows.Input;

namespace Lorsanix.Bootstrapper.UI
{
    /// <summary>
    /// The installer's root window (WPF), as the view models use it.
    /// </summary>
    public interface IRootView
    {
        Cursor Cursor { get; set; }

        void Close();
    }
}
