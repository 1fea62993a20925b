using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;


namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO implementation of the <see cref="ISalutationRepository"/> interface.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class SalutationRepository : Repository<Anrede>, ISalutationRepository
    {
        #region Overrides of Repository<Salutation>

        /// <summary>
        /// Creates a new business object.
        /// </summary>
        /// <returns>A new business object.</returns>
        protected override Anrede CreateObjectCore()
        {
            Anrede salutation = base.CreateObjectCore();
            // New and copied salutations both get the next number so numbers stay distinct.
            salutation.Nr = GetNextNumber();
            return salutation;
        }

        /// <summary>
        /// Copies the specified business object.
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        protected override Anrede CopyObjectCore(Anrede businessObject)
        {
            Anrede salutation = base.CopyObjectCore(businessObject);
            salutation.Nr = GetNextNumber();
            return salutation;
        }

        #endregion

        #region Implementation of ISalutationRepository

        /// <summary>
        /// Gets the next salutation nr.
        /// </summary>
        /// <returns></returns>
        public long GetNextNumber()
        {
            // Delegates to the base helper for the Nr field; the result is returned unchanged,
            // with no minimum of 1 applied.
            return GetNextNumber<long>(Anrede.Fields.Nr.PropertyName);
        }

        #endregion
    }
}
