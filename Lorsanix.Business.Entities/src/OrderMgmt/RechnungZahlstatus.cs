namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Zahlstatus der Rechnung.
    ///
    /// Kriterien: 
    /// - Total Zahlungseingänge = 0     // setze Status auf nicht bezahlt
    /// - Total Zahlungseingänge < X     // setze Status auf teilweise bezahlt
    /// - Total Zahlungseingänge = X     // setze Status auf voll bezahlt 
    /// </summary>
    public enum RechnungZahlstatus
    {
        /// <summary>
        /// Derived from received payments against the invoice total: zero, less than or equal to
        /// it.
        /// </summary>
        NichtBezahlt = 0,
        TeilweiseBezahlt = 1,
        VollstaendigBezahlt = 2,       
    }
}
