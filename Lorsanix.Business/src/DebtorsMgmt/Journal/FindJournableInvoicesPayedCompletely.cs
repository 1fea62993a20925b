/*
 * Selects, per company, invoices and payment items not yet assigned to a journal, dated on or
 * before a cutoff, whose invoice has no open amount and status code 3 or 1. Both overrides are
 * lazy iterators, so each company's repository query runs only when enumeration reaches it, and an
 * empty company list yields nothing.
 */
namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Entities.MasterDataMgmt;
    using Entities.OrderMgmt;
    using Framework.Xpo;
    using DevExpress.Xpo;
    using Data.Contracts.OrderMgmt;

    public class FindJournableInvoicesPayedCompletely : FindJournableItemsBase
    {


        public FindJournableInvoicesPayedCompletely(IInvoiceRepository invoiceRepository, IPaymentItemRepository paymentItemRepository): base(invoiceRepository, paymentItemRepository )
        {
        }

        protected override IEnumerable<Rechnung> GetJournableInvoices(IEnumerable<Firma> companies, DateTime dueDate)
        {
            foreach (var company in companies)
            {
                // The cutoff is checked against FibuBelegDatum, so a fully paid invoice with a
                // later posting date waits for a later run.
                var query = this._invoiceRepository.Query.Where(r => r.Firma.Id == company.Id && r.RechnungsJournal == null &&
                                                                     r.FibuBelegDatum <= dueDate && r.BetragOffen == 0m &&
                                                                     ((int)r.RechnungStatus == 3 | (int)r.RechnungStatus == 1));
                foreach (var rechnung in query)
                {
                    yield return rechnung;
                }
                
            }

           
        }

        protected override IEnumerable<ZahlungsPosition> GetJournablePayments(IEnumerable<Firma> companies, DateTime dueDate)
        {
            foreach (var company in companies)
            {
                // Payment Datum is checked on its own, so a payment can be yielded while its
                // invoice, with a later FibuBelegDatum, is not.
                var query = this._paymentItemRepository.Query.Where(p => p.Rechnung.Firma.Id == company.Id && p.RechnungsJournal == null &&
                                                                       p.Datum <= dueDate && p.Rechnung.BetragOffen == 0m &&
                                                                       ((int)p.Rechnung.RechnungStatus == 3 | (int)p.Rechnung.RechnungStatus == 1));
                foreach (var payment in query)
                {
                    yield return payment;
                }

            }

        }
    }
}
