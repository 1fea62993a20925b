namespace Lorsanix.Business.Entities.ProductMgmt
{
    /// <summary>
    /// Gibt an, wie die Transportkosten berechnet werden.
    /// </summary>
    public enum TransportkostenBerechnungsmethode
    {

        /// <summary>
        /// Die Transportkosten berechnen sich anhand eines prozentualen Aufschlags auf den Total der inkludierten Positionen (ohne Transport- & Verpackungskosten) inklusive aller Rabatte.
        /// </summary>
        ProzentsatzVomPositionsTotalInklRabatt,

        /// <summary>
        /// Die Transportkosten berechnen sich anhand eines prozentualen Aufschlags auf den Total der inkludierten Positionen (ohne Transport- & Verpackungskosten) ohne Rabatte.
        /// </summary>
        ProzentsatzVomPositionsTotalExklRabatt,

        /// <summary>
        /// Die Transportkosten berechnen sich anhand eines prozentualen Aufschlags auf den Einzelpreis des Artikels.
        /// </summary>
        ProzentsatzVomEinzelpreis,

        /// <summary>
        /// Die Transportkosten berechnen sich anhand eines Fixbetrags.
        /// </summary>
        FixBetrag,

        /// <summary>
        /// Die Transportkosten berechnen sich anhand eines Fixbetrages pro verrechnete Einheit.
        /// </summary>
        FixBetragProEinheit
    }
}
