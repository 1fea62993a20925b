/*
 * Combinations of Name, Vorname and Anredename, stored as int; None = 0 is the default.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    public enum AnredenKombinationsTyp : int
    {
        None = 0,
        Name = 1,
        Vorname = 2,
        Name_Vorname = 3,
        Vorname_Name = 4,
        Anredename = 5
    }
}
