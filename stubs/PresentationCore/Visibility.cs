// Stand-in for WPF's System.Windows.Visibility, which the framework's visibility converter (Lorsanix.Framework) returns.
namespace System.Windows
{
    public enum Visibility : byte
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }
}
