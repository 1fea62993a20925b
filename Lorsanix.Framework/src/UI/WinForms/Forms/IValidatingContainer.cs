/*
 * Marks a container that states whether its contained controls get validated.
 */
using DevExpress.XtraEditors.DXErrorProvider;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public interface IValidatingContainer
    {
        bool ValidateContainingControls { get; }
    }
}
