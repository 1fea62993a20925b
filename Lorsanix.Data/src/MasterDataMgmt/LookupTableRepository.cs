using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Provides data access to the business objects persisted in table <b>Codetabelle</b> of database schema <b>MasterDataMgmt</b>.<br/>
    /// The class implements <see cref="ILookupTableRepository"/> that provides all standard CRUD operations for
    /// <see cref="LookupTable"/>s that are available via the <see cref="IRepository{LookupTable}"/> interface.
    /// </summary>
    /// <seealso cref="ILookupTableRepository"/>
    /// <seealso cref="LookupTable"/>
    [XpoSession("ClientConnection")]
    public class LookupTableRepository : Repository<LookupTable>, ILookupTableRepository
    {
        #region Methods

        /// <summary>
        /// The number of the copied object is set to zero.
        /// </summary>
        protected override LookupTable CopyObjectCore(LookupTable businessObject)
        {
            LookupTable newLookupTable = base.CopyObjectCore(businessObject);
            // Zero leaves the copy without the source's number; the number has to be assigned
            // before the copy is usable.
            newLookupTable.Nr = 0;
            return newLookupTable;
        }

        #endregion
    }
}
