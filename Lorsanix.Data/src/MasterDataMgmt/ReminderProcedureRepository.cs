/*
 * Handles reminder procedures together with their reminder levels (Mahnstufen) in one XPO session.
 * Delete and save each run in a session transaction: delete removes the levels and then the
 * procedure, and save first saves the changed levels of an existing procedure and then the
 * procedure; any error rolls back, is logged and is rethrown. Reload refreshes the procedure, its
 * level collection and each level, then restores the session's optimistic-locking read setting.
 * New procedures start with an endless last level and a 30-day reminder interval.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// defintes a reminder procedure
    /// </summary>
    [XpoSession("ClientConnection")]
    public class ReminderProcedureRepository : Repository<Mahnverfahren>, IReminderProcedureRepository
    {
        #region Overrides of Repository<Mahnverfahren>

        /// <summary>
        /// Deletes the specified business entity from the database
        /// </summary>
        /// <param name="businessObject">The business entity that will be deleted</param>
        protected override void DeleteObjectCore(Mahnverfahren businessObject)
        {
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                Session.BeginTransaction();

                // The default procedure is refused after the transaction has begun, so the
                // exception goes through the catch below, which rolls back, logs and rethrows it.
                if (businessObject.Id.Equals(Mahnverfahren.DefaultReminderProcedureId))
                {
                    throw new DataValidationException(string.Format("Das Mahnverfahren '{0}' darf nicht gelöscht werden.", businessObject.Name));
                }

                // The levels are deleted before the procedure that holds them, both within the
                // same transaction.
                Session.Delete(businessObject.Mahnstufen);
                Session.Delete(businessObject);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't delete reminder procedure '{businessObject?.Id}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Saves the specified business object
        /// </summary>
        /// <param name="businessObject"></param>
        protected override void SaveObjectCore(Mahnverfahren businessObject)
        {
            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                Session.BeginTransaction();

                // Only a procedure that is not new has stored levels whose changes need saving;
                // for a new one this step is skipped.
                if (!businessObject.IsNew())
                    SaveChangedObjectsInCollection(businessObject.Mahnstufen);

                Session.Save(businessObject);
                Session.CommitTransaction();
            }
            catch (Exception ex)
            {
                Session.RollbackTransaction();
                this.Log().Error($"Can't save reminder procedure '{businessObject?.Id}'.", ex);
                throw;
            }
        }

        /// <summary>
        /// Reloads the specified business object
        /// </summary>
        /// <param name="businessObject"></param>
        protected override void ReloadObjectCore(Mahnverfahren businessObject)
        {
            // Kept so the finally block can put the session's read behavior back, whatever happens
            // during the reload.
            OptimisticLockingReadBehavior currentBehavior = Session.OptimisticLockingReadBehavior;

            try
            {
                if (businessObject == null)
                    throw new ArgumentNullException(nameof(businessObject));

                // ReloadObject is in force only for this reload and the collection and level
                // reloads that follow.
                Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;
                Session.Reload(businessObject, true);
                businessObject.Mahnstufen.Reload();

                // Reloading the collection and then each level refreshes both which levels belong
                // to the procedure and the values of each level.
                foreach (Mahnstufe level in businessObject.Mahnstufen) { 
                    level.Reload();
                }
            }
            catch (CannotLoadObjectsException ex)
            {
                // A load failure is logged and passed on to the caller.
                this.Log().Error($"Can't reload reminder procedure '{businessObject?.Id}'.", ex);
                throw;
            }
            catch (Exception ex)
            {
                // Any other error, including the ArgumentNullException for a null procedure, is
                // only logged, so the call returns normally.
                this.Log().Error($"Can't reload reminder procedure '{businessObject?.Id}'.", ex);
            }
            finally
            {
                Session.OptimisticLockingReadBehavior = currentBehavior;
            }
        }

        /// <summary>
        /// Creates a new, empty busines object which is initialized with defaults
        /// </summary>
        /// <returns>A new and empty business object</returns>
        protected override Mahnverfahren CreateObjectCore()
        {
            Mahnverfahren reminderProcedure = base.CreateObjectCore();
            reminderProcedure.LetzteMahnstufeEndlos = true;
            reminderProcedure.MahnabstandTage = 30;
            return reminderProcedure;
        }

        #endregion
    }
}
