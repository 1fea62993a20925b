/*
 * Turns an invoice journal's positions into invoice accounting entries and hands packing to a
 * period-based packer. The journal overload drops invoices whose Firma is in the excluded list and
 * prefetches their positions in one step. It then calls the per-invoice overload for each
 * remaining invoice. The per-invoice overload creates one entry per journal position, rounds each
 * amount and, if asked, grosses exclusive-VAT amounts up to include tax. It then corrects the
 * rounding so the entries add up to the invoice total, rounded the same way.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Finance;
using DevExpress.Xpo;
using Lorsanix.Framework.Utilities;

namespace Lorsanix.Business.Finance
{
    public class InvoiceEntryBusiness : IInvoiceEntryBusiness
    {
        public IEnumerable<PackedInvoiceEntry> GetPackedInvoiceEntries(
                                                    IEnumerable<InvoiceEntry> entries,
                                                    RechnungsJournal journal,
                                                    PackLevel packLevel,
                                                    int businessYearBeginnMonth)
        {
            // Only pack levels registered in CreateEntryPacker are valid; for any other level,
            // such as None, the dictionary lookup throws, which is why EntryBusiness skips this
            // call for None.
            return InvoiceEntryPacker.CreateEntryPacker(
                    entries,
                    packLevel: packLevel,
                    journal: journal,
                    businessYearBeginnMonth: businessYearBeginnMonth
                )
                .GetPackedEntries();
        }

        public IEnumerable<InvoiceEntry> GetInvoiceEntries(RechnungsJournal journal, IEnumerable<Firma> excludedCompanies, decimal rounding, bool amountWithTax = false)
        {
            var result = new List<InvoiceEntry>();

            // default optimization: pre-fetch using shared statement, db layer can optimize cutting statements
            var rechnungList = journal.Rechnungen.Where(x => !excludedCompanies.Contains(x.Firma)).ToList();
            // PreFetch loads the named association for every listed invoice at once, so the loop
            // below does not query per invoice; the name must match the collection that loop
            // reads.
            journal.Session.PreFetch(rechnungList, "RechnungsJournalpositionen");

            foreach (var invoice in rechnungList)
            {
                result.AddRange(GetInvoiceEntries(invoice, rounding, amountWithTax));
            }

            return result;
        }

        public IEnumerable<InvoiceEntry> GetInvoiceEntries(Rechnung rechnung, decimal rounding, bool amountWithTax)
        {
            var result = new List<InvoiceEntry>();
            var kunde = rechnung.Kunde.Name_Vorname;
            var buchungstext = EntryText.RechnungBuchungText2;
            // The entry text is built once per invoice and shared by all of its lines.
            var entrytext = EntryText.GetEntryText(rechnung, rechnung.RechnungsJournal);

            foreach (RechnungsJournalposition journalposition in rechnung.RechnungsJournalpositionen)
            {
                InvoiceEntry entry = null;
                // MwstTyp is "I" when the position's VAT code is inclusive and "E" otherwise;
                // gross amounts may later overwrite it with "I".
                var type = "E";
                if (journalposition.MwstCode.IsInklusiv)
                {
                    type = "I";
                }
                // Currency is fixed to CHF, and the amount is rounded per position, so the sum can
                // drift from the invoice total until the correction below.
                entry = Entry.CreateInvoiceEntry(journalposition.Rechnung.Nr, journalposition.Sollkonto, journalposition.Habenkonto,
                    Math.Round(journalposition.Betrag, rounding), rechnung.FibuBelegDatum.Date, kunde, buchungstext, entrytext, journalposition.MwstSatz.Satz,
                    journalposition.MwstSatz.BuchhaltungsCode, type, EntryType.Invoice, journalposition.Rechnung, "CHF", kostenstelle: journalposition.Kostenstelle);
                if (amountWithTax)
                {
                    // Only exclusive positions with a positive rate are grossed up, e.g. 100 at
                    // 7.7 becomes 100 × 1.077 = 107.7 before rounding. Every position is marked
                    // "I" in this mode, including zero-rate ones.
                    if (journalposition.MwstCode.IsExklusiv && journalposition.MwstSatz.Satz > 0)
                    {
                        var amountWithTaxPos = journalposition.Betrag * ((decimal)1 + journalposition.MwstSatz.Satz / 100);
                        entry.Betrag = Math.Round(amountWithTaxPos, rounding);
                    }
                    entry.MwstTyp = "I";
                }
                result.Add(entry);
            }
            // The target is the net total only when the invoice's own VAT code is exclusive and
            // net amounts were requested; otherwise it is the gross total. This way it matches
            // whatever amounts the entries carry.
            var totalRounded = Math.Round(rechnung.MwstCode.IsExklusiv && !amountWithTax ? rechnung.TotalNetto : rechnung.TotalBrutto, rounding);
            EntryRounding.CorrectRoundingDifference(result, amount: totalRounded);

            return result;
        }
    }
}
