/*
 * An enum of four sort orders: by Nr ascending or descending, or alphabetically by Bezeichnung
 * ascending or descending. The members take the values 0 to 3 in declaration order.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.Data.Filtering;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;

using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.Entities.CustomerMgmt
{
    public enum KundenKlassierungSortierung
    {
        NachNrAufsteigend,
        NachNrAbsteigen,
        AlphabetischNachBezeichnungAufsteigend,
        AlphabetischNachBezeichnungAbsteigend
    }
}
