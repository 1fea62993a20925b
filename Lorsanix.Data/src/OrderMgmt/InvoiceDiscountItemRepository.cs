/*
 * Deletes an invoice discount position in an explicit session transaction and then updates and
 * saves its invoice. On failure it rolls back, logs the error, reloads the invoice and rethrows.
 */
using System;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Data.OrderMgmt
{
	[XpoSession("ClientConnection")]
	public class InvoiceDiscountItemRepository : Repository<RechnungRabattposition>, IInvoiceDiscountItemRepository
	{
		protected override void DeleteObjectCore(RechnungRabattposition discountPosition)
		{
			if (discountPosition == null)
				return;

			var invoice = discountPosition.Rechnung;
			if (invoice == null)
				return;

			InvoiceRepository repo = null;
			repo = IoC.Resolve<InvoiceRepository>(Session);

			invoice.CleanUpFromTemporaryFinanceInfo();

			try
			{
				Session.ExplicitBeginTransaction();
				Session.Delete(discountPosition);
				// The invoice is updated only after the position is deleted, and it is saved in
				// the same transaction.
				invoice.Update();
				Session.Save(invoice);
				Session.ExplicitCommitTransaction();
			}
			catch (Exception ex)
			{
				Session.ExplicitRollbackTransaction();
				this.Log().Error(string.Format("Can't delete invoice discout position '{0}'.", discountPosition?.Id), ex);
				// Reloading discards the invoice's in-memory changes so that it matches the
				// rolled-back database state.
				repo.Reload(invoice);
				throw;
			}
		}
	}
}
