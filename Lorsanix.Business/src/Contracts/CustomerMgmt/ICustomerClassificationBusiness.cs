/*
 * Declares how customers, given by id, are linked to a classification element
 * (KundenKlassierungsElement): adding and removing exist in synchronous and asynchronous form, and
 * moving exists only in asynchronous form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace Lorsanix.Business.Contracts.CustomerMgmt
{
    /// <summary>
    /// Adds, moves and removes customer links of a classification element.
    /// </summary>
    public interface ICustomerClassificationBusiness
    {
        void AddCustomersToClassificationElement(IEnumerable<Guid> customerIds, KundenKlassierungsElement classificationElement);

        void RemoveCustomersFromClassificationElement(IEnumerable<Guid> customerIds, KundenKlassierungsElement classificationElement);

        /// <summary>
        /// The Task versions let the caller await the work instead of blocking while it runs.
        /// </summary>
        Task AddCustomersToClassificationElementAsync(IEnumerable<Guid> customerIds, KundenKlassierungsElement classificationElement);

        Task MoveCustomersToClassificationElementAsync(IEnumerable<Guid> customerIds, KundenKlassierungsElement classificationElement);

        Task RemoveCustomersFromClassificationElementAsync(IEnumerable<Guid> customerIds, KundenKlassierungsElement classificationElement);
    }
}
