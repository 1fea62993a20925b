using System.ComponentModel;

namespace Lorsanix.Framework
{
    /// <summary>
    /// Asks a user interface to validate the data entered in its controls; a handler sets Cancel
    /// when the data is not valid.
    /// </summary>
    public class RequestControlValidationEventsArgs : CancelEventArgs
    {
    }
}
