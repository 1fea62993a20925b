/*
 * Declares MahnlaufStatus and DocumentType. Unbekannt is -1, so Rechnung is 0, Mahnung 1 and
 * Sammelmahnung 2.
 */
namespace Lorsanix.Business.Entities.DebtorsMgmt
{
    public enum MahnlaufStatus
    {
        Provisorisch,
        Definitiv
    }

    public enum DocumentType
    {
        Unbekannt = -1,
        Rechnung,
        Mahnung,
        Sammelmahnung
    }
}
