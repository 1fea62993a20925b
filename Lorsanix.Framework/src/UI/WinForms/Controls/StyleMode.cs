/*
 * Lists the style modes a styleable control can take: default, number or date-time.
 */
namespace Lorsanix.Framework.UI.WinForms.Controls
{
    public enum StyleMode
    {
        Default,
        Number,
        DateTime
    }
}
