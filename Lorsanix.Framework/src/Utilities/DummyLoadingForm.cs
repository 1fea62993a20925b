using System.Windows.Forms;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// The invisible form that <see cref="PreloadingControls"/> runs on a background thread, so
    /// that the WinForms and DevExpress assemblies are loaded before the first real form.
    /// </summary>
    internal class DummyLoadingForm : Form
    {
        public DummyLoadingForm()
        {
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Opacity = 0;
        }
    }
}
