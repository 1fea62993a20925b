using System.Windows.Forms;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    /// <summary>
    /// Reads the modifier keys of a drag operation.
    /// </summary>
    internal static class KeyState
    {
        // DragEventArgs.KeyState bit of the CTRL key.
        private const int CtrlKey = 8;

        public static bool IsCtrlPressed(DragEventArgs e) => (e.KeyState & CtrlKey) == CtrlKey;
    }
}
