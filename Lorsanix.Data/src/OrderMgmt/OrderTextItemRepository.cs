/*
 * Repository for order text positions that takes all its behaviour from OrderBaseItemRepository
 * and is marked for the ClientConnection session.
 */
using System.Linq.Expressions;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
	[XpoSession("ClientConnection")]
	public class OrderTextItemRepository : OrderBaseItemRepository<Auftragtextposition>, IOrderTextItemRepository
	{
	}
}
