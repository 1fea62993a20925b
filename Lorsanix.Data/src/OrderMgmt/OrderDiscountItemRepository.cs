/*
 * Deletes an order discount position and, in one explicit transaction, updates the order's VAT
 * summary and totals before saving the order. On failure it rolls back, logs the error, reloads
 * the order and rethrows.
 */
using System;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
	[XpoSession("ClientConnection")]
	public class OrderDiscountItemRepository : Repository<AuftragRabattposition>, IOrderDiscountItemRepository
	{
		protected override void DeleteObjectCore(AuftragRabattposition discountPosition)
		{
			if (discountPosition == null)
				return;

			var order = discountPosition.Auftrag;
			if (order == null)
				return;

			// The separate OrderRepository is synced with this repository before it updates the
			// order's VAT summary or reloads the order.
			var repo = new OrderRepository();
			repo.SyncSession(this);

			try
			{
				Session.ExplicitBeginTransaction();
				Session.Delete(discountPosition);
				// The VAT summary is updated after the delete and before the totals are updated.
				repo.UpdateMwstSummary(order);
				order.UpdateTotals();
				Session.Save(order);
				Session.ExplicitCommitTransaction();
			}
			catch (Exception ex)
			{
				Session.ExplicitRollbackTransaction();
				this.Log().Error(string.Format("Can't delete order discount position {0}.", discountPosition?.Id), ex);
				repo.Reload(order);
				throw;
			}
		}
	}
}
