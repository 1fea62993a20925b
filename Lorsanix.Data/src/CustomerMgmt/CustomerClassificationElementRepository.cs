/*
 * Deletes a customer classification element together with its whole subtree of child elements and
 * every link attached to any of them, all in one transaction. The tree is flattened into a list
 * first, then links and elements are deleted and the transaction is committed. Any failure is
 * rolled back, logged with the element's Id and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.CustomerMgmt
{
    /// <summary>
    /// Implements the repository for KundenKlassierungsElement.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CustomerClassificationElementRepository :
        Repository<KundenKlassierungsElement>, ICustomerClassificationElementRepository
    {
        #region Protected Methods

        protected override void DeleteObjectCore(KundenKlassierungsElement businessObject)
        {
            try
            {
                // The null check sits inside the try, so the ArgumentNullException also passes
                // through the catch and is logged before it is rethrown.
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                Session.BeginTransaction();

                var classificationElementsToDelete = new List<KundenKlassierungsElement>();
                // Post-order walk in which children are listed before their parent: for A with
                // child B, which has child C, the list becomes C, B, A. Recursion depth equals the
                // depth of the hierarchy.
                void createDeletionListFromHierarchy(KundenKlassierungsElement parent)
                {
                    foreach (var element in parent.Childs)
                    {
                        createDeletionListFromHierarchy(element);
                    }
                    classificationElementsToDelete.Add(parent);
                }
                createDeletionListFromHierarchy(businessObject);

                // Links of every element in the subtree are gathered, not only those of the
                // element passed in.
                var classificationLinksToDelete = classificationElementsToDelete
                    .SelectMany(x => x.Links).ToList();

                // Links point at their element through KlassierungsElement, so they are deleted
                // before the elements themselves.
                if (classificationLinksToDelete.Any())
                {
                    Session.Delete(classificationLinksToDelete);
                }

                Session.Delete(classificationElementsToDelete);

                Session.CommitTransaction();
            }
            catch (Exception e)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete customer classification element '{businessObject?.Id}'.", e);
                throw;
            }
        }

        #endregion Protected Methods
    }
}
