/*
 * Builds an invoice journal from a request's invoices and payments. The journal comes from the
 * repository. Each invoice's lines become booking entries grouped by account, cost centre and VAT
 * rate, and each payment is split across its invoice's VAT rates. For a non-temporary request, all
 * of this runs in a transaction on the repository's session, is saved and committed, and on
 * failure is rolled back, logged and rethrown. A temporary request builds the same objects without
 * a transaction or save. The helpers create entries on that same session and change the invoices,
 * payments and journal passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Contracts.DebtorsMgmt.Journal;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Utilities;
using DevExpress.Xpo;

namespace Lorsanix.Business.DebtorsMgmt.Journal
{
    public class CreateJournal : ICreateJournal
    {
        private IInvoiceJournalRepository _journalRepository;

        public CreateJournal(IInvoiceJournalRepository journalRepository)
        {
            _journalRepository = journalRepository;
        }

        /// <summary>
        /// Passes straight through to the repository's session, which every created journal and
        /// entry is bound to, so it must be set before Create is called.
        /// </summary>
        public Session Session { get => _journalRepository.Session; set => _journalRepository.Session = value; }

        public CreateJournalRespone Create(CreateJournalRequest request)
        {
            CreateJournalRespone respone = new CreateJournalRespone();

            try
            {
                // Temporary journals never open a transaction, so each later Commit or Rollback is
                // guarded by the same flag.
                if (!request.CreateJournalTemporary)
                {
                    _journalRepository.Session.BeginTransaction();
                }

                RechnungsJournal journal = _journalRepository.Create();
                respone.Journal = journal;

                // Journal
                journal.Journaldatum = request.DueDate;
                // The journal date is the request's due date, while the execution date is the
                // current local time.
                journal.Ausfuehrungsdatum = DateTime.Now;

                foreach (Rechnung rechnung in request.Invoices)
                {
                    // Refreshes the invoice's entry collection before the new entries are appended
                    // to it.
                    rechnung.RechnungsJournalpositionen.Reload();

                    // Journalpositionen
                    rechnung.RechnungsJournal = journal;
                    // The same entry objects are added to both the journal's and the invoice's
                    // collections, so both reference one set of entries.
                    IEnumerable<RechnungsJournalposition> journalpositionen = CreateRechnungsJournalpositionen(rechnung);
                    journal.RechnungsJournalpositionen.AddRange(journalpositionen.ToList());
                    rechnung.RechnungsJournalpositionen.AddRange(journalpositionen.ToList());
                }

                foreach (ZahlungsPosition position in request.Payments)
                {
                    position.ZahlungsJournalpositionen.Reload();
                }

                // Payments are handled together after all invoices; the helper also adds each
                // payment to the journal's payment collection.
                IEnumerable<ZahlungsJournalposition> zahlungsJournalpositionen = CreateZahlungsJournalpositionen(journal, request.Payments);
                journal.ZahlungsJournalpositionen.AddRange(zahlungsJournalpositionen.ToList());

                if (!request.CreateJournalTemporary)
                {
                    // Captured before saving so that only a journal that was new before this save
                    // is reloaded after the commit.
                    bool create = journal.IsNew();
                    _journalRepository.Session.Save(journal);
                    _journalRepository.Session.Save(journal.RechnungsJournalpositionen);
                    _journalRepository.Session.Save(journal.ZahlungsJournalpositionen);
                    _journalRepository.Session.Save(request.Payments);
                    _journalRepository.Session.Save(request.Invoices);
                    _journalRepository.Session.CommitTransaction();

                    if (create)
                    {
                        _journalRepository.Session.Reload(journal);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback runs only where a transaction was begun; the bare throw keeps the
                // original stack trace after logging.
                if (!request.CreateJournalTemporary)
                {
                    _journalRepository.Session.RollbackTransaction();
                }

                this.Log().Error("Can't create invoice journal.", ex);
                throw;
            }

            return respone;
        }

        /// <summary>
        /// Returns an empty list for a null invoice or one without lines; otherwise produces one
        /// entry per account, cost centre and VAT rate, corrected to the invoice total.
        /// </summary>
        private IEnumerable<RechnungsJournalposition> CreateRechnungsJournalpositionen(Rechnung rechnung)
        {
            List<RechnungsJournalposition> journalpositionen = new List<RechnungsJournalposition>();

            if (rechnung == null || !rechnung.Positionen.Any())
            {
                return journalpositionen;
            }

            // The document discount base sums only lines with document discount enabled; the
            // factor then scales those lines, so a factor below one means a discount applies.
            decimal dokumentenRabattBasis = rechnung.Positionen.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total);
            decimal rabattFaktor = RabattPosition.GetDiscountFactor(rechnung.RabattPositionen, dokumentenRabattBasis);

            // Lines are grouped by revenue account, VAT rate, cost centre, reduction account (the
            // revenue account when blank) and a discount flag. Per group, the amount before
            // discount is the sum of Total plus the line discount; the net amount is the
            // non-discountable total plus the discountable total times the factor; the discount is
            // their difference. Example: lines of 100 (line discount 10) and 50, both
            // discountable, factor 0.9: before = 160, net = 135, discount = 25.
            var konsolidatedPositions =
                rechnung.Positionen
                    .Select(p => new { p, ErtragminderungsKonto = string.IsNullOrWhiteSpace(p.ErtragminderungsKonto) ? p.ErtragsKonto : p.ErtragminderungsKonto })
                    .Select(e => new { e, HatRabatt = e.p.RabattBetrag != decimal.Zero || rabattFaktor < decimal.One && e.p.DokumentenRabattAktiv })
                    .Select(e => new { e, HatSonderkonto = e.HatRabatt && !string.Equals(e.e.ErtragminderungsKonto, e.e.p.ErtragsKonto) })
                    .GroupBy(e => new { e.e.e.p.ErtragsKonto, e.e.e.p.MwstSatz, e.e.e.p.Kostenstelle, e.e.e.ErtragminderungsKonto, e.e.HatRabatt }, e => e.e.e.p)
                    .Select(g => new { g, TeilBetragOhneRabattAbzug = g.Sum(x => x.Total + x.RabattBetrag) })
                    .Select(e => new { e, TeilBetrag = e.g.Sum(x => x.Total) })
                    .Select(e => new { e, TeilBetragOhneDokumentenRabattAbzug = e.e.g.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total) + e.e.g.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * rabattFaktor })
                    .Select(e => new { e, Differenz = e.e.e.TeilBetragOhneRabattAbzug != e.e.TeilBetrag })
                    .Select(e => new { e.e.e.e.g.Key.Kostenstelle, e.e.e.e.g.Key.MwstSatz, e.e.e.e.g.Key.ErtragsKonto, e.e.e.e.g.Key.ErtragminderungsKonto, e.e.e.e.g.Key.HatRabatt, e.e.e.e.TeilBetragOhneRabattAbzug, e.e.TeilBetragOhneDokumentenRabattAbzug, TeilBetrag = e.e.TeilBetragOhneDokumentenRabattAbzug, RabattBetrag = e.e.e.e.TeilBetragOhneRabattAbzug - e.e.TeilBetragOhneDokumentenRabattAbzug });

            // Positionen, die auf ein Ertragsminderungskonto gehen, auflösen
            List<JournalPosition> list =
                new List<JournalPosition>();
            // A negative net amount is booked entirely on the reduction account. A discounted
            // group with a separate reduction account books the pre-discount amount on revenue and
            // the negated discount on the reduction account, e.g. 160 and -25, still netting to
            // 135.
            foreach (var pos in konsolidatedPositions)
            {
                JournalPosition journalPosition = new JournalPosition { Konto = pos.ErtragsKonto, Kostenstelle = pos.Kostenstelle, MwstSatz = pos.MwstSatz, Betrag = pos.TeilBetrag };
                list.Add(journalPosition);

                if (journalPosition.Betrag < decimal.Zero)
                {
                    journalPosition.Konto = pos.ErtragminderungsKonto;
                }
                else if (pos.HatRabatt && !string.Equals(pos.ErtragminderungsKonto, pos.ErtragsKonto))
                {
                    journalPosition.Betrag = pos.TeilBetragOhneRabattAbzug;

                    JournalPosition positionRabatt = new JournalPosition { Konto = pos.ErtragminderungsKonto, Kostenstelle = pos.Kostenstelle, MwstSatz = pos.MwstSatz, Betrag = decimal.MinusOne * pos.RabattBetrag };
                    list.Add(positionRabatt);
                }
            }

            // Positionen zusammenfassen
            foreach (var item in list.GroupBy(x => new { x.Konto, x.Kostenstelle, x.MwstSatz }))
            {
                // Je nach Konsolidierten Positionen ein Buchungssatz kreieren
                RechnungsJournalposition journalPosition = new RechnungsJournalposition(_journalRepository.Session) { Konto = item.Key.Konto, Kostenstelle = item.Key.Kostenstelle, MwstSatz = item.Key.MwstSatz, MwstCode = rechnung.MwstCode, Rechnung = rechnung, Betrag = item.Sum(x => x.Betrag) };

                // Intermediate entries sharing account, cost centre and VAT rate are summed into
                // one persisted entry carrying the invoice's VAT code.
                journalpositionen.Add(journalPosition);
            }


            // Prüfen, ob die Summe aller Konsolidierten Positionen gleich dem Rechnungstotal gemäss MwStCode ist.
            decimal sumTotal = rechnung.MwstCode.IsExklusiv ? rechnung.TotalNetto : rechnung.TotalBrutto;
            // The target is the net total for an exclusive VAT code and the gross total otherwise.
            // Any rounding gap goes to the largest entry, e.g. target 135.00 against a sum of
            // 134.99 adds 0.01.
            decimal differenzBetrag = sumTotal - journalpositionen.Sum(x => x.Betrag);

            if (differenzBetrag != decimal.Zero)
            {
                RechnungsJournalposition firstPosition = journalpositionen.OrderByDescending(x => x.Betrag).FirstOrDefault();

                if (firstPosition != null)
                {
                    firstPosition.Betrag += differenzBetrag;
                }
            }

            return journalpositionen;
        }

        /// <summary>
        /// Groups payments by invoice, computes each invoice's gross amount per VAT rate and splits
        /// every payment in proportion to those amounts.
        /// </summary>
        private IEnumerable<ZahlungsJournalposition> CreateZahlungsJournalpositionen(RechnungsJournal journal, IEnumerable<ZahlungsPosition> zahlungen)
        {
            List<ZahlungsJournalposition> journalpositionen = new List<ZahlungsJournalposition>();

            // Count() enumerates the sequence; no payments yields an empty list.
            if (zahlungen.Count() <= 0)
            {
                return journalpositionen;
            }

            // Inso nur ein Rechnung für eine Zahlung ausgelegt ist,
            // müssen die Zahlungen nach der Rechnung gruppiert werden.
            var gruppen = zahlungen.GroupBy(z => z.Rechnung).Select(g => g);

            // Adds VAT only for exclusive VAT codes, rounded with the rate's rounding setting,
            // e.g. 100 at a rate of 8.1 gives 108.10; inclusive amounts are already gross.
            Func<Rechnung, decimal, MwstSatz, decimal> nettoZuBrutto =
                (Rechnung rechnung, decimal betrag, MwstSatz mwstSatz) =>
            {
                decimal result = betrag;
                if (rechnung.MwstCode.IsExklusiv)
                {
                    result += Lorsanix.Framework.Utilities.Math.Round((betrag * mwstSatz.Satz) / 100, mwstSatz.Rundung);
                }

                return result;
            };

            // Journalpositionen für jeden Rechnungsposten erzeugen
            foreach (var gruppe in gruppen)
            {
                Rechnung rechnung = gruppe.Key;

                decimal dokumentenRabattBasis = rechnung.Positionen.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total);
                decimal rabattFaktor = RabattPosition.GetDiscountFactor(rechnung.RabattPositionen, dokumentenRabattBasis);

                // Uses the same discount factor as the invoice entries, so the shares reflect the
                // discounted amounts per VAT rate.
                var rechnungsBetraege =
                    rechnung.Positionen
                        .GroupBy(p => new { p.MwstSatz })
                        .Select(g => new { g.Key.MwstSatz, TeilBetragBrutto = nettoZuBrutto(rechnung, g.Where(x => !x.DokumentenRabattAktiv).Sum(x => x.Total) + g.Where(x => x.DokumentenRabattAktiv).Sum(x => x.Total) * rabattFaktor, g.Key.MwstSatz) });


                foreach (ZahlungsPosition position in gruppe)
                {
                    // Each payment is attached to the journal exactly once, before its entries are
                    // created.
                    journal.Zahlungen.Add(position);

                    // Journalposition je Konto und Mwst Satz aller Rechnungspositionen erzeugen
                    foreach (var rechnungsBetrag in rechnungsBetraege)
                    {
                        // Each entry is the payment times the rate's gross share over the invoice
                        // gross total, rounded per rate. Example: a payment of 50 with shares
                        // 108.10 and 21.62 of 129.72 gives 41.67 and 8.33.
                        ZahlungsJournalposition journalPosition = new ZahlungsJournalposition(_journalRepository.Session) { Konto = position.Zahlungsart.Konto, MwstSatz = rechnungsBetrag.MwstSatz, MwstCode = rechnung.MwstCode, Betrag = Lorsanix.Framework.Utilities.Math.Round(position.Betrag * rechnungsBetrag.TeilBetragBrutto / rechnung.TotalBrutto, rechnungsBetrag.MwstSatz.Rundung), ZahlungsPosition = position };
                        journalpositionen.Add(journalPosition);
                        position.ZahlungsJournalpositionen.Add(journalPosition);
                    }

                    // Differenzbetrag bei der Positionen mit dem größten Teilbetrag drauf buchen
                    decimal fehlendZuBezahlen = position.Betrag - position.ZahlungsJournalpositionen.Sum(x => x.Betrag);
                    // Compares the payment with the sum of its whole entry collection and books
                    // any remainder from rounding onto the largest entry.
                    if (fehlendZuBezahlen != decimal.Zero)
                    {
                        ZahlungsJournalposition firstPosition = position.ZahlungsJournalpositionen.OrderByDescending(x => x.Betrag).First();

                        firstPosition.Betrag += fehlendZuBezahlen;
                    }
                }
            }

            return journalpositionen;
        }

        /// <summary>
        /// In-memory intermediate booking line, used only while splitting and merging invoice
        /// entries and never saved.
        /// </summary>
        private class JournalPosition
        {
            public string Konto { get; set; }

            public string Kostenstelle { get; set; }

            public MwstSatz MwstSatz { get; set; }

            public decimal Betrag { get; set; }
        }
    }
}
