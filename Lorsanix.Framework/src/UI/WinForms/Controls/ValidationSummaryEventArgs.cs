using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Lorsanix.Framework.UI.WinForms.Controls
{
  /// <summary>
  /// Collects the errors from all the IXpoEditable componants in the control
  /// </summary>
  public class ValidationSummaryEventArgs : EventArgs
  {
    /// <summary>
    /// Keyed by control, so each control has at most one message, and adding a second one for the
    /// same control throws.
    /// </summary>
    public Dictionary<Control, string> Errors
    {
      get
      {
        return this.errors;
      }
    }

    /// <summary>
    /// True as soon as any control has added an error.
    /// </summary>
    public bool HasErrors
    {
      get
      {
        return errors != null && errors.Any();
      }
    }

    /// <summary>
    /// This dictionary will hold all the collected errors
    /// </summary>
    private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
  }
}
