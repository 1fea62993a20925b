/*
 * Identifies tables by fixed numbers with gaps: 1–3, 7, 9 and 12 match no member, while
 * ArtikelAuswahl1–5 take 13–17 and KundenAuswahl1–5 take 18–22.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    public enum TableDefinition
    {
        None = 0,
        Rechtsformen = 4,
        Funktionen = 5,
        Abteilungen = 6,
        Monate = 8,
        Lieferart = 10,
        Tour = 11,

        ArtikelAuswahl1 = 13,
        ArtikelAuswahl2 = 14,
        ArtikelAuswahl3 = 15,
        ArtikelAuswahl4 = 16,
        ArtikelAuswahl5 = 17,

        KundenAuswahl1 = 18,
        KundenAuswahl2 = 19,
        KundenAuswahl3 = 20,
        KundenAuswahl4 = 21,
        KundenAuswahl5 = 22,
    }
}
