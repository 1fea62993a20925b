/*
 * Manages customer classifications, each holding a tree of classification elements plus links that
 * assign customers to elements. Creation assigns the next Nr and default settings. Deletion
 * removes the classification's links, every element tree and the classification itself in one
 * transaction. Copying builds a new classification through the nested cloner and gives it a fresh
 * Nr. Reloading refreshes the classification, each element and each link under a temporarily
 * changed optimistic-locking read behavior. Saving a classification whose Standard flag was
 * switched on clears that flag on every other classification after the commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.CustomerMgmt
{
    /// <summary>
    /// Implements the repository for KundenKlassierung.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CustomerClassificationRepository :
        Repository<KundenKlassierung>, ICustomerClassificationRepository
    {
        #region Nested Classes

        /// <summary>
        /// Builds a deep copy of a classification. Clone sets the classification field first, and
        /// CopyStructure and CopyElement then read that field to attach every copied element and
        /// link to the new classification.
        /// </summary>
        private class KundenKlassierungCloner
        {
            #region Private Fields

            private KundenKlassierung classification;

            #endregion Private Fields

            #region Public Methods

            public KundenKlassierung Clone(KundenKlassierung businessObject)
            {
                // The copy lives in the source's session and always starts with Standard false.
                // Its Bezeichnung gets a fixed prefix, and its Nr is left for CopyObjectCore to
                // assign.
                classification = new KundenKlassierung(businessObject.Session)
                {
                    Bezeichnung = "Kopie von " + businessObject.Bezeichnung,
                    Mehrfachzuordnung = businessObject.Mehrfachzuordnung,
                    Sortierung = businessObject.Sortierung,
                    Standard = false,
                    ZuordnungNurUntersteStufe = businessObject.ZuordnungNurUntersteStufe
                };

                // Only root elements start a walk, because children are reached through their
                // parent's Childs; starting from every element would copy each child more than
                // once.
                foreach (var element in businessObject.Elemente.Where(x => x.Parent == null))
                {
                    CopyStructure(element, null);
                }

                return classification;
            }

            #endregion Public Methods

            #region Private Methods

            /// <summary>
            /// Depth-first copy of one element and its subtree. For root R with children X and Y,
            /// R' is added with Parent null, then X' and Y' are added with Parent R' and placed in
            /// R'.Childs.
            /// </summary>
            private void CopyStructure(KundenKlassierungsElement element, KundenKlassierungsElement parentElement)
            {
                var copiedElement = CopyElement(element);

                classification.Elemente.Add(copiedElement);
                copiedElement.Klassierung = classification;
                copiedElement.Parent = parentElement;

                // Root copies have no parent whose Childs they could join.
                if (parentElement != null)
                    parentElement.Childs.Add(copiedElement);
                foreach (var child in element.Childs)
                {
                    CopyStructure(child, copiedElement);
                }
            }

            private KundenKlassierungsElement CopyElement(KundenKlassierungsElement element)
            {
                // Only Bezeichnung and Nr are carried over in the initializer.
                var copiedElement = new KundenKlassierungsElement(classification.Session)
                {
                    Bezeichnung = element.Bezeichnung,
                    Nr = element.Nr
                };

                // Each of the source element's customer links is duplicated, so the same customers
                // end up assigned to the copied element within the new classification.
                foreach (var link in element.Links)
                {
                    copiedElement.Links.Add(new KundenKlassierungsLink(classification.Session)
                    {
                        Klassierung = classification,
                        KlassierungsElement = copiedElement,
                        Kunde = link.Kunde
                    });
                }

                return copiedElement;
            }

            #endregion Private Methods
        }

        #endregion Nested Classes

        #region Protected Methods

        protected override KundenKlassierung CreateObjectCore()
        {
            var businessObject = base.CreateObjectCore();

            // Nr comes from the base class's GetNextNumber for the Nr property; sorting defaults
            // to ascending by Nr.
            businessObject.Nr = GetNextNumber<int>(KundenKlassierung.Fields.Nr.PropertyName);
            businessObject.Mehrfachzuordnung = false;
            businessObject.Sortierung = KundenKlassierungSortierung.NachNrAufsteigend;

            return businessObject;
        }

        protected override void DeleteObjectCore(KundenKlassierung businessObject)
        {
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                Session.BeginTransaction();

                var classificationElementsToDelete = new List<KundenKlassierungsElement>();
                void createDeletionListFromHierarchy(KundenKlassierungsElement parent)
                {
                    foreach (var element in parent.Childs)
                    {
                        createDeletionListFromHierarchy(element);
                    }
                    classificationElementsToDelete.Add(parent);
                }
                // Each root starts its own post-order walk, so within every tree children are
                // listed before their parents.
                businessObject.Elemente.Where(x => x.Parent == null).ToList().ForEach(x => createDeletionListFromHierarchy(x));

                // Deletion order is the classification's links, then its elements with children
                // first, then the classification itself, all inside the one transaction.
                if (businessObject.Links.Any())
                {
                    Session.Delete(businessObject.Links);
                }

                Session.Delete(classificationElementsToDelete);

                Session.Delete(businessObject);

                Session.CommitTransaction();
            }
            catch (Exception e)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete customer classification {businessObject?.Id}", e);
                throw;
            }
        }

        protected override void ReloadObjectCore(KundenKlassierung businessObject)
        {
            // The previous read behavior is restored in finally, so the change only lasts for this
            // reload, even when an exception occurs.
            var oldOptimisticLockingReadBehavior = Session.OptimisticLockingReadBehavior;
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                // With ReloadObject, objects that are loaded again take their values from the
                // database during this reload.
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                Session.Reload(businessObject, doPurgeInTransactionCache: true);

                // Each collection is reloaded first so that added or removed items are picked up;
                // each item is then reloaded to refresh its own values.
                businessObject.Elemente.Reload();
                foreach (var es in businessObject.Elemente)
                {
                    es.Reload();
                }
                businessObject.Links.Reload();
                foreach (var ls in businessObject.Links)
                {
                    ls.Reload();
                }
            }
            catch (CannotLoadObjectsException e)
            {
                // Only CannotLoadObjectsException propagates to the caller.
                string message = $"Error while reloading customer classification '{businessObject?.Id}'.";
                this.Log().Error(message, e);
                throw;
            }
            catch (Exception e)
            {
                // Any other exception is logged, and the method then returns normally.
                this.Log().Error($"Error while reloading customer classification '{businessObject?.Id}'.", e);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = oldOptimisticLockingReadBehavior;
            }
        }

        protected override KundenKlassierung CopyObjectCore(KundenKlassierung businessObject)
        {
            KundenKlassierung newBusinessObject = null;
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                // Cloning, number assignment and saving share one transaction; on failure it is
                // rolled back, logged and rethrown.
                Session.BeginTransaction();
                var classificationCloner = new KundenKlassierungCloner();
                newBusinessObject = classificationCloner.Clone(businessObject);

                // The number is assigned after cloning, because the cloner does not set Nr.
                newBusinessObject.Nr = GetNextNumber<int>(KundenKlassierung.Fields.Nr.PropertyName);

                Session.Save(newBusinessObject);
                Session.CommitTransaction();
            }
            catch (Exception e)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Error while copy customer classification '{businessObject?.Id}'.", e);
                throw;
            }

            return newBusinessObject;
        }

        protected override void SaveObjectCore(KundenKlassierung businessObject)
        {
            // The object's own session is used when it has one, with the repository's Session as
            // the fallback.
            var session = businessObject.Session ?? Session;
            try
            {
                session.BeginTransaction();
                session.Save(businessObject);
                // The flag is true only when Standard is among the changed properties and its
                // value is now true. Saving B with Standard switched on gives true, while
                // switching it off gives false.
                var toggleStandardValue = (businessObject.ChangedProperties.ContainsKey(KundenKlassierung.Fields.Standard.PropertyName)
                   && businessObject.Standard);
                session.CommitTransaction();
                if (toggleStandardValue)
                {
                    // After the commit, UpdateValue sets Standard to false on every classification
                    // whose Id differs from this one, so only one stays standard. For example, if
                    // A was standard and B has just been made standard, A is cleared.
                    session.UpdateValue(ClassInfo, KundenKlassierung.Fields.Standard, KundenKlassierung.Fields.Id != businessObject.Id, false);
                }
            }
            catch
            {
                // A failure inside UpdateValue happens after the commit, when no transaction is
                // open any more.
                if (session.InTransaction)
                {
                    session.RollbackTransaction();
                }
                Reload(businessObject);
                businessObject.RedoChanges();
                throw;
            }
        }

        #endregion Protected Methods
    }
}
