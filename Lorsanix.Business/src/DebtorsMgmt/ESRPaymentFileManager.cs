/*
 * Imports a fixed-width ESR payment file into a new PaymentDataFile and its positions. Each line
 * is sorted by its "999" prefix and its length into a payment record or a total record, and its
 * fields are cut out by position. Parsing errors on a line go into Errors and do not stop the
 * import. An MD5 hash of the file marks files that have been seen before. The positions creator
 * runs and the file is saved only when there is exactly one total record and at least one parsed
 * payment record.
 */
using Lorsanix.Business.Contracts.DebtorsMgmt;
using Lorsanix.Business.Contracts.DebtorsMgmt.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.Utilities;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Lorsanix.Business.DebtorsMgmt {
  public class ESRPaymentFileManager : IPaymentFileManager {
    // ESR20_Kundenhandbuch_65_d.pdf S. 65
    public const string DateTimeFormatString = "yyMMdd";

    /// <summary>
    /// Begin values are 1-based column positions, so the parsers call Substring with an offset one
    /// lower: for example, BeginReferenceNumber 13 becomes offset 12.
    /// </summary>
    public const Int32 BeginTransactionCode = 1, TransactionCodeLength = 3;
    public const Int32 BeginSubscriberNumber = 4, SubscriberNumberLength = 9;
    public const Int32 BeginReferenceNumber = 13, ReferenceNumberLength = 27;
    public const Int32 BeginAmount = 40, AmountLength = 10;
    public const Int32 BeginChargingReference = 50, ChargingReferenceLength = 10;
    public const Int32 BeginChargingDate = 60, ChargingDateLength = 6;
    public const Int32 BeginProcessingDate = 66, ProcessingDateLength = 6;
    public const Int32 BeginCreditDate = 72, CreditDateLength = 6;
    public const Int32 BeginMicrofilmNumber = 78, MicrofilemNumberLength = 9;
    public const Int32 BeginTaxes = 97, TaxesLength = 4;

    private readonly IPaymentFileRepository paymentFileRepository;
    private readonly IPaymentPositionsCreator paymentPositionsCreator;

    private DateTimeFormatInfo dateTimeFormatInfo;

    public ESRPaymentFileManager(IPaymentFileRepository paymentFileRepository,
                                 IPaymentPositionsCreator paymentPositionsCreator) {
      this.paymentFileRepository = paymentFileRepository;
      this.paymentPositionsCreator = paymentPositionsCreator;

      Errors = new List<PaymentFileParsingError>();

      // The culture's format info is cloned because the shared instance may be read-only, and
      // setting Calendar or TwoDigitYearMax on a read-only instance throws.
      dateTimeFormatInfo = (DateTimeFormatInfo)CultureInfo.CurrentCulture.DateTimeFormat.Clone();
      dateTimeFormatInfo.Calendar = (Calendar)dateTimeFormatInfo.Calendar.Clone();
      dateTimeFormatInfo.Calendar.TwoDigitYearMax = 1910;
    }

    public string PaymentFile { get; set; }
    public Int32 ParsedRecords { get; private set; }
    public Int32 ParsedTotalRecords { get; set; }
    public Boolean FileAlreadyImported { get; private set; }
    public Zahlstelle PaymentOffice { get; private set; }

    public List<PaymentFileParsingError> Errors { get; }
    /// <summary>
    /// This is true only when Errors is not null and holds at least one entry.
    /// </summary>
    public Boolean HasErrors { get { return !(Errors?.Any() != true); } }

    public PaymentDataFile PaymentDataFile { get; set; }

    // Methods
    public void ImportPaymentFile(string file) {
      // State from any earlier call is cleared before the file-existence check, so a
      // FileNotFoundException leaves no stale results behind.
      PaymentFile = null;
      PaymentDataFile = null;

      Errors.Clear();
      FileAlreadyImported = false;
      ParsedRecords = 0;
      ParsedTotalRecords = 0;

      if (!System.IO.File.Exists(file))
        throw new FileNotFoundException("ESR Datei nicht gefunden.", file);

      PaymentFile = file;
      PaymentDataFile = paymentFileRepository.Create();
      PaymentDataFile.MD5Hash = Lorsanix.Framework.Utilities.File.GetMD5Hash(file);
      PaymentDataFile.EinleseDatum = DateTime.Now;

      // A file whose hash is already stored only sets FileAlreadyImported; parsing and saving
      // still go ahead.
      PaymentDataFile comparedDataFile = paymentFileRepository.Find(PaymentDataFile.Fields.MD5Hash == PaymentDataFile.MD5Hash);
      if (comparedDataFile != null)
        FileAlreadyImported = true;

      var esrFile = System.IO.File.ReadAllLines(file);

      for (var index = 0; index < esrFile.Length; index++) {
        var line = esrFile[index];
        ParseLine(line, index + 1);
      }

      // If there is one total record but no payment record parsed, nothing is saved and no error
      // is added. Errors on single payment lines do not block the save.
      if ((ParsedTotalRecords == 1) && (ParsedRecords != 0)) {
        paymentPositionsCreator.CreatePaymentDataFilePositions(PaymentDataFile);
        paymentFileRepository.Save(PaymentDataFile);
      } else {
        if (ParsedTotalRecords != 1)
          Errors.Add(new PaymentFileParsingError { Error = String.Format("# of TotalRecords wrong. Is '{0}' but should be 1.", ParsedTotalRecords), Line = "n/a", LineNumber = -1 });
      }
    }

    /// <summary>
    /// Returns false for a blank or missing path instead of throwing, unlike ImportPaymentFile.
    /// </summary>
    public bool IsFileAlreadyProcessed(string file) {
      var isFileAlreadyProcessed = false;

      if (String.IsNullOrWhiteSpace(file) || !System.IO.File.Exists(file))
        return isFileAlreadyProcessed;

      var md5Hash = Lorsanix.Framework.Utilities.File.GetMD5Hash(file);

      isFileAlreadyProcessed = paymentFileRepository.Query.Any(x => x.MD5Hash.Equals(md5Hash));

      return isFileAlreadyProcessed;
    }

    // Private Methods
    private void ParseLine(string line, Int32 lineNumber) {
      if (String.IsNullOrWhiteSpace(line))
        return;

      // Record lines need at least 100 characters because the taxes field ends at column 100
      // (offset 96 plus length 4). Total lines need 87 characters. Any other line is skipped
      // without an error.
      var isESRRecordLine = !line.StartsWith("999") && (line.Length >= 100);
      if (isESRRecordLine) {
        ParseRecord(line, lineNumber);
        return;
      }

      var isESRTotalRecordLine = line.StartsWith("999") && (line.Length >= 87);
      if (!isESRTotalRecordLine)
        return;

      ParseTotalRecord(line, lineNumber);
    }

    private void ParseRecord(string line, Int32 lineNumber) {
      try {
        var esrPosition = new PaymentDataFilePosition(paymentFileRepository.Session) {
          Transaktionsart = line.Substring(0, TransactionCodeLength),
          TeilnehmerNr = line.Substring(3, SubscriberNumberLength),
          ReferenzNr = line.Substring(12, ReferenceNumberLength),
          Betrag = Decimal.Parse(line.Substring(39, AmountLength)) / 100m,
          Einzahlungstaxen = Decimal.Parse(line.Substring(96, TaxesLength)) / 100m,
          Gutschriftsdatum = ParseESRDate(line.Substring(71, CreditDateLength)),
          IBAN = String.Empty
        };
        // The position is linked from both sides, in the file's collection and in its own
        // PaymentDataFile reference.
        PaymentDataFile.PaymentDataFilePositions.Add(esrPosition);
        esrPosition.PaymentDataFile = PaymentDataFile;

        ParsedRecords++;
      } catch (Exception e) {
        Errors.Add(new PaymentFileParsingError { Error = e.Message, Line = line, LineNumber = lineNumber });
      }
    }

    private void ParseTotalRecord(string line, Int32 lineNumber) {
      try {
        PaymentDataFile.TeilnehmerNr = line.Substring(3, 9);
        PaymentDataFile.TotalBetrag = Decimal.Parse(line.Substring(39, 12)) / 100m;
        PaymentDataFile.AnzahlTransaktionen = Int32.Parse(line.Substring(51, 12));
        PaymentDataFile.ErstellungsDatum = ParseESRDate(line.Substring(63, 6));
        PaymentDataFile.Einzahlungstaxen = Decimal.Parse(line.Substring(69, 9)) / 100m;
        // The count goes up before the payment-office lookup, so a failed lookup still counts as a
        // total record and also adds an error.
        ParsedTotalRecords++;

        IPaymentOfficeRepository pofRepository = IoC.Resolve<IPaymentOfficeRepository>();
        pofRepository.SyncSession(paymentFileRepository);

        List<Zahlstelle> pofsWithPcAcc = pofRepository.Query.Where((paymentOffice) => !String.IsNullOrEmpty(paymentOffice.PostkontoNr)).ToList();
        // Offices with an empty PostkontoNr are left out first. The first office that
        // ComparePCAccountNumber reports as equal (0) is chosen, and the result is null if none
        // match.
        PaymentOffice =
          pofsWithPcAcc.Where(x => ESRFunctions.ComparePCAccountNumber(x.PostkontoNr, PaymentDataFile.TeilnehmerNr) == 0)
                       .FirstOrDefault();
      } catch 
         (Exception e) {
        Errors.Add(new PaymentFileParsingError { Error = e.Message, Line = line, LineNumber = lineNumber });
      }
    }

    /// <summary>
    /// Expects "yyMMdd": two-digit year, month and day. Any other form throws a FormatException,
    /// which the calling parser catches and records.
    /// </summary>
    private DateTime ParseESRDate(string esrDate) {
      return DateTime.ParseExact(esrDate, DateTimeFormatString, CultureInfo.CurrentCulture);
    }
  }
}
