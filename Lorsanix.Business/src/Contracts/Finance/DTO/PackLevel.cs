namespace Lorsanix.Business.Contracts.Finance.DTO
{
    /// <summary>
    /// Period over which invoice entries are packed into one booking.
    /// </summary>
    public enum PackLevel
    {
        None,
        Daily,
        Monthly,
        Quarter,
        SemiAnnually,
        Annually,
    }
}
