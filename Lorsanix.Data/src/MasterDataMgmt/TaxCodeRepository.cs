using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Defines a XPO repository for tax codes.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class TaxCodeRepository : Repository<MwstCode>, ITaxCodeRepository
    {
        /// <summary>
        /// Gets the "TaxFree" code.
        /// </summary>
        /// <returns></returns>
        public MwstCode GetTaxCodeFree()
        {
            return Get(MwstCode.TaxCodeFreeId);
        }

        /// <summary>
        /// Gets the "Export" code.
        /// </summary>
        /// <returns></returns>
        public MwstCode GetTaxCodeExport()
        {
            return Get(MwstCode.TaxCodeExportId);
        }

        /// <summary>
        /// Gets the "exclusive" code.
        /// </summary>
        /// <returns></returns>
        public MwstCode GetTaxCodeExclusive()
        {
            return Get(MwstCode.TaxCodeExclusiveId);
        }

        /// <summary>
        /// Gets the "inclusive" code.
        /// </summary>
        /// <returns></returns>
        public MwstCode GetTaxCodeInclusive()
        {
            return Get(MwstCode.TaxCodeInclusiveId);
        }
    }
}
