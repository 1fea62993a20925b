namespace Lorsanix.Framework.Reports
{
    /// <summary>
    /// DisablePrintOnFirstPage has value 0, so default(BandVisibility) equals it. NoDuplicate
    /// prints a band only for a repeated row (see BandVisibilityController).
    /// </summary>
    public enum BandVisibility
    {
        DisablePrintOnFirstPage,
        NoDuplicate
    }
}
