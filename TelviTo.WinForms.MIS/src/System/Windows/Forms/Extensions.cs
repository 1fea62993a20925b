/*
 * Helpers that place a control's bounds in its form's client coordinates and walk a form's
 * controls in tab order, ending with the form itself.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace System.Windows.Forms
{
    public static class Extensions
    {
        public static Rectangle Coordinates(this Control control)
        {
            var form = (Form)control.TopLevelControl;

            if (control == form)
                return form.ClientRectangle;
            else
                return form.RectangleToClient(control.Parent.RectangleToScreen(control.Bounds));
        }

        public static IEnumerable<Control> ControlList(this Form form)
        {
            // GetNextControl with forward true visits nested children in tab order and returns
            // null after the last one, which ends the loop.
            System.Windows.Forms.Control c = form.GetNextControl(form, true);
            while (c != null)
            {
                yield return c;
                c = form.GetNextControl(c, true);
            }
            yield return form;
        }
    }
}
