/*
 * Gathers, for one journal date, the invoices and payment items of each requested company that
 * have no RechnungsJournal yet, are dated up to the end of that day, and whose invoice has status
 * BearbeitungAbgeschlossen or Erledigt. Find builds the cutoff, then runs the two lazy per-company
 * queries to completion into a JournableItems result. Subclasses can override either query. Both
 * repositories share one Session through the Session property.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Linq;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public class FindJournableItemsBase : IFindJournableItemsStrategy
    {
        protected readonly IInvoiceRepository _invoiceRepository;
        protected readonly IPaymentItemRepository _paymentItemRepository;

        public FindJournableItemsBase(IInvoiceRepository invoiceRepository, IPaymentItemRepository paymentItemRepository)
        {
            _invoiceRepository = invoiceRepository;
            _paymentItemRepository = paymentItemRepository;
        }

        /// <summary>
        /// The getter reads only the invoice repository's session, while the setter assigns to both
        /// repositories so both queries run in the same session.
        /// </summary>
        public Session Session
        {
            get
            {
                return _invoiceRepository.Session;
            }
            set
            {
                _invoiceRepository.Session = value;
                _paymentItemRepository.Session = value;
            }
        }

        public JournableItems Find(FindJournalItemsRequest request)
        {
            // Any time on the journal date becomes 23:59:59.900 that day, so items dated earlier
            // that day pass the <= filters.
            var dueDate = new DateTime(request.JournalDate.Year, request.JournalDate.Month, request.JournalDate.Day,
                23, 59, 59, 900);
            var companies = request.Companies;

            // ToList forces the iterators here, running one query per company for each list,
            // instead of deferring the queries until the caller enumerates.
            return new JournableItems
            {
                JournableInvoices = GetJournableInvoices(companies, dueDate).ToList(),
                JournablePayments = GetJournablePayments(companies, dueDate).ToList()
            };
        }

        protected virtual IEnumerable<Rechnung> GetJournableInvoices(IEnumerable<Firma> companies, DateTime dueDate)
        {
            foreach (var company in companies)
            {
                // Invoices are matched on their own company, journal, FibuBelegDatum and status.
                var invoices = _invoiceRepository.Query
                    .Where(r => r.Firma.Id == company.Id)
                    .Where(r => r.RechnungsJournal == null)
                    .Where(r => r.FibuBelegDatum <= dueDate)
                    .Where(r => r.RechnungStatus == RechnungStatus.BearbeitungAbgeschlossen || r.RechnungStatus == RechnungStatus.Erledigt);

                foreach (var invoice in invoices)
                {
                    yield return invoice;
                }
            }
        }

        protected virtual IEnumerable<ZahlungsPosition> GetJournablePayments(IEnumerable<Firma> companies, DateTime dueDate)
        {
            foreach (var company in companies)
            {
                // Payment items use their own Datum and RechnungsJournal but take company and
                // status from their Rechnung.
                var payments = _paymentItemRepository.Query
                    .Where(p => p.Rechnung.Firma.Id == company.Id)
                    .Where(p => p.RechnungsJournal == null)
                    .Where(p => p.Datum <= dueDate)
                    .Where(p => p.Rechnung.RechnungStatus == RechnungStatus.BearbeitungAbgeschlossen || p.Rechnung.RechnungStatus == RechnungStatus.Erledigt);

                foreach (var payment in payments)
                {
                    yield return payment;
                }
            }
        }
    }
}
