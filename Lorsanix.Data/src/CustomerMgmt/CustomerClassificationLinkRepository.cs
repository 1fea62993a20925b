using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.CustomerMgmt
{
    /// <summary>
    /// Implements the repository for KundenKlassierungsLink.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CustomerClassificationLinkRepository :
        Repository<KundenKlassierungsLink>, ICustomerClassificationLinkRepository
    {
    }
}
