using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a payment method repository.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class PaymentMethodRepository : Repository<Zahlungsart>, IPaymentMethodRepository
    {
        #region Implementation of IPaymentMethodRepository

        /// <summary>
        /// Gets the default payment method.
        /// Returns the first payment method whose name contains "Bank", or the first payment method if there is none.
        /// </summary>
        /// <returns></returns>
        public Zahlungsart GetDefault()
        {
            // Prefers a payment method whose name contains "Bank"; if none matches it falls back
            // to any first one, and returns null only when none exist.
            Zahlungsart cash = null;
            // Contains is case-sensitive in LINQ to objects; whether the database query matches
            // case depends on its collation.
            cash = Query.Where(p => p.Bezeichnung.Contains("Bank")).FirstOrDefault();
            if (cash == null)
                cash = Query.FirstOrDefault();
            return cash;
        }


        #endregion
    }
}
