using System;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms
{
    public sealed class WaitCursor : IDisposable
    {
        private readonly Cursor cursor;
    
        /// <summary>
        /// Use a using block to setup a wait cursor:
        /// using (new WaitCursor() { // do somethig here});
        /// Wait Cursor should be restored to the previous value when out of the using block scope.
        /// </summary>
        public WaitCursor()
        {
            // The pointer showing before the switch is kept, so Dispose puts back exactly that
            // one, even if it was already a wait cursor.
            cursor = Cursor.Current;

            Cursor.Current = Cursors.WaitCursor;
        }

        #region IDisposable Members

        public void Dispose()
        {
            Cursor.Current = cursor;
            GC.SuppressFinalize(this);
        }

	#endregion
    }
}
