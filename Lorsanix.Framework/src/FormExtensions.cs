/*
 * Centers a form in the primary screen's working area; for a 1080-pixel-high area and a
 * 600-pixel-high form, Top becomes 240.
 */
namespace Lorsanix.Framework
{
    using System.Windows.Forms;

    public static class FormExtensions
    {
        public static void CenterOnPrimaryScreen(this Form form)
        {
            form.Top = (Screen.PrimaryScreen.WorkingArea.Height - form.Height) / 2;
            form.Left = (Screen.PrimaryScreen.WorkingArea.Width - form.Width) / 2;
        }
    }
}
