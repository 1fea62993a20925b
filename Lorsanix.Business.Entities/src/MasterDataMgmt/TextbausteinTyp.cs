namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    public enum TextbausteinTyp
    {
        /// <summary>
        /// Later members follow implicitly as 1 and 2, so inserting one shifts them.
        /// </summary>
        Einzeilig = 0,
        Mehrzeilig,
        MehrzeiligRtf,
        /// <summary>
        /// Lines of values, each checked on its own (TextbausteinWert validation).
        /// </summary>
        Gruppe
    }
}
