using System;
using System.Threading;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Forms;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    ///     Helps in making the xaf load faster by taking care of the preloading of all necessary assemblies and types
    /// </summary>
    public class PreloadingControls
    {
        private static Form window;

        /// <summary>
        ///     Creates a new PreLoader.
        /// </summary>
        public PreloadingControls()
        {
            // The dummy form runs its own message loop on a separate STA thread, so the
            // constructor returns at once and does not wait for the form.
            Thread thread = new Thread(new ThreadStart(delegate
            {
                window = new DummyLoadingForm();
                window.Size = new System.Drawing.Size(0, 0);
                // Reading Handle forces the window handle to be created on this thread before the
                // loop starts.
                if (window.Handle == IntPtr.Zero)
                {
                    return;
                }

                System.Windows.Forms.Application.Run(window);
            }));

            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }
}
