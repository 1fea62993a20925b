/*
 * Edits the links between customers and a classification element, using an XPO Session that the
 * caller supplies. Each public method, sync or async, returns early for a null or empty id list,
 * then requires Session to be set. It opens a transaction, runs the matching Impl method and
 * commits, and on any exception it rolls back and rethrows. The Impl methods differ in how they
 * treat existing links. Add skips customers already linked to the element. Move deletes those
 * customers' links anywhere in the parent classification before linking them anew. Remove deletes
 * only links to this element. CreateSession and SyncSession throw NotSupportedException, so the
 * object works only with a session assigned from outside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Framework;
using DevExpress.Xpo;
using xpoF = Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.CustomerMgmt
{
    public class CustomerClassificationBusiness : ICustomerClassificationBusiness, xpoF.IXpoSessionProvider
    {
        /// <summary>
        /// Move customers to target classification element (to main or sub classification element).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        private void MoveCustomersToClassificationElementImpl(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            // Searches the links of the whole parent classification, not only this element, so a
            // customer's link to a sibling element is removed as well.
            var linksToCustomers = classificationElement.Klassierung.Links
                .Where(l => customerIds.Any(x => x.Equals(l.Kunde.Id))).ToList();
            // Deleting comes before creating, so a customer already linked to this element gets a
            // fresh link instead of keeping the old one.
            Session.Delete(linksToCustomers);
            // One link is created per entry, with no de-duplication. A customer id given twice
            // therefore yields two new links.
            var newLinksToCustomers = customerIds.Select(
                customerId => new KundenKlassierungsLink(Session)
                {
                    Klassierung = classificationElement.Klassierung,
                    KlassierungsElement = classificationElement,
                    Kunde = Session.GetObjectByKey<Kunde>(customerId),
                })
                .ToList();
            if (newLinksToCustomers.Any())
            {
                // Adding the links to the element's collection before saving keeps the in-memory
                // object graph in step with what gets saved.
                classificationElement.Links.AddRange(newLinksToCustomers);
                Session.Save(newLinksToCustomers);
            }
        }

        /// <summary>
        /// Add the given customers to target classification element (to main or sub classification element).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        private void AddCustomersToClassificationElementImpl(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            // Except also removes duplicates from customerIds. For example, existing {A} and
            // requested {A, B, B} produce a single new link, for B.
            var existingCustomerIds = classificationElement.Links.Select(x => x.Kunde.Id).ToList();
            var newLinksToCustomers = customerIds.Except(existingCustomerIds).Select(
                customerId => new KundenKlassierungsLink(Session)
                {
                    Klassierung = classificationElement.Klassierung,
                    KlassierungsElement = classificationElement,
                    Kunde = Session.GetObjectByKey<Kunde>(customerId),
                })
                .ToList();
            if (newLinksToCustomers.Any())
            {
                classificationElement.Links.AddRange(newLinksToCustomers);
                Session.Save(newLinksToCustomers);
            }

            // When Mehrfachzuordnung is false, a customer may sit in only one element of the
            // classification. The same customers' links to other elements are deleted, and the Id
            // check spares the links just created here.
            if (!classificationElement.Klassierung.Mehrfachzuordnung)
            {
                var linksToRemove = classificationElement.Klassierung.Links
                      .Where(l => l.KlassierungsElement.Id != classificationElement.Id &&
                                  customerIds.Any(x => x.Equals(l.Kunde.Id))).ToList();
                Session.Delete(linksToRemove);
            }
        }


        /// <summary>
        /// Remove customers from target classification element (not from the main classification).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        private void RemoveCustomersFromClassificationElementImpl(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            // Only this element's Links are searched, so the customers' links to other elements of
            // the classification stay untouched.
            var linksToCustomers = classificationElement.Links
               .Where(x => customerIds.Contains(x.Kunde.Id)).ToList();
            Session.Delete(linksToCustomers);
        }

        /// <summary>
        ///  <seealso cref="Lorsanix.Framework.Xpo.IXpoSessionProvider"/>
        /// </summary>
        public Session CreateSession() => throw new NotSupportedException();

        /// <summary>
        ///  <seealso cref="Lorsanix.Framework.Xpo.IXpoSessionProvider"/>
        /// </summary>
        /// <param name="sessionProvider"></param>
        public xpoF.IXpoSessionProvider SyncSession(xpoF.IXpoSessionProvider sessionProvider) => throw new NotSupportedException();

        /// <summary>
        ///  <seealso cref="Lorsanix.Framework.Xpo.IXpoSessionProvider"/>
        /// </summary>
        public Session Session { get; set; }

        #region ICustomerClassificationBusiness Members

        /// <summary>
        /// Add the given customers to target classification element (to main or sub classification element).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public void AddCustomersToClassificationElement(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            // A null or empty list returns before the Session check, so this call succeeds even
            // when Session is unset.
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                // The transaction is opened first so that the deletes and new links are committed
                // or rolled back together.
                Session.BeginTransaction();
                AddCustomersToClassificationElementImpl(customerIds, classificationElement);
                Session.CommitTransaction();
            }
            catch
            {
                // Undoes the deletes and new links made so far. The original exception is then
                // rethrown unchanged.
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Remove all exsisting links to the given customers and add links to it.
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public void MoveCustomersToClassificationElement(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            // Same guard order as the add method: an empty input never reaches the Session check.
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                Session.BeginTransaction();
                MoveCustomersToClassificationElementImpl(customerIds, classificationElement);
                Session.CommitTransaction();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Remove customers from target classification element (not from the main classification).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public void RemoveCustomersFromClassificationElement(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                Session.BeginTransaction();
                RemoveCustomersFromClassificationElementImpl(customerIds, classificationElement);
                Session.CommitTransaction();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Add the given customers to target classification element (to main or sub classification element).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public async Task AddCustomersToClassificationElementAsync(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                Session.BeginTransaction();
                AddCustomersToClassificationElementImpl(customerIds, classificationElement);
                // Only the commit is awaited; the link changes above run synchronously before it.
                await Session.CommitTransacionTaskAsync();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Remove all exsisting links to the given customers and add links to it.
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public async Task MoveCustomersToClassificationElementAsync(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                Session.BeginTransaction();
                MoveCustomersToClassificationElementImpl(customerIds, classificationElement);
                // A failure while committing also lands in the catch and rolls back the
                // transaction.
                await Session.CommitTransacionTaskAsync();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Remove customers from target classification element (not from the main classification).
        /// </summary>
        /// <param name="customerIds"></param>
        /// <param name="classificationElement"></param>
        public async Task RemoveCustomersFromClassificationElementAsync(
            IEnumerable<Guid> customerIds,
            KundenKlassierungsElement classificationElement)
        {
            if (customerIds == null || !customerIds.Any()) return;
            if (Session == null)
                throw new InvalidOperationException($"The property 'Session' is not initialized.");
            try
            {
                Session.BeginTransaction();
                RemoveCustomersFromClassificationElementImpl(customerIds, classificationElement);
                // Same pattern as the other async methods: synchronous deletes, then an awaited
                // commit.
                await Session.CommitTransacionTaskAsync();
            }
            catch
            {
                Session.RollbackTransaction();
                throw;
            }
        }

        #endregion
    }
}
