/*
 * Stores payment conditions through the XPO repository base and gives each created or copied
 * condition a number from GetNextPaymentConditionNr. That method takes the value from the base
 * GetNextNumber for the Nr property and raises anything below one to one.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for payment conditions.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class PaymentConditionRepository : Repository<Zahlungskondition>, IPaymentConditionRepository
    {
        #region Overrides of Repository<PaymentCondition>

        /// <summary>
        /// Copies the specified business entity.
        /// </summary>
        /// <param name="businessObject"></param>
        /// <returns></returns>
        protected override Zahlungskondition CopyObjectCore(Zahlungskondition businessObject)
        {
            Zahlungskondition paymentCondition = base.CopyObjectCore(businessObject);
            // Overwrites the copied Nr with a fresh one, so the copy does not carry the source's
            // number.
            paymentCondition.Nr = this.GetNextPaymentConditionNr();
            return paymentCondition;
        }

        protected override Zahlungskondition CreateObjectCore()
        {
            Zahlungskondition paymentCondition = base.CreateObjectCore();
            paymentCondition.Nr = this.GetNextPaymentConditionNr();
            return paymentCondition;
        }

        #endregion


        #region IPaymentConditionRepository

        /// <summary>
        /// Gets the next payment condition number.
        /// </summary>
        /// <returns></returns>
        public long GetNextPaymentConditionNr()
        {
            var number = GetNextNumber<long>(Zahlungskondition.Fields.Nr.PropertyName);
            // A result of zero or below, for example 0 from the base helper, becomes 1, so
            // numbering starts at 1.
            if (number <= 0) number = 1;
            return number;
        }

        #endregion
    }
}
