/*
 * Contract for writing a CustomerMgmtDTO into a DevExpress XPO Session while reporting progress
 * through the given view service.
 */
using Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO;
using Lorsanix.Framework.Services;
using DevExpress.Xpo;

namespace Lorsanix.DataInterface.Contracts.CustomerMgmt
{
    public interface ICustomerDataInterface
    {

        void Save(CustomerMgmtDTO customerMgmtDTO, Session session, IProgressViewService progressView);

    }
}
