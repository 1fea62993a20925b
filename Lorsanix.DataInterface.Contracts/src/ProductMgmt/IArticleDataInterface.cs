/*
 * Contract for writing a ProductMgmtDTO into a DevExpress XPO Session while reporting progress
 * through the given view service.
 */
using Lorsanix.DataInterface.Contracts.ProductMgmt.DTO;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;

namespace Lorsanix.DataInterface.Contracts.ProductMgmt
{
    public interface IArticleDataInterface
    {

        void Save(ProductMgmtDTO productMgmtDTO, Session session, IProgressViewService progressView);

    }
}
