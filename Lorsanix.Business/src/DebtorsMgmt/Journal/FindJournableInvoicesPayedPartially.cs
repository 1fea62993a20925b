/*
 * Selects, per company, the invoices and payment items that are not yet in a journal, dated on or
 * before the due date, and whose invoice has a nonzero paid amount and a status value of 1 or 3.
 * It does this by overriding the two selection hooks of FindJournableItemsBase.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
	public class FindJournableInvoicesPayedPartially : FindJournableItemsBase
	{
		public FindJournableInvoicesPayedPartially(IInvoiceRepository invoiceRepository, IPaymentItemRepository paymentItemRepository)
			: base(invoiceRepository, paymentItemRepository)
		{
		}

		/// <summary>
		/// As an iterator, nothing is queried until the result is enumerated, and each company's
		/// query runs only when the loop reaches that company; an empty company list yields
		/// nothing.
		/// </summary>
		protected override IEnumerable<Rechnung> GetJournableInvoices(IEnumerable<Firma> companies, DateTime dueDate)
		{
			foreach (Firma company in companies)
			{
				IQueryable<Rechnung> invoices = this._invoiceRepository.Query
					.Where(r => r.Firma.Id == company.Id)
					.Where(r => r.RechnungsJournal == null)
					.Where(r => r.FibuBelegDatum <= dueDate)
					.Where(r => r.BetragBezahlt != 0)
					.Where(r => (int)r.RechnungStatus == 3 | (int)r.RechnungStatus == 1);

				foreach (Rechnung invoice in invoices)
				{
					yield return invoice;
				}
			}
		}

		protected override IEnumerable<ZahlungsPosition> GetJournablePayments(IEnumerable<Firma> companies, DateTime dueDate)
		{
			foreach (Firma company in companies)
			{
				// A payment item takes its company, paid-amount and status filters from its parent
				// invoice, but uses its own date and journal link.
				IQueryable<ZahlungsPosition> paymentItems = this._paymentItemRepository.Query
					.Where(p => p.Rechnung.Firma.Id == company.Id)
					.Where(p => p.RechnungsJournal == null)
					.Where(p => p.Datum <= dueDate)
					.Where(p => p.Rechnung.BetragBezahlt != 0)
					.Where(p => (int)p.Rechnung.RechnungStatus == 3 | (int)p.Rechnung.RechnungStatus == 1);

				foreach (ZahlungsPosition paymentItem in paymentItems)
				{
					yield return paymentItem;
				}
			}
		}
	}
}
