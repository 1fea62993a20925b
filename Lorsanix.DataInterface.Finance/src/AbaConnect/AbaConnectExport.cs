/*
 * Exports an invoice journal to an AbaConnect XML booking file and reports progress along the way.
 * Export stores the cancellation token and progress service in fields and clears the shared
 * summary text. It then builds the XML tree, whose Transaction element is filled by the journal
 * overload of GetAbaConnectEntries. That overload filters out excluded companies, has
 * EntryBusiness create the booking entries, and turns the invoice entries and then the payment
 * entries into XML nodes. All options come from the settings control created by the View getter,
 * so View must be read before Export or Validate, which dereference that control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Lorsanix.Business.Contracts.Finance;
using Lorsanix.Business.Contracts.Finance.DTO;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.DataInterface.Contracts.Finance;
using Lorsanix.DataInterface.Contracts.Finance.DTO;
using Lorsanix.Framework;
using Lorsanix.Framework.Services;
using Lorsanix.Framework.Utilities;
using Core.Images;
using DevExpress.Utils.Svg;

namespace Lorsanix.DataInterface.Finance.AbaConnect
{
  /// <summary>
  /// MEF exports this class under the IFinanceInterfaceExport contract, so a host composing that
  /// contract can discover it as one of the available finance exports.
  /// </summary>
  [Export(typeof(IFinanceInterfaceExport))]
  public class AbaConnectExport : IFinanceInterfaceExport
  {
    /// <summary>
    /// Settings control that supplies every export option (file, tax method, rounding, packing,
    /// zero amounts, FIBU light); it is only assigned by the View getter.
    /// </summary>
    private AbaConnectFibuFileExportControl abaConnectFibuFileExportControl;
    /// <summary>
    /// Set at the start of each Export call and used by the helper methods for all progress
    /// messages.
    /// </summary>
    private INotifyProgressUpdate progressUpdateService;
    /// <summary>
    /// Set at the start of each Export call so CheckForCancellation can test it between the export
    /// steps.
    /// </summary>
    private CancellationToken cancellationToken;
    /// <summary>
    /// Summary text built up during one export by the header, fill and meta methods, and written
    /// into the file as an XML comment.
    /// </summary>
    StringBuilder summaryComment = new StringBuilder();
    private IEntryBusiness _entryBusiness = null;
    /// <summary>
    /// Resolved from IoC on first access unless a value was assigned before, so a caller can
    /// substitute its own implementation through the setter.
    /// </summary>
    public IEntryBusiness EntryBusiness { get { return this._entryBusiness ?? (this._entryBusiness = IoC.Resolve<IEntryBusiness>()); } set { this._entryBusiness = value; } }

    /// <summary>
    /// Used as the href of the xml-stylesheet processing instruction at the top of the exported
    /// document.
    /// </summary>
    private static readonly string XsltUri = @"http://downloads.example/auftrag/AbaConnect.Fibu.xslt";

    /// <summary>
    /// Builds all transaction nodes for one journal, writing the summary header before the entry
    /// counts and the meta information after them.
    /// </summary>
    private IEnumerable<XNode> GetAbaConnectEntries(RechnungsJournal rechnungsJournal, MwstMethode mwstMethode, IEnumerable<Firma> excludedCompanies)
    {
      List<XNode> xNodeList = new List<XNode>();
      this.CheckForCancellation();
      // Both filters are deferred LINQ queries, so every Count and Sum below enumerates them again
      // against the excluded list.
      IEnumerable<Rechnung> invoices = rechnungsJournal.Rechnungen.Where<Rechnung>(x => !excludedCompanies.Contains<Firma>(x.Firma));
      // A payment is excluded by the company of the invoice it belongs to.
      IEnumerable<ZahlungsPosition> payments = rechnungsJournal.Zahlungen.Where<ZahlungsPosition>(x => !excludedCompanies.Contains<Firma>(x.Rechnung.Firma));
      // Counts and totals in the header are taken from the filtered invoices and payments, before
      // any entries are created or packed.
      this.AddSummaryHeader(rechnungsJournal, mwstMethode, 
                              invoices.Count<Rechnung>(), 
                              invoices.Sum<Rechnung>(x => x.TotalBrutto),
                              payments.Count<ZahlungsPosition>(), 
                              payments.Sum<ZahlungsPosition>(x => x.Betrag));
      this.progressUpdateService.UpdateProgress("Exportiere Journal vom " + rechnungsJournal.Journaldatum.ToLongDateString(), ProgressStepStatus.InProgress);
      this.progressUpdateService.UpdateProgress("Exportiere Rechnungen: " + invoices.Count<Rechnung>(), ProgressStepStatus.InProgress);
      this.progressUpdateService.UpdateProgress("Exportiere Zahlungen: " + payments.Count<ZahlungsPosition>(), ProgressStepStatus.InProgress);
      if (mwstMethode == MwstMethode.Ohne)
        this.progressUpdateService.UpdateProgress("Mwst-Methode: keine Mwst (Brutto-Beträge)", ProgressStepStatus.InProgress);
      else
        this.progressUpdateService.UpdateProgress("Mwst-Methode: " + mwstMethode, ProgressStepStatus.InProgress);
      ProgressStepInfo progressStepInfo = this.progressUpdateService.UpdateProgress("Erstelle Buchungssätze...", ProgressStepStatus.InProgress);
      // Amounts are passed with tax only when no tax method is selected, meaning gross amounts are
      // booked.
      bool amountWithTax = mwstMethode == MwstMethode.Ohne;
      // Passed to the entry request as a fixed value; no setting from the control affects it.
      int businessPeriodBeginMonth = 1;
            CreateEntriesRequest createEntriesRequest = new CreateEntriesRequest()
            {
                Journal = rechnungsJournal,
                Rounding = this.abaConnectFibuFileExportControl.Rounding,
                AmountWithTax = amountWithTax,
                ExcludedCompanies = excludedCompanies,
                InvoiceEntriesPackLevel = abaConnectFibuFileExportControl.PackLevel,
                PackPaymentEntriesDaily = abaConnectFibuFileExportControl.PackPaymentEntriesDaily,
                BusinessPeriodBeginMonth = businessPeriodBeginMonth
            };
            // The excluded companies are also handed to the entry business in the request,
            // alongside the journal.
            CreateEntriesResponse entries = this.EntryBusiness.GetEntries(createEntriesRequest);
      // Counts the unpacked invoice and payment entries together. For example, 1 gives "1
      // Buchungssatz" and 3 gives "3 Buchungssätze".
      int entryCount = entries.InvoiceEntries.Count<InvoiceEntry>() + entries.PaymentEntries.Count<PaymentEntry>();
      progressStepInfo.Message = string.Format("{0} {1} erstellt", entryCount, entryCount == 1 ? "Buchungssatz" : "Buchungssätze");
      // Invoice nodes are appended before payment nodes, and each group is sorted by date on its
      // own, so the file is not in date order across both groups.
      this.FillInvoiceEntries(rechnungsJournal, xNodeList, entries, mwstMethode);
      this.FillPaymentEntries(rechnungsJournal, xNodeList, entries, mwstMethode);
      // Appended last, so the machine and user lines follow the entry counts written by the fill
      // methods.
      this.AddSummaryHeaderMetaInformation();
       return xNodeList;
        }

    /// <summary>
    /// Appends invoice entries, packed or not, to entryList and writes their counts to the summary.
    /// </summary>
    private void FillInvoiceEntries(RechnungsJournal journal, List<XNode> entryList, CreateEntriesResponse response, MwstMethode mwstMethode)
    {
      int compressInvoiceEntries = this.abaConnectFibuFileExportControl.CompressInvoiceEntries ? 1 : 0;
      this.CheckForCancellation();
      IEnumerable<XNode> values = Enumerable.Empty<XNode>();
      IEnumerable<Entry> entries = Enumerable.Empty<Entry>();
      int count = response.InvoiceEntries.Count<InvoiceEntry>();
      // The invoice total is reported even when it is 0, while the payment total in FillPaymentEntries is
      // only reported when payments exist.
      this.progressUpdateService.UpdateProgress("Total Rechnungs-Buchungen: " + count, ProgressStepStatus.InProgress);
      // With no invoice entries, nothing is added to the summary or the list, which also keeps the
      // percentage from dividing by zero.
      if (count > 0)
      {
        if (compressInvoiceEntries != 0)
        {
          entries = response.PackedInvoiceEntries;
          int packedCount = entries.Count<Entry>();
          // Share of entries removed by packing. For example, 200 entries packed to 50 gives 100 -
          // 50*100/200 = 75.00%. packedCount * 100M is decimal, so there is no integer truncation.
          Decimal percent = 100M - packedCount * 100M / count;
          this.progressUpdateService.UpdateProgress(string.Format("Anzahl Rechnungs-Buchungen verdichtet : {0} ({1:0.00}%)", packedCount, percent), ProgressStepStatus.InProgress);
          this.summaryComment.AppendLine(string.Format("Anzahl Rechnungs-Buchungen            : {0}", count));
          this.summaryComment.AppendLine(string.Format("Anzahl Rechnungs-Buchungen verdichtet : {0} ({1:0.00}%)", packedCount, percent));
        }
        else
        {
          entries = response.InvoiceEntries;
          this.summaryComment.AppendLine(string.Format("Anzahl Rechnungs-Buchungen            : {0}", entries.Count<Entry>()));
        }
        // Invoice entries carry tax data for every tax method except Ohne.
        bool createMwst = mwstMethode != MwstMethode.Ohne;
        values = this.GetAbaConnectEntries(entries, createMwst, abaConnectFibuFileExportControl.OutputZeroAmountEntries);
        entryList.AddRange(values);
      }
    }

    /// <summary>
    /// Appends payment entries, packed daily or not, to entryList and writes their counts to the
    /// summary.
    /// </summary>
    private void FillPaymentEntries(RechnungsJournal journal, List<XNode> entryList, CreateEntriesResponse response, MwstMethode mwstMethode)
    {
      bool paymentEntriesDaily = this.abaConnectFibuFileExportControl.PackPaymentEntriesDaily;
      this.CheckForCancellation();
      IEnumerable<XNode> values = Enumerable.Empty<XNode>();
      IEnumerable<Entry> entries = Enumerable.Empty<Entry>();
      int count = response.PaymentEntries.Count<PaymentEntry>();
      // The count > 0 guard also prevents a division by zero in the percentage below.
      if (count > 0)
      {
        this.progressUpdateService.UpdateProgress("Total Zahlungs-Buchungen: " + count, ProgressStepStatus.InProgress);
        if (paymentEntriesDaily)
        {
          entries = response.PackedPaymentEntries;
          int packedCount = entries.Count<Entry>();
          // Same formula as for invoices. For example, 40 payments packed to 10 daily entries
          // gives 75.00%.
          Decimal percent = 100M - packedCount * 100M / count;
          this.progressUpdateService.UpdateProgress(string.Format("Anzahl Zahlungs-Buchungen verdichtet täglich: {0} ({1:0.00}%)", packedCount, percent), ProgressStepStatus.InProgress);
          this.summaryComment.AppendLine(string.Format("Anzahl Zahlungs-Buchungen             : {0}", count));
          this.summaryComment.AppendLine(string.Format("Anzahl Zahlungs-Buchungen verdichtet  : {0} ({1:0.00}%)", packedCount, percent));
        }
        else
        {
          entries = response.PaymentEntries;
          this.summaryComment.AppendLine(string.Format("Anzahl Zahlungs-Buchungen             : {0}", entries.Count<Entry>()));
        }
        // Payments carry tax data only with WieRechnung, unlike invoices, which carry it for any
        // method except Ohne.
        bool createMwst = mwstMethode == MwstMethode.WieRechnung;
        values = this.GetAbaConnectEntries(entries, createMwst, abaConnectFibuFileExportControl.OutputZeroAmountEntries);
        entryList.AddRange(values);
      }
    }

      /// <summary>
      /// Converts entries to XML nodes in ascending BuchungsDatum order, with all three currency
      /// arguments fixed to CHF and the cost centre passed as the credit-account cost centre.
      /// </summary>
      private IEnumerable<XNode> GetAbaConnectEntries(
      IEnumerable<Entry> entries, bool createMwst, bool outputZeroAmountEntries)
    {
      List<XNode> xnodeList = new List<XNode>();
      IEnumerable<Entry> source = entries;
      // Unless zero amounts are requested, entries with a Betrag of exactly 0 are dropped before
      // sorting.
      if (!outputZeroAmountEntries)
        source = entries.Where<Entry>(x =>
        {
          return x.Betrag != Decimal.Zero;
        });
      // OrderBy is a stable sort, so entries with the same booking date keep the order they had in
      // the entry list.
      foreach (Entry entry in source.OrderBy<Entry, DateTime>(x => x.BuchungsDatum))
      {
        Entry e = entry;
        xnodeList.Add(AbaConnectXmlEntry.GetEntry(e.SollKonto, e.Habenkonto,
            e.Betrag, e.BuchungsDatum, e.Buchungstext1, e.Buchungstext2, e.Text,
            e.BelegNr.ToString(), createMwst, e.MwstTyp, e.Mwst,
            e.MwstCode, "CHF", "CHF", "CHF", habenKontoKostenstelle: e.Kostenstelle));
      }
      return xnodeList;
    }

    /// <summary>
    /// Throws OperationCanceledException when cancellation was requested and otherwise returns. A
    /// default token never cancels. Export does not catch the exception, so it reaches the caller
    /// and the remaining steps are skipped.
    /// </summary>
    private void CheckForCancellation()
    {
      if (!this.cancellationToken.IsCancellationRequested)
        return;
      this.cancellationToken.ThrowIfCancellationRequested();
    }

    /// <summary>
    /// Wraps the whole accumulated summary text in one XML comment node.
    /// </summary>
    private XComment GetSummaryComment()
    {
      return new XComment(this.summaryComment.ToString());
    }

    /// <summary>
    /// Writes the first summary block: the entry application's company, product and version, the
    /// journal data, counts and totals, the tax method and the packing settings.
    /// </summary>
    private void AddSummaryHeader(RechnungsJournal rechnungsJournal, MwstMethode mwstMethode, int invoiceCount, Decimal invoiceTotal, int paymentCount, Decimal paymentTotal)
    {
      string invoicePacking = this.abaConnectFibuFileExportControl.CompressInvoiceEntries ? PackLevelText.GetText(this.abaConnectFibuFileExportControl.PackLevel) : "-";
      string paymentPacking = this.abaConnectFibuFileExportControl.PackPaymentEntriesDaily ? "täglich" : "-";
      this.summaryComment.AppendLine();
      // Version details come from the file of the process's entry assembly, not from this library.
      FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetEntryAssembly().Location);
      this.summaryComment.AppendLine(versionInfo.CompanyName);
      this.summaryComment.AppendLine(versionInfo.ProductName);
      this.summaryComment.AppendLine(versionInfo.ProductVersion);
      this.summaryComment.AppendLine();
      this.summaryComment.AppendLine(string.Format("Journal Nr                   : {0}", rechnungsJournal.Nr));
      this.summaryComment.AppendLine(string.Format("Journal Datum                : {0:dd.MM.yyyy}", rechnungsJournal.Journaldatum));
      this.summaryComment.AppendLine(string.Format("Journal erstellt am          : {0:dd.MM.yyyy HH:mm:ss}", rechnungsJournal.Ausfuehrungsdatum));
      this.summaryComment.AppendLine(string.Format("Anzahl Rechnungen            : {0}", invoiceCount));
      // Totals use the #,##0.00 format with the current culture's separators. For example, 1234.5
      // is written as 1,234.50 under an English culture.
      this.summaryComment.AppendLine(string.Format("Total Rechnungen             : {0:#,##0.00}", invoiceTotal));
      this.summaryComment.AppendLine(string.Format("Anzahl Zahlungen             : {0}", paymentCount));
      this.summaryComment.AppendLine(string.Format("Total Zahlungen              : {0:#,##0.00}", paymentTotal));
      if (mwstMethode == MwstMethode.Ohne)
        this.summaryComment.AppendLine(string.Format("Mwst-Methode                 : {0}", "ohne Mwst (nur Bruttobeträge)"));
      else
        this.summaryComment.AppendLine(string.Format("Mwst-Methode                 : {0}", mwstMethode));
      this.summaryComment.AppendLine(string.Format("Verdichtung Rechnungen       : {0}", invoicePacking));
      this.summaryComment.AppendLine(string.Format("Verdichtung Zahlungen        : {0}", paymentPacking));
    }


    private void AddSummaryHeaderMetaInformation()
    {
      this.summaryComment.AppendLine();
      this.summaryComment.AppendLine(string.Format("Export-PC                   : {0}", Environment.MachineName));
      this.summaryComment.AppendLine(string.Format("Exportiert durch            : {0}\\{1}", Environment.UserDomainName, Environment.UserName));
    }

    /// <summary>
    ///   <para>Eindeutige Identifikation</para>
    /// </summary>
    public Guid Id => new Guid("35CAAAEB-C582-498b-ADE8-ACC6B232FD2C");

    /// <summary>
    ///   <para>Obertitel</para>
    /// </summary>
    public string Title => "Abacus AbaConnect";

    /// <summary>
    ///   <para>Untertitel</para>
    /// </summary>
    public string SubTitle => "Xml Buchungen Version 2008.00";

    /// <summary>
    /// Icon shown for this export next to its titles.
    /// </summary>
    public SvgImage Image
    {
      get
      {
        return SvgImages.Logos_Abacus_abacus_logo_16;
      }
    }

    /// <summary>
    ///   <para>Voller Titel</para>
    /// </summary>
    public string FullTitle => string.Format("{0} - {1}", this.Title, this.SubTitle);

    /// <summary>
    ///   <para>Einstellungen Control</para>
    /// </summary>
    public Control View
    {
      // Created once and then reused, so settings entered in the control persist across exports by
      // this instance.
      get
      {
        if (this.abaConnectFibuFileExportControl == null)
          this.abaConnectFibuFileExportControl = new AbaConnectFibuFileExportControl();
        return this.abaConnectFibuFileExportControl;
      }
    }

      /// <summary>
      ///   <para>Export des angegebenen Journals durchführen</para>
      /// </summary>
      /// <param name="rechnungsJournal">Journal</param>
      /// <param name="progressUpdateService">UpdateService</param>
      /// <param name="cancellationToken">Zentrales Token um Abbruch zu signalisieren</param>
      /// <param name="excludedCompanies">Firmen die ausgenommen werden</param>
      /// <returns>Exportresultat</returns>
      public FinanceExportResult Export(
      RechnungsJournal rechnungsJournal,
      INotifyProgressUpdate progressUpdateService,
      CancellationToken cancellationToken,
      IEnumerable<Firma> excludedCompanies = null)
    {
      // Times the whole export for the closing progress message.
      Stopwatch stopwatch = Stopwatch.StartNew();
      FinanceExportResult financeExportResult = new FinanceExportResult()
      {
        ExportInterfaceId = this.Id,
        ExportInterfaceName = this.FullTitle
      };
      this.cancellationToken = cancellationToken;
      this.progressUpdateService = progressUpdateService;
      // Cleared per call, because the same instance can export repeatedly and the summary would
      // otherwise grow across runs.
      this.summaryComment.Clear();
      // A null journal returns a result holding only the interface id and name, and no file is
      // written.
      if (rechnungsJournal == null)
        return financeExportResult;
      this.CheckForCancellation();
      MwstMethode mwstMethode = this.abaConnectFibuFileExportControl.MwstMethode;
      // A null list is replaced by an empty one, because the filters call Contains on it.
      if (excludedCompanies == null)
        excludedCompanies = new List<Firma>();
      ProgressStepInfo progressStepInfo = this.progressUpdateService.UpdateProgress("Starte Export", ProgressStepStatus.InProgress);
      // The Application element is FIBU, or VORE when the FIBU light option is checked.
      string application = "FIBU";
      if (this.abaConnectFibuFileExportControl.UseFibuLight)
        application = "VORE";
      // The root element is built before the summary comment is added below, because
      // building it runs GetAbaConnectEntries, which appends the invoice and payment counts to
      // summaryComment. If the comment were created first, it would hold only the text written up
      // to that point.
      XDocument xdoc = new XDocument(new object[1]
      {
        new XProcessingInstruction("xml-stylesheet", string.Format("type=\"text/xsl\" href=\"{0}\"", AbaConnectExport.XsltUri))
      });
      // TaskCount is fixed at 1 to match the single Task element, whose Parameter block describes
      // the XML booking format.
      XElement xelement = new XElement("AbaConnectContainer", new object[2]
      {
        new XElement("TaskCount", 1),
        new XElement("Task", new object[2]
        {
          new XElement("Parameter", new object[4]
          {
            new XElement("Application", application),
            new XElement("Id", "XML Buchungen"),
            new XElement("MapId", "AbaDefault"),
            new XElement("Version", "2008.00")
          }),
          new XElement("Transaction", this.GetAbaConnectEntries(rechnungsJournal, mwstMethode, excludedCompanies))
        })
      });
      // The summary comment is added before the root element, so it appears ahead of
      // AbaConnectContainer in the saved file.
      xdoc.Add(this.GetSummaryComment());
      xdoc.Add(xelement);
      this.CheckForCancellation();
      ProgressStepInfo progress = this.progressUpdateService.UpdateProgress("Generiere Xml-Datei: " + this.abaConnectFibuFileExportControl.ExportFile, ProgressStepStatus.InProgress);
      // XDocument.Save creates the file or overwrites an existing one at the chosen path.
      xdoc.Save(this.abaConnectFibuFileExportControl.ExportFile);
      this.CheckForCancellation();
      // Offers a "Datei anzeigen" action on this step that opens the saved file through the
      // shell's file association.
      progress.Action = new Action(() => Process.Start(this.abaConnectFibuFileExportControl.ExportFile));
      progress.ActionMessage = "Datei anzeigen";
      this.progressUpdateService.UpdateProgress(progress);
      // The start step is reported again once the file has been written.
      progressStepInfo.Status = ProgressStepStatus.InProgress;
      this.progressUpdateService.UpdateProgress(progressStepInfo);
      stopwatch.Stop();
      // Shows the minute, second and millisecond components of the elapsed time. For example,
      // 75.25 s is shown as "1 min 15 s 250 ms".
      this.progressUpdateService.UpdateProgress(string.Format("Export beendet, Dauer = {0} min {1} s {2} ms", stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds, stopwatch.Elapsed.Milliseconds), ProgressStepStatus.Succeeded);
      // The result records the settings used for this file so the export can be traced later.
      financeExportResult.ExportFile = this.abaConnectFibuFileExportControl.ExportFile;
      financeExportResult.ExportAbacusFibuLight = new bool?(this.abaConnectFibuFileExportControl.UseFibuLight);
      financeExportResult.ExportTaxMethod = this.abaConnectFibuFileExportControl.MwstMethode.ToString();
      financeExportResult.ExportRounding = new Decimal?(this.abaConnectFibuFileExportControl.Rounding);
      financeExportResult.InvoiceEntriesCompressionLevel = this.abaConnectFibuFileExportControl.CompressInvoiceEntries ? PackLevelText.GetText(this.abaConnectFibuFileExportControl.PackLevel) : string.Empty;
      financeExportResult.PaymentEntriesCompressionLevel = this.abaConnectFibuFileExportControl.PackPaymentEntriesDaily ? "täglich" : string.Empty;
      financeExportResult.ExportEntriesWithZeroAmount = new bool?(this.abaConnectFibuFileExportControl.OutputZeroAmountEntries);
      // Hashes the file just saved at ExportFile.
      financeExportResult.ExportFileMD5 = File.GetMD5Hash(financeExportResult.ExportFile);
      return financeExportResult;
    }

    /// <summary>
    ///   <para>Einstellungen validieren</para>
    /// </summary>
    /// <param name="message">Meldung welche bei Benutzer-Interaktionen verwendet wird</param>
    /// <returns>True -> Export ausführen</returns>
    public bool Validate(out string message)
    {
      // Only the export file path is checked. An empty or whitespace-only path, such as "   ",
      // fails with the prompt below.
      bool isValid = true;
      message = string.Empty;
      if (string.IsNullOrWhiteSpace(this.abaConnectFibuFileExportControl.ExportFile))
      {
        isValid = false;
        message = "Geben Sie eine gültige Export-Datei (xml) an.";
      }
      return isValid;
    }
  }
}
