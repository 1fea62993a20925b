/*
 * Collects figures for a home screen: counts of open and in-progress offers, orders and invoices,
 * plus volume and count rows comparing the current and previous year and month. The constructor
 * fixes four date windows from the clock. Load resolves the order repository from IoC, casts it to
 * IXpoSessionProvider and opens one session. It runs the count queries for the public properties,
 * then builds KeyDataList from the three Calculate methods. Each Calculate method filters by the
 * same windows and returns two KeyData rows, a summed TotalBrutto and a count, already formatted
 * as strings.
 */
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Extensions;
using DevExpress.Xpo;

namespace TelviTo.WinForms.Shell.Data
{
    /// <summary>
    /// Holds the figures only after Load has run; every property is zero or null until then.
    /// </summary>
    public class HomeContentData
    {
        /// <summary>
        /// These eight bounds form four inclusive windows. They are assigned only in
        /// UpdateDateTimeFilter, which only the constructor calls, so a Load made later on the same
        /// instance still uses the windows from construction time.
        /// </summary>
        private DateTime currentMinYear;
        private DateTime currentMaxYear;
        private DateTime previousMinYear;
        private DateTime previousMaxYear;
        private DateTime currentMinMonth;
        private DateTime currentMaxMonth;
        private DateTime previousMinMonth;
        private DateTime previousMaxMonth;

        public HomeContentData()
        {
            UpdateDateTimeFilter();
        }

        public int OpenOffers { get; private set; }

        public int OpenInvoices { get; private set; }

        public int InvoicesInEditMode { get; private set; }

        public int DueInvoices { get; private set; }

        public int RemindedInvoices { get; private set; }

        public int OpenOrders { get; private set; }

        public int OrdersInEditMode { get; private set; }

        /// <summary>
        /// Null until Load runs. Afterwards it holds 0, 2, 4 or 6 rows, depending on which license
        /// checks pass.
        /// </summary>
        public IEnumerable<KeyData> KeyDataList { get; private set; }

        /// <summary>
        /// Upper bounds stop at 23:59:59.900, so a timestamp in the final 100 milliseconds of a
        /// period matches no window.
        /// </summary>
        private void UpdateDateTimeFilter()
        {
            currentMinYear = new DateTime(DateTime.Now.Year, 1, 1);
            currentMaxYear = new DateTime(DateTime.Now.Year, 12, 31,23,59,59,900);
            // Shifting both ends back one year keeps the window at full calendar-year length,
            // because both ends are on days that exist in every year.
            previousMinYear = currentMinYear.AddYears(-1);
            previousMaxYear = currentMaxYear.AddYears(-1);

            currentMinMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // DaysInMonth takes leap years into account, so in February of a leap year the window
            // ends on the 29th.
            var daysInMonth = DateTime.DaysInMonth(currentMinMonth.Year, currentMinMonth.Month);
            currentMaxMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, daysInMonth, 23, 59, 59, 900);
            // In January the previous month is 12 of the year before. In any other month it is
            // month minus one in the same year. For example, in March the window runs from
            // February 1 to the last day of February.
            var prevMonth = currentMinMonth.Month == 1 ? 12 : currentMinMonth.Month - 1;
            var prevYear = currentMinMonth.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year;
            previousMinMonth = new DateTime(prevYear, prevMonth, 1);
            var previousdaysInMonth = DateTime.DaysInMonth(prevYear, prevMonth);
            previousMaxMonth = new DateTime(prevYear, prevMonth, previousdaysInMonth, 23, 59, 59, 900);
        }

        /// <summary>
        /// Returns an empty list when offer editing is not licensed, so the offer rows are left out
        /// rather than shown as zeros. The four filtered queries are deferred, so each Sum and
        /// Count below sends its own query through the session: eight in total.
        /// </summary>
        private IEnumerable<KeyData> CalculateProposalData(XPQuery<Offerte> proposalQuery)
        {
            var keyDataList = new List<KeyData>();
            if (!ApplicationLicenseChecker.IsOfferEditAllowed())
            {
                return keyDataList;
            }

            var currentYearQuery = proposalQuery.Where(i => i.OffertDatum >= currentMinYear && i.OffertDatum <= currentMaxYear);
            var previousYearQuery = proposalQuery.Where(i => i.OffertDatum >= previousMinYear && i.OffertDatum <= previousMaxYear);
            var currentMonthQuery = proposalQuery.Where(i => i.OffertDatum >= currentMinMonth && i.OffertDatum <= currentMaxMonth);
            var previousMonthQuery = proposalQuery.Where(i => i.OffertDatum >= previousMinMonth && i.OffertDatum <= previousMaxMonth);

            var valueKeyData = new KeyData { GroupName = "Offerten", Name = "Offertvolumen" };
            // The format "#,##0.00" uses the current culture's separators and always shows two
            // decimals. Under invariant culture, 1234.5 becomes "1,234.50".
            valueKeyData.CurrentYear = $"{currentYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousYear = $"{previousYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.CurrentMonth = $"{currentMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousMonth = $"{previousMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            keyDataList.Add(valueKeyData);

            var countKeyData = new KeyData { GroupName = "Offerten", Name = "Anzahl" };
            // The format "0" prints the count as a plain integer with no group separators.
            countKeyData.CurrentYear = $"{currentYearQuery.Count():0}";
            countKeyData.PreviousYear = $"{previousYearQuery.Count():0}";
            countKeyData.CurrentMonth = $"{currentMonthQuery.Count():0}";
            countKeyData.PreviousMonth = $"{previousMonthQuery.Count():0}";
            keyDataList.Add(countKeyData);

            return keyDataList;
        }

        /// <summary>
        /// Same pattern as the offer figures, keyed on AuftragsDatum and gated by the order-edit
        /// license.
        /// </summary>
        private IEnumerable<KeyData> CalculateOrderData(XPQuery<Auftrag> orderQuery)
        {
            var keyDataList = new List<KeyData>();
            if (!ApplicationLicenseChecker.IsOrderEditAllowed())
            {
                return keyDataList;
            }

            var currentYearQuery = orderQuery.Where(o => o.AuftragsDatum >= currentMinYear && o.AuftragsDatum <= currentMaxYear);
            var previousYearQuery = orderQuery.Where(o => o.AuftragsDatum >= previousMinYear && o.AuftragsDatum <= previousMaxYear);
            var currentMonthQuery = orderQuery.Where(o => o.AuftragsDatum >= currentMinMonth && o.AuftragsDatum <= currentMaxMonth);
            var previousMonthQuery = orderQuery.Where(o => o.AuftragsDatum >= previousMinMonth && o.AuftragsDatum <= previousMaxMonth);

            var valueKeyData = new KeyData { GroupName = "Aufträge", Name = "Auftragsvolumen" };
            valueKeyData.CurrentYear = $"{currentYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousYear = $"{previousYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.CurrentMonth = $"{currentMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousMonth = $"{previousMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            keyDataList.Add(valueKeyData);

            var countKeyData = new KeyData { GroupName = "Aufträge", Name = "Anzahl" };
            countKeyData.CurrentYear = $"{currentYearQuery.Count():0}";
            countKeyData.PreviousYear = $"{previousYearQuery.Count():0}";
            countKeyData.CurrentMonth = $"{currentMonthQuery.Count():0}";
            countKeyData.PreviousMonth = $"{previousMonthQuery.Count():0}";
            keyDataList.Add(countKeyData);

            return keyDataList;
        }

        /// <summary>
        /// Unlike offers and orders, invoices have no license check, so these two rows are always
        /// added.
        /// </summary>
        private IEnumerable<KeyData> CalculateSalesData(XPQuery<Rechnung> invoiceQuery)
        {
            var keyDataList = new List<KeyData>();
            var currentYearQuery = invoiceQuery.Where(i => i.RechnungsDatum >= currentMinYear && i.RechnungsDatum <= currentMaxYear);
            var previousYearQuery = invoiceQuery.Where(i => i.RechnungsDatum >= previousMinYear && i.RechnungsDatum <= previousMaxYear);
            var currentMonthQuery = invoiceQuery.Where(i => i.RechnungsDatum >= currentMinMonth && i.RechnungsDatum <= currentMaxMonth);
            var previousMonthQuery = invoiceQuery.Where(i => i.RechnungsDatum >= previousMinMonth && i.RechnungsDatum <= previousMaxMonth);

            var valueKeyData = new KeyData { GroupName = "Rechnungen", Name = "Rechnungsvolumen" };
            valueKeyData.CurrentYear = $"{currentYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousYear = $"{previousYearQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.CurrentMonth = $"{currentMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            valueKeyData.PreviousMonth = $"{previousMonthQuery.Sum(x=>x.TotalBrutto):#,##0.00}";
            keyDataList.Add(valueKeyData);

            var countKeyData = new KeyData { GroupName = "Rechnungen", Name = "Anzahl" };
            countKeyData.CurrentYear = $"{currentYearQuery.Count():0}";
            countKeyData.PreviousYear = $"{previousYearQuery.Count():0}";
            countKeyData.CurrentMonth = $"{currentMonthQuery.Count():0}";
            countKeyData.PreviousMonth = $"{previousMonthQuery.Count():0}";
            keyDataList.Add(countKeyData);

            return keyDataList;
        }

        /// <summary>
        /// Must complete before any property is read. Every query runs inside the using block
        /// because the session is disposed at its end. The explicit cast throws
        /// InvalidCastException if the resolved repository does not implement IXpoSessionProvider.
        /// </summary>
        public void Load()
        {            
            var orderRepository = (IXpoSessionProvider)IoC.Resolve<Lorsanix.Data.Contracts.OrderMgmt.IOrderRepository>((Session)null);
            using (var session = orderRepository.CreateSession())
            {
                var orderQuery = new XPQuery<Auftrag>(session);
                var proposalQuery = new XPQuery<Offerte>(session);
                var invoiceQuery = new XPQuery<Rechnung>(session);

                // Each Count runs a separate query. Offers are counted by their Inactive flag,
                // while orders and invoices are counted by status.
                OpenOffers = proposalQuery.Where(p => p.Inactive == false).Count();
                OpenOrders = orderQuery.Where(o => o.AuftragStatus != AuftragStatus.Erledigt).Count(); ;
                OpenInvoices = invoiceQuery.Where(i => i.RechnungStatus != RechnungStatus.Erledigt).Count();

                OrdersInEditMode = orderQuery.Where(o => o.AuftragStatus == AuftragStatus.InBearbeitung).Count();
                InvoicesInEditMode = invoiceQuery.Where(i => i.RechnungStatus == RechnungStatus.InBearbeitung).Count();

                // Counts every invoice with a positive BetragFaellig, whatever its status.
                DueInvoices = invoiceQuery.Where(i => i.BetragFaellig > 0).Count();
                // An invoice counts only if it is not Erledigt, still has a positive BetragOffen,
                // and has at least one reminder position whose run has status Definitiv.
                RemindedInvoices = invoiceQuery.Where(i => i.RechnungStatus != RechnungStatus.Erledigt && i.BetragOffen > 0 && i.Mahnpositionen.Any(m=>m.Mahnung.Mahnlauf.Status == MahnlaufStatus.Definitiv)).Count();

                // The key figures are read into a list here, while the session is still open.
                KeyDataList = CalculateProposalData(proposalQuery).Concat(CalculateOrderData(orderQuery)).Concat(CalculateSalesData(invoiceQuery)).ToList();
            }
        }
    }

    /// <summary>
    /// One row of the key-figure table, identified by GroupName and Name. The four period values
    /// are display-ready text, not numbers.
    /// </summary>
    public class KeyData
    {
        public string GroupName { get; set; }

        public string Name { get; set; }

        public string CurrentMonth { get; set; }

        public string CurrentYear { get; set; }

        public string PreviousMonth { get; set; }

        public string PreviousYear { get; set; }
    }

}
