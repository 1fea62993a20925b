/*
 * Gathers invoices and payment positions that can be posted to a journal, then sorts out those
 * that cannot. Find picks a search strategy from request.Options and copies its results into a
 * response. It then records the companies and payment methods that lack an account. Next it moves
 * invoices without positions and zero-amount payments to the non-journable lists. Unless empty
 * accounts are allowed, it also moves items with a blank account. The Session property hands one
 * XPO session to both repositories, which the strategies use too.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public class FindJournableItems : IFindJournableItems
    {
        private readonly IInvoiceRepository _invoiceRepository;
        private readonly IPaymentItemRepository _paymentItemRepository;

        public FindJournableItems(IInvoiceRepository invoiceRepository, IPaymentItemRepository paymentItemRepository)
        {
            _invoiceRepository = invoiceRepository;
            _paymentItemRepository = paymentItemRepository;
        }

        /// <summary>
        /// Sets all <c>Lorsanix.Framework.Xpo.IXpoSessionProvider.Session</c> of all repositories to the same not null <c>DevExpress.Xpo.Session</c>
        /// </summary>
        public DevExpress.Xpo.Session Session
        {
            // The getter reads only the invoice repository's session; the setter writes both so
            // the two repositories share one session. Either cast throws InvalidCastException if a
            // repository does not implement IXpoSessionProvider.
            get => ((Lorsanix.Framework.Xpo.IXpoSessionProvider)_invoiceRepository).Session;
            set
            {
                ((Lorsanix.Framework.Xpo.IXpoSessionProvider)_invoiceRepository).Session = value;
                ((Lorsanix.Framework.Xpo.IXpoSessionProvider)_paymentItemRepository).Session = value;
            }
        }

        public FindJournalItemsResponse Find(FindJournalItemsRequest request)
        {
            var response = new FindJournalItemsResponse(request.Options);
            try
            {
                // Order matters here. The account checks run on every found payment before any are
                // removed, so the payment methods of payments removed later are still reported.
                AddJournableItems(request, response);
                CheckCompaniesDebtorAccount(response, request.Companies);
                CheckPaymentMehtodsAccount(response);
                RemoveInvoicesWithoutAnyPositions(response);
                RemovePaymentsWithAmountEqualsZero(response);
                // When empty accounts are allowed, such items stay journable, though the missing
                // accounts are still listed by the check methods above.
                if (!request.AllowEmptyAccountInformation)
                {
                    RemoveInvoiceyAndPaymentsWithEmptyAccount(response);
                }
            }
            catch (Exception ex)
            {
                // Logs the journal date and flag, then rethrows so the caller decides how to
                // handle the failure.
                this.Log().Error($"Can't find journable items, journal-date: '{request?.JournalDate}', AllowEmptyAccountInformation: {request?.AllowEmptyAccountInformation}.", ex);
                throw;
            }
            return response;
        }

        private void AddJournableItems(FindJournalItemsRequest request, FindJournalItemsResponse response)
        {
            var strategy = CreateFindJournableItemsStrategy(request.Options);
            var journableItems = strategy.Find(request);
            if (journableItems.JournableInvoices.Any())
            {
                response.JournableInvoices.AddRange(journableItems.JournableInvoices);
            }
            if (journableItems.JournablePayments.Any())
            {
                response.JournablePayments.AddRange(journableItems.JournablePayments);
            }
        }

        private IFindJournableItemsStrategy CreateFindJournableItemsStrategy(
            FindJournalItemsOption options)
        {
            IFindJournableItemsStrategy strategy = null;
            // Any unlisted option value falls back to the same base strategy as
            // TakeAllJournableItems.
            switch (options)
            {
                case FindJournalItemsOption.TakeAllJournableItems:
                    strategy = new FindJournableItemsBase(_invoiceRepository, _paymentItemRepository);
                    break;

                case FindJournalItemsOption.TakeOnlyCompletelyPayedInvoices:
                    strategy = new FindJournableInvoicesPayedCompletely(_invoiceRepository, _paymentItemRepository);
                    break;

                case FindJournalItemsOption.TakeOnlyPartiallyPayedInvoices:
                    strategy = new FindJournableInvoicesPayedPartially(_invoiceRepository, _paymentItemRepository);
                    break;

                default:
                    strategy = new FindJournableItemsBase(_invoiceRepository, _paymentItemRepository);
                    break;
            }

            return strategy;
        }

        private static void CheckPaymentMehtodsAccount(FindJournalItemsResponse response)
        {
            // Distinct runs before the filter, so each payment method object is listed once,
            // however many payments use it.
            var paymentMethodWithoutAccount = response.JournablePayments
                .Select(x => x.Zahlungsart)
                .Distinct()
                .Where(x => string.IsNullOrWhiteSpace(x.Konto))
                .ToList();
            if (paymentMethodWithoutAccount.Count > 0)
            {
                response.PaymentMethodsWithoutAccount.AddRange(paymentMethodWithoutAccount);
            }
        }

        private static void CheckCompaniesDebtorAccount(FindJournalItemsResponse response, IEnumerable<Firma> companies)
        {
            // Checks every company in the request, not just those that have found invoices.
            var companyWithoutDebtorAccount = companies.Where(x => string.IsNullOrWhiteSpace(x.DebitorenKonto));
            if (companyWithoutDebtorAccount.Count() > 0)
            {
                response.CompaniesWithoutDebtorAccount.AddRange(companyWithoutDebtorAccount);
            }
        }

        private static void RemoveInvoicesWithoutAnyPositions(FindJournalItemsResponse response)
        {
            // Materialized first because the matching items are then removed from the same
            // collection being queried.
            var invoicesWithoutAnyPositions = response.JournableInvoices
                .Where(i => !i.Positionen.Any())
                .ToList();
            if (invoicesWithoutAnyPositions.Count > 0)
            {
                response.NonJournableInvoices.AddRange(invoicesWithoutAnyPositions);
                invoicesWithoutAnyPositions.ForEach(x => response.JournableInvoices.Remove(x));
            }
        }

        private static void RemovePaymentsWithAmountEqualsZero(FindJournalItemsResponse response)
        {
            var paymentsWithAmountEqualsZero = response.JournablePayments
               .Where(x => x.Betrag == 0)
               .ToList();
            if (paymentsWithAmountEqualsZero.Count > 0)
            {
                response.NonJournablePaymentPositions.AddRange(paymentsWithAmountEqualsZero);
                paymentsWithAmountEqualsZero.ForEach(x => response.JournablePayments.Remove(x));
            }
        }

        private static void RemoveInvoiceyAndPaymentsWithEmptyAccount(FindJournalItemsResponse response)
        {
            // One position with a blank ErtragsKonto is enough to move the whole invoice. For
            // example, positions with "4000" and " " fail, because whitespace counts as blank.
            var invoicesWithEmptyAccount = response.JournableInvoices
                .Where(i => i.Positionen.Any(x => string.IsNullOrWhiteSpace(x.ErtragsKonto)) ||
                            string.IsNullOrWhiteSpace(i.Firma.DebitorenKonto))
                .ToList();
            if (invoicesWithEmptyAccount.Count > 0)
            {
                response.NonJournableInvoices.AddRange(invoicesWithEmptyAccount);
                invoicesWithEmptyAccount.ForEach(x => response.JournableInvoices.Remove(x));
            }

            // Checks both the payment method's own account and the debtor account of the invoice's
            // company.
            var paymentsWithEmptyAccount = response.JournablePayments
                .Where(x => string.IsNullOrWhiteSpace(x.Zahlungsart.Konto) ||
                            string.IsNullOrWhiteSpace(x.Rechnung.Firma.DebitorenKonto))
                .ToList();
            if (paymentsWithEmptyAccount.Count > 0)
            {
                response.NonJournablePaymentPositions.AddRange(paymentsWithEmptyAccount);
                paymentsWithEmptyAccount.ForEach(x => response.JournablePayments.Remove(x));
            }
        }
    }
}
