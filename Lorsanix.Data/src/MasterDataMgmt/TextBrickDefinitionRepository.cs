/*
 * Saves and reloads text brick definitions together with their values (TextbausteinWerte). Save
 * runs in a session transaction: for a definition that is not new it saves the changed values
 * before the definition itself, and it rolls back and rethrows on error. Reload refreshes the
 * definition, its value collection and each value, and only logs errors.
 */
using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Identifies a repository for text brick definitions.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class TextBrickDefinitionRepository : Repository<TextbausteinDefinition>, ITextBrickDefinitionRepository
    {
        #region Overrides of Repository<TextBrickDefinition>

        /// <summary>
        /// Saves the specified business object.
        /// </summary>
        /// <param name="businessObject"></param>
        protected override void SaveObjectCore(TextbausteinDefinition businessObject)
        {
            try
            {
                Session.BeginTransaction();

                // A definition in the New state has no stored values to update, so only existing
                // definitions save changed collection items first.
                if (businessObject.State != BusinessEntityState.New)
                    SaveChangedObjectsInCollection(businessObject.TextbausteinWerte);

                Session.Save(businessObject);
                Session.CommitTransaction();

            }
            catch (Exception)
            {
                // Errors are rolled back and rethrown here without being logged.
                Session.RollbackTransaction();
                throw;
            }

        }

        /// <summary>
        /// Reloads the specified business object
        /// </summary>
        /// <param name="businessObject"></param>
        protected override void ReloadObjectCore(TextbausteinDefinition businessObject)
        {
            // A null definition is ignored rather than reported.
            if (businessObject == null)
                return;

            try
            {
                businessObject.Reload();
                businessObject.TextbausteinWerte.Reload();


                foreach (TextbausteinWert brickValue in businessObject.TextbausteinWerte)
                {
                    brickValue.Reload();
                }
            }
            catch (Exception ex)
            {
                // Reload errors are logged and swallowed, so callers continue with whatever state
                // the objects are left in.
                this.Log().Error($"Error while reloading TextBrickDefinition '{businessObject?.Id}'.", ex);
            }
        }

        #endregion
    }
}
