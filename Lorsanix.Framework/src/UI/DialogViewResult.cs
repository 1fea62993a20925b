namespace Lorsanix.Framework.UI
{
    /// <summary>
    /// The numbers match System.Windows.Forms.DialogResult, so casts between the two keep their
    /// meaning. They are not declared in numeric order.
    /// </summary>
    public enum DialogViewResult
    {
        OK = 1,
        Cancel = 2,
        Ignore = 5,
        Yes = 6,
        No = 7,
        Retry = 4,
        Abort = 3,
        None = 0,
        /// <summary>
        /// The user asked to connect to another database (login dialog). A dialog can only return
        /// a DialogResult value, so it travels as Retry.
        /// </summary>
        ChangeDatabase = Retry
    }
}
