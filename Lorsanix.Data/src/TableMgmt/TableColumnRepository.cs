/*
 * Repository for table columns with only the inherited Repository behaviour on the client
 * connection.
 */
using Lorsanix.Business.Entities.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.TableMgmt
{
    [XpoSession("ClientConnection")]
    public class TableColumnRepository : Repository<TableColumn>, ITableColumnRepository
    {
    }
}
