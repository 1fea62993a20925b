namespace Lorsanix.Business.Contracts.Finance.DTO
{
    /// <summary>
    /// How VAT goes into the exported bookings: as on the invoice, or not at all (gross amounts).
    /// </summary>
    public enum MwstMethode
    {
        WieRechnung,
        Ohne,
    }
}
