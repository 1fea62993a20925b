/*
 * Matches each position of a payment data file to a payment office and an invoice, and books
 * credits as payment positions. CreatePaymentDataFilePositions binds both repositories to the
 * file's session and builds a per-office lookup of the pattern item that marks the invoice number
 * in a reference number. It then runs each position through a chain of checks: office, payment
 * type, pattern, extracted number, invoice, status and credit. The first failing check records
 * Info and ErrorCode and skips that position. Positions that pass go to CreatePaymentPosition,
 * which uses the document type set by GetDocumentType to choose invoice handling (with an optional
 * discount position) or reminder handling, which spreads the amount over the reminder's invoices
 * and fees.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using System;
using System.Linq;

namespace Lorsanix.Business.DebtorsMgmt
{
    /// <summary>
    /// State is kept per call: the file passed to CreatePaymentDataFilePositions stays in
    /// PaymentDataFile, and the repositories are rebound to its session, so overlapping calls on
    /// one instance share that state.
    /// </summary>
    public class PaymentPositionsCreator : IPaymentPositionsCreator
    {
        public PaymentPositionsCreator(IPaymentOfficeRepository paymentOfficeRepository, IInvoiceRepository invoiceRepository)
        {
            this.paymentOfficeRepository = paymentOfficeRepository;
            this.invoiceRepository = invoiceRepository;
        }

        /// <summary>
        /// Set at the start of every CreatePaymentDataFilePositions call; every helper takes the
        /// Session for new PaymentPosition objects from here, so the helpers depend on that call
        /// having run first.
        /// </summary>
        public PaymentDataFile PaymentDataFile { get; private set; }

        public void CreatePaymentDataFilePositions(PaymentDataFile paymentDataFile)
        {
            this.PaymentDataFile = paymentDataFile;
            // Both repositories are switched to the file's session, so found invoices and newly
            // created positions belong to the same session.
            paymentOfficeRepository.Session = paymentDataFile.Session;
            invoiceRepository.Session = paymentDataFile.Session;

            var paymentOffices = paymentDataFile.GetPaymentOfficeList();
            // Offices whose pattern has no RechnungsNr item get no entry here, which later makes
            // their positions fail with ZahlstelleFuerTeilnehmerNrNichtDefiniert.
            var invoiceNrPatternItemByPaymentOfficeId = new System.Collections.Generic.Dictionary<Guid, PaymentReferenceNrItem>();

            foreach (var paymentOffice in paymentOffices)
            {
                // When a pattern holds several RechnungsNr items, only the first one is used;
                // FirstOrDefault gives null when there is none.
                var invoiceNrPatternItem = PaymentReferenceNrItem.CreateList(paymentOffice.ReferenzNrPattern, PaymentDataFile.Session).Where(x => x.PaymentReferenceNrPlaceholder == PaymentReferenceNrPlaceholder.RechnungsNr).FirstOrDefault();
                if (invoiceNrPatternItem != null)
                {
                    invoiceNrPatternItemByPaymentOfficeId[paymentOffice.Id] = invoiceNrPatternItem;
                }
            }

            // Checks run in a fixed order, and each failure ends the chain for that position, so a
            // position gets at most one ErrorCode and no payment positions once a check fails.
            foreach (PaymentDataFilePosition creditRecord in PaymentDataFile.PaymentDataFilePositions)
            {
                Zahlstelle paymentOffice = PaymentDataFile.GetPaymentOfficeFor(creditRecord);
                if (paymentOffice == null)
                {
                    // The message depends on how the office was looked for: by IBAN when the
                    // position carries one, otherwise by participant number.
                    if (!string.IsNullOrWhiteSpace(creditRecord.IBAN))
                    {
                        creditRecord.Info = String.Format("Keine Zahlstelle für IBAN-Nr '{0}' gefunden.", creditRecord.IBAN);
                    }
                    else
                    {
                        creditRecord.Info = String.Format("Keine Zahlstelle mit ESR-Definition für Teilnehmer-Nr '{0}' gefunden.", creditRecord.TeilnehmerNr);
                    }
                    creditRecord.ErrorCode = PaymentErrorCode.ZahlstelleNichtGefunden;
                }
                else if (paymentOffice.Zahlungsart == null)
                {
                    creditRecord.Info = String.Format("Auf der Zahlstelle '{0} (Postkonto: {1})' ist keine Zahlungsart hinterlegt.", paymentOffice.Bezeichnung, paymentOffice.PostkontoNr);
                    creditRecord.ErrorCode = PaymentErrorCode.ZahlungsartAufZahlstelleNichtDefiniert;
                }
                else if (!invoiceNrPatternItemByPaymentOfficeId.ContainsKey(paymentOffice.Id))
                {
                    creditRecord.Info = String.Format("Zahlstelle für Teilnehmer-Nr '{0}' wurde nicht gefunden.", creditRecord.TeilnehmerNr);
                    creditRecord.ErrorCode = PaymentErrorCode.ZahlstelleFuerTeilnehmerNrNichtDefiniert;
                }
                else
                {
                    // Reached only when the office has a payment type and a RechnungsNr pattern
                    // item, so the dictionary lookup here cannot miss.
                    var invoiceNumberFromReferenceNumber = GetInvoiceNumberFromPaymentReferenceNumber(invoiceNrPatternItemByPaymentOfficeId[paymentOffice.Id], creditRecord);

                    if (!invoiceNumberFromReferenceNumber.HasValue)
                    {
                        creditRecord.Info = String.Format("Rechnungs-Nr. kann aus Referenz-Zeile '{0}' nicht extrahiert werden.", creditRecord.ReferenzNr);
                        creditRecord.ErrorCode = PaymentErrorCode.RechnungsNrInReferenzzeileNichtDefiniert;
                    }
                    else
                    {
                        // The invoice is looked up only by the extracted number; a number that
                        // extracts cleanly but matches no invoice is reported separately from one
                        // that cannot be extracted.
                        var invoice = invoiceRepository.Find(Rechnung.Fields.Nr == invoiceNumberFromReferenceNumber.Value);
                        if (invoice == null)
                        {
                            creditRecord.Info = String.Format("Rechnung mit Rechnungs-Nr. '{0}' wurde nicht gefunden.", invoiceNumberFromReferenceNumber.Value);
                            creditRecord.ErrorCode = PaymentErrorCode.RechnungsNrAusReferenzzeileNichtVorhanden;
                        }
                        else
                        {
                            // Document type and invoice number are stored before the status and
                            // credit checks, so positions rejected as already settled or as
                            // non-credit still show the invoice that was found.
                            creditRecord.BelegTyp = GetDocumentType(invoice);
                            creditRecord.RechnungsNr = invoice.Nr;

                            if (invoice.RechnungStatus == RechnungStatus.Erledigt)
                            {
                                creditRecord.Info = String.Format("Die Rechnung mit der Nr '{0}' hat bereits den Status 'erledigt'.", invoice.Nr);
                                creditRecord.ErrorCode = PaymentErrorCode.RechnungsStatusBereitsAufErledigt;
                            }
                            else if (!creditRecord.IsCredit())
                            {
                                creditRecord.Info = String.Format("Zahlung ist keine Gutschrift.");
                                creditRecord.ErrorCode = PaymentErrorCode.ZahlungIstKeineGutschrift;
                            }
                            else
                            {
                                // Reached only for an invoice that is not yet settled and a
                                // position that counts as a credit.
                                CreatePaymentPosition(creditRecord, paymentOffice, invoice);
                            }
                        }
                    }
                }
            }
        }

        private void CreatePaymentPosition(PaymentDataFilePosition paymentDataFilePosition, Zahlstelle paymentOffice, Rechnung invoice)
        {
            // GetDocumentType returns only Rechnung, Mahnung or Sammelmahnung, so one of these
            // three branches is taken for every position that reaches this point.
            if (paymentDataFilePosition.BelegTyp == DocumentType.Rechnung)
            {
                CreatePaymentPositionForInvoice(paymentDataFilePosition, paymentOffice, invoice);
            }
            else if (paymentDataFilePosition.BelegTyp == DocumentType.Mahnung)
            {
                // This reminder path relies on GetDocumentType, which sets Mahnung or
                // Sammelmahnung only when LetzteMahnposition is not null.
                Mahnung reminder = invoice.LetzteMahnposition.Mahnung;
                CreatePaymentPositionForReminder(paymentDataFilePosition, paymentOffice, reminder, invoice);
            }
            else if (paymentDataFilePosition.BelegTyp == DocumentType.Sammelmahnung)
            {
                // A collective reminder takes the same path as a single one: the reminder behind
                // the invoice's last reminder position is processed as a whole.
                Mahnung reminder = invoice.LetzteMahnposition.Mahnung;
                CreatePaymentPositionForReminder(paymentDataFilePosition, paymentOffice, reminder, invoice);
            }
        }

        private void CreatePaymentPositionForInvoice(PaymentDataFilePosition paymentDataFilePosition, Zahlstelle paymentOffice, Rechnung invoice)
        {
            // The open amount is reduced by positions already on this file position. On a fresh
            // position that sum is 0, so with BetragOffen 100 a credit of 98 leaves 2 to be
            // checked against a discount.
            var remainingBetragOffen = invoice.BetragOffen - paymentDataFilePosition.PaymentPositions.Sum(x => x.Betrag);
            if (remainingBetragOffen <= 0)
            {
                paymentDataFilePosition.Info = String.Format("Rechnung Nr. '{0}' ist bereits vollständig bezahlt.", invoice.Nr);
                paymentDataFilePosition.InfoCode = PaymentInfoCode.RechnungBereitsVollstaendigBezahlt;
            }
            else
            {
                // The whole credit amount is booked, even above the open amount; an overpayment
                // makes the remainder negative and is then treated as full payment.
                var paymentPosition = new PaymentPosition(PaymentDataFile.Session)
                {
                    Rechnung = invoice,
                    Betrag = paymentDataFilePosition.Betrag,
                    Zahlungsart = paymentOffice.Zahlungsart
                };
                paymentDataFilePosition.PaymentPositions.Add(paymentPosition);
                remainingBetragOffen -= paymentPosition.Betrag;
                if (remainingBetragOffen <= 0)
                {
                    paymentDataFilePosition.Info = String.Format("Vollständige Zahlung von {0:n2}.", paymentPosition.Betrag);
                    paymentPosition.RechnungStatusErledigt = true;
                }
                else if (remainingBetragOffen > 0)
                {
                    // The remainder after this payment is passed on as the amount a discount would
                    // have to cover.
                    if (TryCreateDiscountPayment(paymentDataFilePosition, paymentOffice, invoice, remainingBetragOffen))
                    {
                        // The second figure is the remainder that the discount position booked.
                        paymentDataFilePosition.Info = String.Format("Vollständige Zahlung von {0:n2} nach Abzug von Skonto {1:n2}.", paymentPosition.Betrag, remainingBetragOffen);
                        paymentPosition.RechnungStatusErledigt = true;
                    }
                    else
                    {
                        paymentDataFilePosition.Info = String.Format("Teilzahlung von {0:n2}.", paymentPosition.Betrag);
                        paymentPosition.RechnungStatusErledigt = false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true, after adding a discount position for the whole remainder, when the
        /// remainder lies within 0.05 of the discount of the first tier whose day limit the credit
        /// date meets; otherwise nothing is added.
        /// </summary>
        private bool TryCreateDiscountPayment(PaymentDataFilePosition paymentDataFilePosition, Zahlstelle paymentOffice, Rechnung invoice, decimal betragOffen)
        {
            var success = false;
            // A discount is considered only when the office names a discount payment type and the
            // invoice's payment terms define at least one tier by days.
            if (paymentOffice.ZahlungsartSkonto != null &&
                (invoice.Zahlungskondition.Skonto1Tage.HasValue || invoice.Zahlungskondition.Skonto2Tage.HasValue || invoice.Zahlungskondition.Skonto3Tage.HasValue))
            {
                var diffDays = paymentDataFilePosition.Gutschriftsdatum.Subtract(invoice.ValutaDatum);
                // The cast drops fractional days, so 10.9 days counts as 10. A credit dated before
                // the value date gives a negative count, which meets every defined tier.
                var days = (int)diffDays.TotalDays;
                decimal skontoAmount = 0;
                // Tiers are tested in order 1, 2, 3 and the first one met wins. With tier 1 at 10
                // days and tier 2 at 30 days, a payment after 15 days uses tier 2.
                if (invoice.Zahlungskondition.Skonto1Tage != null && days <= invoice.Zahlungskondition.Skonto1Tage.Value)
                {
                    // The discount is a percentage of TotalBrutto, not of the open amount:
                    // TotalBrutto 200 at 2 percent gives 200 / 100 * 2 = 4.
                    skontoAmount = invoice.TotalBrutto / 100 * invoice.Zahlungskondition.Skonto1Prozent.Value;
                }
                else if (invoice.Zahlungskondition.Skonto2Tage != null && days <= invoice.Zahlungskondition.Skonto2Tage.Value)
                {
                    skontoAmount = invoice.TotalBrutto / 100 * invoice.Zahlungskondition.Skonto2Prozent.Value;
                }
                else if (invoice.Zahlungskondition.Skonto3Tage != null && days <= invoice.Zahlungskondition.Skonto3Tage.Value)
                {
                    skontoAmount = invoice.TotalBrutto / 100 * invoice.Zahlungskondition.Skonto3Prozent.Value;
                }

                if (skontoAmount > 0)
                {
                    // With a remainder of 4.03 and a computed discount of 4, the gap is 0.03,
                    // which passes, and the discount position books 4.03, the actual remainder,
                    // not the computed 4.
                    var roundedSkontoFraction = Math.Abs(betragOffen - skontoAmount);
                    if (roundedSkontoFraction <= 0.05m)
                    {
                        success = true;
                        var paymentPositionSkonto = new PaymentPosition(PaymentDataFile.Session)
                        {
                            Rechnung = invoice,
                            Betrag = betragOffen,
                            Zahlungsart = paymentOffice.ZahlungsartSkonto
                        };
                        paymentDataFilePosition.PaymentPositions.Add(paymentPositionSkonto);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Chooses among four cases by comparing the credit amount with the reminder totals (with
        /// and without fees) and with the invoice's open amount. Only the first two cases can
        /// settle several invoices at once.
        /// </summary>
        private void CreatePaymentPositionForReminder(PaymentDataFilePosition paymentDataFilePosition, Zahlstelle paymentOffice, Mahnung reminder, Rechnung sourceInvoice)
        {
            // The current open amounts of all invoices on the reminder; if this sum still equals
            // TotalMahnbetrag, nothing has been paid on them since the reminder was issued.
            var totalBetragOffen = reminder.Mahnpositionen.Sum(x => x.Rechnung.BetragOffen);
            // Both flags need exact decimal equality, so a credit that differs by one cent from
            // either total sets neither flag.
            var hasSpesen = paymentDataFilePosition.Betrag == reminder.TotalMahnbetragInklusivSpesen;
            var matchesOnlyTotalMahnbetrag = paymentDataFilePosition.Betrag == reminder.TotalMahnbetrag;

            // The payment covers the full reminder and the open amounts are unchanged, so each
            // invoice is booked at its open amount and marked settled.
            if ((hasSpesen || matchesOnlyTotalMahnbetrag) && totalBetragOffen == reminder.TotalMahnbetrag)
            {
                // Gleicher Betrag
                foreach (var invoice in reminder.Mahnpositionen.Select(x => x.Rechnung))
                {
                    var paymentPosition = new PaymentPosition(PaymentDataFile.Session)
                    {
                        Rechnung = invoice,
                        RechnungStatusErledigt = true,
                        Betrag = invoice.BetragOffen,
                        Zahlungsart = paymentOffice.Zahlungsart
                    };
                    paymentDataFilePosition.PaymentPositions.Add(paymentPosition);
                }
                // A fee position is added only when the credit included the fees, the fees are
                // positive and the office names a fee payment type; it is attached to the first
                // invoice on the reminder.
                if (hasSpesen && reminder.Mahnspesen > 0 && paymentOffice.ZahlungsartMahnspesen != null)
                {
                    // separate Zahlart für Mahnspesen
                    var paymentPositionMahnspesen = new PaymentPosition(PaymentDataFile.Session)
                    {
                        Rechnung = reminder.Mahnpositionen.Select(x => x.Rechnung).First(),
                        RechnungStatusErledigt = true,
                        Betrag = reminder.Mahnspesen,
                        Zahlungsart = paymentOffice.ZahlungsartMahnspesen
                    };
                    paymentDataFilePosition.PaymentPositions.Add(paymentPositionMahnspesen);
                }
            }
            else if ((hasSpesen || matchesOnlyTotalMahnbetrag) && totalBetragOffen != reminder.TotalMahnbetrag)
            {
                // Gutschriftsbetrag minus Spesen
                var mahnbetrag = paymentDataFilePosition.Betrag;
                // Removing the fees first leaves the amount that is spread over the invoices.
                if (hasSpesen)
                {
                    mahnbetrag -= reminder.Mahnspesen;
                }
                var paidInvoicesOnReminder = reminder.Mahnpositionen.Select(x => x.Rechnung);
                foreach (var invoice in paidInvoicesOnReminder)
                {
                    // Invoices are filled in order. From 150 with open amounts 100 and 80, the
                    // first gets 100 and is settled, the second gets 50 and is not, leaving 0.
                    var paymentAmount = Math.Min(mahnbetrag, invoice.BetragOffen);
                    var paymentPosition = new PaymentPosition(PaymentDataFile.Session)
                    {
                        Rechnung = invoice,
                        RechnungStatusErledigt = paymentAmount >= invoice.BetragOffen,
                        Betrag = paymentAmount,
                        Zahlungsart = paymentOffice.Zahlungsart
                    };
                    paymentDataFilePosition.PaymentPositions.Add(paymentPosition);
                    mahnbetrag -= paymentAmount;
                }
                if (hasSpesen && reminder.Mahnspesen > 0)
                {
                    // Fees get only what is left after the invoices, capped at Mahnspesen. A
                    // credit of 190 including fees of 10 gives 180; invoices open at 100 and 60
                    // leave 20, so the fee position is min(20, 10) = 10.
                    var amount = Math.Min(mahnbetrag, reminder.Mahnspesen);
                    if (amount > 0)
                    {
                        // separate Zahlart für Mahnspesen
                        var paymentPositionMahnspesen = new PaymentPosition(PaymentDataFile.Session)
                        {
                            Rechnung = reminder.Mahnpositionen.Select(x => x.Rechnung).First(),
                            RechnungStatusErledigt = true,
                            Betrag = amount,
                            Zahlungsart = paymentOffice.ZahlungsartMahnspesen
                        };
                        paymentDataFilePosition.PaymentPositions.Add(paymentPositionMahnspesen);
                    }
                }
            }
            else if (sourceInvoice.BetragOffen == paymentDataFilePosition.Betrag)
            {
                // Wenn der offene Betrag der Rechnung gleich der überwiesenen Summe ist, gilt diese Summe als auf diese Rechnung bezahlt.
                CreatePaymentPositionForInvoice(paymentDataFilePosition, paymentOffice, sourceInvoice);
            }
            else if (hasSpesen == false && matchesOnlyTotalMahnbetrag == false)
            {
                // The amount matches neither reminder total nor the invoice's open amount, so the
                // whole credit is booked on the first invoice of the reminder and left open.
                if (paymentDataFilePosition.Betrag <= totalBetragOffen)
                {
                    var paidInvoice = reminder.Mahnpositionen.Select(x => x.Rechnung).First();
                    var paymentPosition = new PaymentPosition(PaymentDataFile.Session)
                    {
                        Rechnung = paidInvoice,
                        RechnungStatusErledigt = false,
                        Betrag = paymentDataFilePosition.Betrag,
                        Zahlungsart = paymentOffice.Zahlungsart
                    };
                    paymentDataFilePosition.PaymentPositions.Add(paymentPosition);

                }
                else if (paymentDataFilePosition.Betrag > totalBetragOffen)
                {
                    // Only the reminder's total open amount is booked, on the first invoice; the
                    // excess over that total gets no position.
                    var paidInvoice = reminder.Mahnpositionen.Select(x => x.Rechnung).First();
                    var paymentPosition = new PaymentPosition(PaymentDataFile.Session)
                    {
                        Rechnung = paidInvoice,
                        RechnungStatusErledigt = false,
                        Betrag = totalBetragOffen,
                        Zahlungsart = paymentOffice.Zahlungsart
                    };
                    paymentDataFilePosition.PaymentPositions.Add(paymentPosition);
                    // surplus
                }
            }
        }

        /// <summary>
        /// No last reminder position means a plain invoice; a reminder with at most one position
        /// counts as Mahnung, more as Sammelmahnung. The two branches cover both cases, so the
        /// initial Unbekannt is never returned.
        /// </summary>
        private DocumentType GetDocumentType(Rechnung invoice)
        {
            var result = DocumentType.Unbekannt;
            if (invoice.LetzteMahnposition == null)
            {
                result = DocumentType.Rechnung;
            }
            else if (invoice.LetzteMahnposition != null)
            {
                if (invoice.LetzteMahnposition.Mahnung.Mahnpositionen.Count <= 1)
                {
                    result = DocumentType.Mahnung;
                }
                else
                {
                    result = DocumentType.Sammelmahnung;
                }
            }

            return result;
        }

        /// <summary>
        /// Any exception, such as a null ReferenzNr, a start or length outside the string,
        /// non-digit text or a value too large for long, turns into null, which the caller reports
        /// as a number that cannot be extracted.
        /// </summary>
        private long? GetInvoiceNumberFromPaymentReferenceNumber(PaymentReferenceNrItem paymentReferenceNrItem, PaymentDataFilePosition creditRecord)
        {
            long? result = null;
            try
            {
                // StartPosition is 1-based, hence the minus one. For ReferenzNr
                // "000000001234500000" with StartPosition 7 and Length 6, Substring(6, 6) gives
                // "001234", which parses to 1234.
                var rechnungsnummer = creditRecord.ReferenzNr.Substring(paymentReferenceNrItem.StartPosition - 1, paymentReferenceNrItem.Length);
                result = Int64.Parse(rechnungsnummer);
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        /// <summary>
        /// Set once in the constructor; each call to CreatePaymentDataFilePositions only changes
        /// the Session they use.
        /// </summary>
        private IPaymentOfficeRepository paymentOfficeRepository;
        private IInvoiceRepository invoiceRepository;
    }
}
