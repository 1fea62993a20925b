/*
 * Imports an ISO 20022 camt.054 bank notification file into a new PaymentDataFile record. The
 * reader parses the file into a Document, and GetPaymentTranscations flattens its nested entries
 * into PaymentTransaction objects. ImportPayment turns each of those into a
 * PaymentDataFilePosition attached to that record. The positions creator then processes the
 * record, the totals are summed from its positions, and the record is saved. Each import call
 * resets the shared state (PaymentFile, PaymentDataFile, Errors, FileAlreadyImported), which
 * callers read afterwards.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Contracts.DebtorsMgmt.DTO;
using Lorsanix.Business.Contracts.ISO20022.camt054;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Lorsanix.Business.DebtorsMgmt
{
    public class Camt054PaymentFileManager : IPaymentFileManager
    {
        private readonly ICamt054Reader camt054Reader;
        private readonly IPaymentFileRepository paymentFileRepository;
        private readonly IPaymentPositionsCreator paymentPositionsCreator;

        /// <summary>
        /// Holds exception messages caught while importing transactions, so a failing transaction
        /// does not abort the whole call; cleared at the start of each import.
        /// </summary>
        public List<PaymentFileParsingError> Errors { get; } = new List<PaymentFileParsingError>();

        public Camt054PaymentFileManager(
            ICamt054Reader camt054Reader,
            IPaymentFileRepository paymentFileRepository,
            IPaymentPositionsCreator paymentPositionsCreator
        )
        {
            this.camt054Reader = camt054Reader;
            this.paymentFileRepository = paymentFileRepository;
            this.paymentPositionsCreator = paymentPositionsCreator;
        }

        public string PaymentFile { get; private set; }
        public PaymentDataFile PaymentDataFile { get; set; }
        public bool HasErrors
        {
            get { return Errors?.Any() ?? false; }
        }

        public bool FileAlreadyImported { get; private set; }

        public Zahlstelle PaymentOffice { get; private set; }

        /// <summary>
        /// Returns false for a blank or nonexistent path. Otherwise it hashes the file content with
        /// MD5 and reports whether any stored payment file has the same hash, so a renamed copy of
        /// an imported file also counts as processed.
        /// </summary>
        public bool IsFileAlreadyProcessed(string file)
        {
            var fileExists = false;

            if (string.IsNullOrWhiteSpace(file)) return fileExists;
            if (!System.IO.File.Exists(file)) return fileExists;

            var query = paymentFileRepository.Query;
            var md5 = Lorsanix.Framework.Utilities.File.GetMD5Hash(file);
            if (query.Any(x => x.MD5Hash.Equals(md5))) fileExists = true;

            return fileExists;
        }

        public void ImportPaymentFile(string file)
        {
            // Reset first so that properties from a previous import are never reported for this
            // one, including when the existence check below throws.
            PaymentFile = null;
            PaymentDataFile = null;
            Errors.Clear();
            FileAlreadyImported = false;

            // A missing file is thrown rather than recorded in Errors; exceptions from the reader
            // itself also propagate.
            if (!System.IO.File.Exists(file)) throw new FileNotFoundException("camt054 Datei nicht gefunden.", file);

            PaymentFile = file;
            PaymentDataFile = paymentFileRepository.Create();
            PaymentDataFile.MD5Hash = Lorsanix.Framework.Utilities.File.GetMD5Hash(file);
            PaymentDataFile.EinleseDatum = DateTime.Now;
            // Placeholder until it is filled from the first position after the import.
            PaymentDataFile.TeilnehmerNr = string.Empty;

            // Only flags a duplicate by content hash; the import still runs and saves a new
            // record.
            var existingFile = paymentFileRepository.Find(PaymentDataFile.Fields.MD5Hash == PaymentDataFile.MD5Hash);
            FileAlreadyImported = existingFile != null;

            var document = camt054Reader.Read(file);

            // The sequence is lazy, so mapping exceptions surface during enumeration inside
            // ImportPayments, not here.
            var paymentTranscations = GetPaymentTranscations(document);

            ImportPayments(paymentTranscations);

            // Runs after all positions are attached and before the totals below, so the totals
            // reflect the positions it leaves in place.
            paymentPositionsCreator.CreatePaymentDataFilePositions(PaymentDataFile);

            PaymentDataFile.ErstellungsDatum = document.BkToCstmrDbtCdtNtfctn.GrpHdr.CreDtTm;
            PaymentDataFile.AnzahlTransaktionen = PaymentDataFile.PaymentDataFilePositions.Count;
            // For example, positions of 100.00 and 50.50 give a total of 150.50; with no positions
            // the totals are 0.
            PaymentDataFile.TotalBetrag = PaymentDataFile.PaymentDataFilePositions.Any() ? PaymentDataFile.PaymentDataFilePositions.Sum(x => x.Betrag) : 0;
            PaymentDataFile.Einzahlungstaxen = PaymentDataFile.PaymentDataFilePositions.Any() ? PaymentDataFile.PaymentDataFilePositions.Sum(x => x.Einzahlungstaxen) : 0;
            // Taken from the first position only; empty when there are no positions.
            PaymentDataFile.TeilnehmerNr = PaymentDataFile.PaymentDataFilePositions.FirstOrDefault()?.QRIBANFormatiert ?? string.Empty;

            paymentFileRepository.Save(PaymentDataFile);
        }

        /// <summary>
        /// Walks notifications, then entries, then entry details, then transaction details, and
        /// yields one transaction per transaction detail. Each one carries the account IBAN from
        /// its notification, and the reference and dates from its entry. One notification with two
        /// entries, each holding one detail with three transactions, yields six.
        /// </summary>
        public IEnumerable<PaymentTransaction> GetPaymentTranscations(Document document)
        {
            foreach (var accountNotification in document.BkToCstmrDbtCdtNtfctn.Ntfctn)
            {
                var iban = accountNotification.Acct.Id.Item?.ToString();
                foreach (var reportEntry in accountNotification.Ntry)
                {
                    var participationNumber = reportEntry.NtryRef ?? string.Empty;
                    foreach (var entryDetail in reportEntry.NtryDtls)
                    {
                        foreach (var entryTransaction in entryDetail.TxDtls)
                        {
                            // Missing optional parts become empty strings, and missing charges
                            // become 0 in CHF. Only the first structured remittance block supplies
                            // the reference.
                            var paymentTranscation = new PaymentTransaction
                            {
                                    IBAN = iban,
                                    ParticipationNumber = participationNumber,
                                    Currency = entryTransaction.Amt.Ccy,
                                    Amount = entryTransaction.Amt.Value,
                                    BookingDate = reportEntry.BookgDt?.Item,
                                    ValueDate = reportEntry.ValDt?.Item,
                                    CreditDebitCode = entryTransaction.CdtDbtInd.ToString() ?? string.Empty,
                                    ChargeCurrency = entryTransaction.Chrgs?.TtlChrgsAndTaxAmt?.Ccy ?? "CHF",
                                    ChargeAmount = entryTransaction.Chrgs?.TtlChrgsAndTaxAmt?.Value ?? 0,
                                    Reference = entryTransaction.RmtInf?.Strd?[0]?.CdtrRefInf?.Ref ?? string.Empty,
                                    ReferenceType = entryTransaction.RmtInf?.Strd?[0]?.CdtrRefInf?.Tp?.CdOrPrtry?.Item.ToString() ?? string.Empty,
                                    Debtor = entryTransaction.RltdPties?.Dbtr?.Nm ?? string.Empty,
                                    DebtorIBAN = entryTransaction.RltdPties?.DbtrAcct?.Id?.Item.ToString() ?? string.Empty,
                            };

                            yield return paymentTranscation;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The try surrounds the whole loop, so an exception thrown while enumerating the lazy
        /// sequence stops all remaining transactions and records a single error.
        /// </summary>
        private void ImportPayments(IEnumerable<PaymentTransaction> paymentTransactions)
        {
            try
            {
                foreach (var paymentTransaction in paymentTransactions)
                {
                    ImportPayment(paymentTransaction);
                }
            }
            catch (Exception e)
            {
                Errors.Add(new PaymentFileParsingError {Error = e.Message});
            }
        }

        /// <summary>
        /// This catch covers only the creation of one position, so a failure here skips that
        /// transaction and the loop continues.
        /// </summary>
        private void ImportPayment(PaymentTransaction paymentTransaction)
        {
            try
            {
                var paymentPosition = new PaymentDataFilePosition(paymentFileRepository.Session)
                {
                    IBAN = paymentTransaction.IBAN,
                    Transaktionsart = paymentTransaction.CreditDebitCode,
                    TeilnehmerNr = paymentTransaction.ParticipationNumber,
                    ReferenzNr = paymentTransaction.Reference,
                    Betrag = paymentTransaction.Amount,
                    Einzahlungstaxen = paymentTransaction.ChargeAmount,
                    Gutschriftsdatum = paymentTransaction.Date,
                    DebitorIBAN = paymentTransaction.DebtorIBAN,
                    DebitorName = paymentTransaction.Debtor,
                };
                // The position is added to the file's collection and then linked back to the file,
                // so both sides of the relation refer to each other.
                PaymentDataFile.PaymentDataFilePositions.Add(paymentPosition);
                paymentPosition.PaymentDataFile = PaymentDataFile;
            }
            catch (Exception e)
            {
                Errors.Add(new PaymentFileParsingError {Error = e.Message});
            }
        }

        /// <summary>
        /// Flat carrier for one camt.054 transaction detail plus the fields inherited from its
        /// entry and account.
        /// </summary>
        public class PaymentTransaction
        {
            public string IBAN { get; internal set; }
            public string ParticipationNumber { get; internal set; }
            public string Currency { get; internal set; }
            public decimal Amount { get; internal set; }

            public DateTime? ValueDate { get; internal set; }
            public DateTime? BookingDate { get; internal set; }

            /// <summary>
            /// Prefers the booking date, then the value date, and falls back to DateTime.MinValue.
            /// An entry with only a value date uses that date as the credit date.
            /// </summary>
            public DateTime Date => BookingDate ?? ValueDate ?? DateTime.MinValue;

            public string CreditDebitCode { get; internal set; }
            public string ChargeCurrency { get; internal set; }
            public decimal ChargeAmount { get; internal set; }
            public string Reference { get; internal set; }
            public string ReferenceType { get; internal set; }
            public string Debtor { get; internal set; }
            public string DebtorIBAN { get; internal set; }
        }
    }
}
