using System;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Properties;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO implementation of the <see cref="ICountryRepository"/> interface.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class CountryRepository : Repository<Land>, ICountryRepository
    {
        #region Overrides of Repository<Country>

        /// <summary>
        /// Deletes the specified business object.
        /// </summary>
        /// <param name="businessObject"></param>
        protected override void DeleteObjectCore(Land businessObject)
        {
            // The default country is the one with number 1 and can never be deleted.
            Land defaultCountry = this.GetDefaultCountry();

            // The cast to object makes this a plain Equals call; a null default country simply
            // fails the comparison.
            if (((object)businessObject).Equals(defaultCountry))
            {
                // The message names the protected country by number and name.
                throw new DataValidationException(string.Format(Messages.DeleteDefaultCountry,
                    $"{defaultCountry.Nr} {defaultCountry.Bezeichnung}"));
            }

            base.DeleteObjectCore(businessObject);
        }

        /// <summary>
        /// Copies the specified business entity.
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        protected override Land CopyObjectCore(Land businessObject)
        {
            Land country = base.CopyObjectCore(businessObject);
            // A copy gets the next free number so it does not clash with the source.
            country.Nr = GetNextCountryNumber();
            return country;
        }

        /// <summary>
        /// Creates a new country.
        /// </summary>
        /// <returns></returns>
        protected override Land CreateObjectCore()
        {
            Land country = base.CreateObjectCore();
            country.Nr = GetNextCountryNumber();
            return country;
        }
        #endregion

        #region ICountryRepository

        /// <summary>
        /// Gets the default country.
        /// </summary>
        /// <returns>The default country. If no default country can be found, <c>Null</c> will be returned.</returns>
        public Land GetDefaultCountry()
        {
            // The default is identified solely by number 1, so renumbering that country changes
            // which country is the default.
            return Find(Land.Fields.Nr == 1);
        }

        /// <summary>
        /// Gets the next country number.
        /// </summary>
        public long GetNextCountryNumber()
        {
            // Unlike company and payment condition numbers, this result is not raised to at least
            // 1.
            return this.GetNextNumber<long>(Land.Fields.Nr.PropertyName);
        }

        #endregion
    }
}
