using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;


namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for company business objects.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CompanyRepository : Repository<Firma>, ICompanyRepository
    {
        #region Overrides of Repository<Company>

        /// <summary>
        /// Creates a new business object.
        /// </summary>
        /// <returns>A new business object.</returns>
        protected override Firma CreateObjectCore()
        {
            Firma companyObj = base.CreateObjectCore();

            // The helper repositories are resolved with this session so the default country and
            // language belong to the same session as the new company.
            ICountryRepository countryRepository = IoC.Resolve<ICountryRepository>(Session);
            ILanguageRepository langRepository = IoC.Resolve<ILanguageRepository>(Session);

            // A new company gets the next free number and the default country and language; either
            // default can be null if none exists.
            companyObj.Nr = this.GetNextCompanyNumber();
            companyObj.Land = countryRepository.GetDefaultCountry();
            companyObj.Sprache = langRepository.GetDefaultLanguage();

            return companyObj;
        }

        /// <summary>
        /// Copies the specified business entity.
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        protected override Firma CopyObjectCore(Firma businessObject)
        {
            Firma companyObject = base.CopyObjectCore(businessObject);
            // A copy gets its own company number, and its offer, order and invoice counters start
            // again at 0 instead of continuing the source's.
            companyObject.Nr = GetNextCompanyNumber();
            companyObject.NaechsteAuftragsNr = companyObject.NaechsteOffertenNr = companyObject.NaechsteRechnungsNr = 0;
            // The user fields get a fresh object sharing the copy's Id, then the source's values
            // are copied into it, so the two companies do not share one user-field record.
            companyObject.Userfields = new FirmaUserfields(Session) { Id = companyObject.Id };
            CopyMemberValues(businessObject.Userfields, companyObject.Userfields);

            return companyObject;
        }


        /// <summary>
        /// Reloads the specified business entity.
        /// </summary>
        /// <param name="company"></param>
        protected override void ReloadObjectCore(Firma company)
        {
            if (company == null)
                return;

            Session.Reload(company, true);
            // The user fields are a separate object and need their own reload.
            Session.Reload(company.Userfields); 
        }

        #endregion

        /// <summary>
        /// Gets the next company number.
        /// </summary>
        /// <returns></returns>
        public long GetNextCompanyNumber()
        {
            long next = GetNextNumber<long>(Firma.Fields.Nr.PropertyName);
            // Company numbers start at 1; a result of 0 is raised to 1.
            if (next == 0)
                next += 1;
            return next;
        }
    }
}
