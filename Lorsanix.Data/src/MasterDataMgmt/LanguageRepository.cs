using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data;
using Lorsanix.Data.Properties;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Provides data access to the business objects persisted in table <b>Sprache</b> of database schema <b>MasterDataMgmt</b>.<br/>
    /// The class implements <see cref="ILanguageRepository"/> that provides all standard CRUD operations for
    /// <see cref="Sprache"/>s that are available via the <see cref="IRepository{Sprache}"/> interface.
    /// </summary>
    /// <seealso cref="ILanguageRepository"/>
    /// <seealso cref="Sprache"/>
    [XpoSession("ClientConnection")]
    public class LanguageRepository : Repository<Sprache>, ILanguageRepository
    {
        #region Methods

        /// <summary>
        /// The default language (Nr = 1) can not be deleted.
        /// </summary>
        protected override void DeleteObjectCore(Sprache businessObject)
        {
            // Deletion is refused only for the object equal to the Nr = 1 language; if no such
            // language exists, defaultLanguage is null and Equals returns false, so the delete
            // proceeds.
            Sprache defaultLanguage = GetDefaultLanguage();
            if (businessObject.Equals(defaultLanguage))
            {
                // The message shows number and designation of the default language, e.g. "1
                // Deutsch" is inserted into the resource text.
                throw new DataValidationException(String.Format(Messages.DeleteDefaultLanguage, String.Format("{0} {1}", defaultLanguage.Nr, defaultLanguage.Bezeichnung)));
            }
            base.DeleteObjectCore(businessObject);
        }

        /// <summary>
        /// Language number is generated.
        /// </summary>
        protected override Sprache CreateObjectCore()
        {
            Sprache newLanguage = base.CreateObjectCore();
            // A created language never keeps the default number; each gets the next free number
            // from the repository.
            newLanguage.Nr = GetNextLanguageNr();
            return newLanguage;
        }

        /// <summary>
        /// Language number is generated.
        /// </summary>
        protected override Sprache CopyObjectCore(Sprache businessObject)
        {
            Sprache newLanguage = base.CopyObjectCore(businessObject);
            // The copy gets a fresh number so it cannot collide with the source's Nr, which would
            // break lookups such as the Nr = 1 default.
            newLanguage.Nr = GetNextLanguageNr();
            return newLanguage;
        }

        /// <summary>
        /// Retrieves the language with number 1. Return <b>null</b> if no such an object exists.
        /// </summary>
        public Sprache GetDefaultLanguage()
        {
            Sprache defaultLanguage = null;
            try
            {
                // The default language is identified only by Nr = 1, not by a flag.
                CriteriaOperator criteria = Sprache.Fields.Nr == 1;
                defaultLanguage = base.Find(criteria);
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get default language number 1.", ex);
                // Errors are logged and rethrown, so callers see the failure instead of a null
                // that would mean "no default language".
                throw;
            }
            return defaultLanguage;
        }

        /// <summary>
        /// Returns the next language number.
        /// </summary>
        public long GetNextLanguageNr()
        {
            // The next number is derived from the stored Nr values of this table.
            return base.GetNextNumber<long>(Sprache.Fields.Nr.PropertyName);
        }

        #endregion
    }
}
