using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Provides data access to the business objects persisted in table <b>Codetabellenwert</b> of database schema <b>MasterDataMgmt</b>.<br/>
    /// The class implements <see cref="ILookupTableValueRepository"/> that provides all standard CRUD operations for
    /// <see cref="LookupTableValue"/>s that are available via the <see cref="IRepository{LookupTableValue}"/> interface.
    /// </summary>
    /// <seealso cref="ILookupTableValueRepository"/>
    /// <seealso cref="LookupTableValue"/>
    [XpoSession("ClientConnection")]
    public class LookupTableValueRepository : Repository<LookupTableValue>, ILookupTableValueRepository
    {
        #region Methods

        /// <summary>
        /// The number of the copied object gets the next available number in the <see cref="LookupTable"/>.
        /// </summary>
        protected override LookupTableValue CopyObjectCore(LookupTableValue businessObject)
        {
            LookupTableValue newLookupTableValue = base.CopyObjectCore(businessObject);
            // With no entries in the table the copy keeps whatever Nr the base copy gave it.
            if (businessObject.Codetabelle.TableEntries.Any())
            {
                // The copy takes the highest number plus one, e.g. entries 3, 7 and 12 give 13.
                long maximumValue = businessObject.Codetabelle.TableEntries.Max(x => x.Nr);
                // At long.MaxValue adding one would overflow, so the number wraps to 1 instead; 1
                // may already be taken.
                if (maximumValue < long.MaxValue)
                {
                    newLookupTableValue.Nr = maximumValue + 1;
                }
                else
                {
                    newLookupTableValue.Nr = 1;
                }
            }
            return newLookupTableValue;
        }

        #endregion
    }
}
