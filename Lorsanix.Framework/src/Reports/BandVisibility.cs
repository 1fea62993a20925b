/*
 * Holds a single report band visibility option, DisablePrintOnFirstPage.
 */
namespace Lorsanix.Framework.Reports
{
    public enum BandVisibility
    {
        DisablePrintOnFirstPage
    }
}
