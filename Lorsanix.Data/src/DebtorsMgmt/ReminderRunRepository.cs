using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the business objects persisted in table <b>Mahnlauf</b> of database schema <b>DebtorsMgmt</b>.<br/>
    /// The class implements <see cref="IReminderRunRepository"/> that provides all standard CRUD operations for
    /// <see cref="Mahnlauf"/>s that are available via the <see cref="IRepository{Mahnlauf}"/> interface.
    /// </summary>
    /// <seealso cref="IReminderRunRepository"/>
    /// <seealso cref="Mahnlauf"/>
    [XpoSession("ClientConnection")]
    public class ReminderRunRepository : Repository<Mahnlauf>, IReminderRunRepository
    {
        #region Methods

        /// <summary>
        /// Save all underliey collections before saving the reminder run.
        /// </summary>
        /// <param name="businessObject">The <see cref="Mahnlauf"/>.</param>
        protected override void SaveObjectCore(Mahnlauf businessObject)
        {
            try
            { 
                if(businessObject == null)
                {
                    throw new ArgumentNullException(nameof(businessObject));
                }

                // Reminders, their items and the run are written in one transaction so a failure
                // leaves none of them partly saved.
                Session.BeginTransaction();

                // Save reminders and reminder items only if existing object
                if (!businessObject.IsNew())
                {
                    // Child collections are saved only for existing runs; for a new run only
                    // Session.Save on the run is issued here.
                    SaveChangedObjectsInCollection(businessObject.Mahnungen);
                    foreach (Mahnung reminder in businessObject.Mahnungen)
                    {
                        SaveChangedObjectsInCollection(reminder.Mahnpositionen);
                    }
                }
               
                Session.Save(businessObject);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rollback is also reached for the null-argument exception, thrown after the try
                // began but before any transaction was started.
                Session.RollbackTransaction();
                this.Log().Error(string.Format("Can't save reminder run '{0}'.", businessObject?.Id), ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes reminder run. Deletes all reminder items and reminders belonging to reminder run.
        /// </summary>
        /// <param name="businessObject">The <see cref="Mahnlauf"/> to delete.</param>
        protected override void DeleteObjectCore(Mahnlauf businessObject)
        {
            try
            {
                if (businessObject == null)
                {
                    throw new ArgumentNullException(nameof(businessObject));
                }

                Session.BeginTransaction();

                foreach (Mahnung mahnung in businessObject.Mahnungen)
                {
                    // Items are deleted before their reminders and reminders before the run,
                    // children first.
                    Session.Delete(mahnung.Mahnpositionen);
                }
                Session.Delete(businessObject.Mahnungen);
                Session.Delete(businessObject);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error(string.Format("Can't delete reminder run '{0}'.", businessObject?.Id), ex);
                throw;
            }
        }

        protected override void ReloadObjectCore(Mahnlauf businessObject)
        {
            // The caller's read behaviour is kept and restored in finally, so forcing reload does
            // not leak to other operations on this shared session.
            OptimisticLockingReadBehavior behavior = Session.OptimisticLockingReadBehavior;
            try
            {
                if (businessObject == null)
                {
                    throw new ArgumentNullException(nameof(businessObject));
                }

                // Rebind this object and its children objects
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                // The second argument also reloads the object's aggregated children.
                Session.Reload(businessObject, true);
                businessObject.Mahnungen.Reload();
                foreach (Mahnung reminder in businessObject.Mahnungen)
                {
                    reminder.Reload();
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                this.Log().Error(string.Format("Can't reload reminder run '{0}'.", businessObject?.Id), ex);
                // Only load failures are rethrown; any other exception is logged and swallowed,
                // leaving the object as far as it was reloaded.
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Can't reload reminder run '{0}'.", businessObject?.Id), ex);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = behavior;
            }
        }

        /// <summary>
        /// Sets the state of the current reminder run to 'finished'. Reminders and reminder items with
        /// Aktiv = false (user has de-selected this item for saving) will be deleted before setting the reminder
        /// run to 'finished'.
        /// </summary>
        /// <param name="reminderRun">The <see cref="Mahnlauf"/> to finish.</param>
        public void FinishReminderRun(Mahnlauf reminderRun)
        {
            try
            {
                if (reminderRun == null)
                {
                    throw new ArgumentNullException(nameof(reminderRun));
                }

                Session.BeginTransaction();

                // Delete reminders and reminder items with Aktiv = false
                List<object> deleteObjects = new List<object>();
                foreach (Mahnung reminder in reminderRun.Mahnungen)
                {
                    // ToList takes a snapshot so the filter is evaluated before anything is
                    // deleted.
                    foreach (Mahnposition item in reminder.Mahnpositionen.Where(x => !x.Aktiv).ToList())
                    {
                        deleteObjects.Add(item);
                    }
                    // A reminder is removed only when none of its items is active; a reminder
                    // without items is removed too, since All is true for an empty collection.
                    if (reminder.Mahnpositionen.All(x => !x.Aktiv))
                    {
                        deleteObjects.Add(reminder);

                    }
                }
                // Deletions happen before the totals are recalculated so the sums cover only
                // remaining items.
                Session.Delete(deleteObjects);

                // Recalculate total reminder amount
                foreach (Mahnung reminder in reminderRun.Mahnungen)
                {
                    // Total is the sum of the remaining items, e.g. items of 50.00 and 20.00 give
                    // 70.00; an empty collection gives 0.
                    reminder.TotalMahnbetrag = reminder.Mahnpositionen.Sum(x => x.Mahnbetrag);
                }

                // Setting status to finish
                reminderRun.Status = MahnlaufStatus.Definitiv;
                // The status and the recalculated totals are saved in the same transaction as the
                // deletions, so a run is only finished with its inactive items removed.
                SaveChangedObjectsInCollection(reminderRun.Mahnungen);
                Session.Save(reminderRun);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error(string.Format("Can't finish reminder run '{0}'.", reminderRun?.Id), ex);
                throw;
            }
        }
        #endregion
    }
}
