/*
 * Sends exported documents by e-mail through the base class's MAPI send, and moves that send onto
 * the UI thread.
 */
using System;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting;
using System.ServiceModel.Channels;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Threading;

namespace Lorsanix.Framework.Utilities
{
    /// <summary>
    /// See http://documentation.devexpress.com/#CoreLibraries/CustomDocument6698
    /// </summary>
    public class EmailSender : EmailSenderBase
    {
        #region ctors
        public EmailSender()
        {
        }

        /// <summary>
        /// The window or control is only checked for null and is not kept, so every send passes a
        /// zero window handle.
        /// </summary>
        public EmailSender(System.Windows.Window window)
        {
            if (window == null)
                throw new ArgumentNullException("window");
        }

        public EmailSender(Control control)
        {
            if (control == null)
                throw new ArgumentNullException("control");
        }
        #endregion
        
        private delegate void SendMailCoreDelegate(string[] files, 
            EmailOptions options, IntPtr windowHandle);

        /// <summary>
        /// CheckBeginInvokeOnUI runs the action at once when the caller is already on the UI thread
        /// and otherwise queues it on the UI dispatcher, so SendCore can return before the mail is
        /// sent.
        /// </summary>
        protected override void SendCore(string[] files, EmailOptions options)
        {
            IntPtr windowHandle = IntPtr.Zero;

            // http://www.habaneroconsulting.com/Insights/let-s-talk-about-net-dispatchers-async-and-threads.aspx#.Uv1yi_l5Nt4
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                SendViaMAPI(files, options, windowHandle);
            });
        }
    }
}
