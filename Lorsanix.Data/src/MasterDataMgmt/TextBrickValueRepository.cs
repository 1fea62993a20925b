using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Identifies a repository for text brick values.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class TextBrickValueRepository : Repository<TextbausteinWert>, ITextBrickValueRepository
    {
    }
}
