/*
 * Strategy contract that builds an edit control for a custom field and names the property that
 * holds its value.
 */
using System.Windows.Forms;

namespace Lorsanix.Common.Customization
{
    internal interface IControlCreatorStrategy
    {
        Control CreateEditControl(CustomField customField);
        string EditValuePropertyName { get; }
    }
}
