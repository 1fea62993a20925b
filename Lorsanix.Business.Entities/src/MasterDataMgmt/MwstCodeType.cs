/*
 * Values start at 1, so an uninitialised field (0) matches no member.
 */
namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    public enum MwstCodeType  //Type der Steuern
    {
        exklusiv=1,
        inklusiv=2,
        export = 3,
        frei = 4
    }
}
