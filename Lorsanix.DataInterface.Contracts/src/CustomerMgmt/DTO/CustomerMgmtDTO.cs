/*
 * Bundles the customers and contacts that an import returns and a Save call receives.
 */
using System.Collections.Generic;

namespace Lorsanix.DataInterface.Contracts.CustomerMgmt.DTO
{
    public class CustomerMgmtDTO
    {

        public IEnumerable<CustomerDTO> Customers { get; set; }
        public IEnumerable<ContactpersonDTO> Contacts { get; set; }

    }
}
