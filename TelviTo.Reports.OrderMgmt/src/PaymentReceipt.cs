/*
 * Declares PaymentReceipt, a partial report class derived from BaseReport whose members here are
 * DevExpress XtraReports bands, tables, labels, lines, styles, parameters and calculated fields,
 * plus an XPO collection. The shown code assigns none of these fields except components, which
 * starts as null. The constructor's only step is InitializeComponent, so anything that reads the
 * control fields depends on that call having assigned them first. Dispose releases components when
 * disposing is true and components is non-null, then passes control to BaseReport.Dispose in every
 * case.
 */
namespace TelviTo.Reports.OrderMgmt
{
    public partial class PaymentReceipt : Lorsanix.Framework.Reports.BaseReport
    {
        /// <summary>
        /// Holds disposable components owned by the report and starts as null; Dispose tests it for
        /// null before calling it, so a report whose container was never assigned still disposes
        /// without a NullReferenceException.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Like every field below it, this has no initializer, so it stays null until assigned.
        /// Reading it before the constructor has run InitializeComponent would throw a
        /// NullReferenceException.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelSchlusstext;
        /// <summary>
        /// TopMarginBand and the BottomMarginBand further down occupy the page margins of an
        /// XtraReport, so their content repeats on each printed page outside the data-driven body
        /// bands.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        /// <summary>
        /// A DetailReportBand works as a nested report with its own data member, detail band and
        /// optional group bands. Its rows print inside each row of the band that contains it, which
        /// lets one receipt show several independent lists one after another.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenKopf;
        /// <summary>
        /// A DetailBand prints once for each data row of the report or detail report that contains
        /// it; with no rows it prints nothing.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand DetailGruppenKopf;
        /// <summary>
        /// An XPCollection is an XPO collection of persistent objects. It loads them from its
        /// session's data store on first enumeration rather than when it is created, so the query
        /// runs when the report first reads its data.
        /// </summary>
        private DevExpress.Xpo.XPCollection Rechnungen;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportAkontoverrechnungsposition;
        private DevExpress.XtraReports.UI.DetailBand DetailAkontoverrechnungsposition;
        /// <summary>
        /// The ESR labels come in pairs with and without a Beleg suffix, for example labelESRKonto
        /// and labelESRKontoBeleg. Each label is a separate control, so text, font or position set
        /// on one does not carry over to its partner.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelESRRefNr;
        /// <summary>
        /// An XRLine draws one straight line inside its band. Each rule needs its own XRLine
        /// instance because a control belongs to only one band, hence the many separate Top and
        /// Bottom line fields.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine linePageHeaderBottom;
        private DevExpress.XtraReports.UI.DetailBand DetailLieferscheinposition;
        private DevExpress.XtraReports.UI.XRLabel labelESRFirmaAdresseBeleg;
        private DevExpress.XtraReports.UI.XRLabel labelTotalVK;
        private DevExpress.XtraReports.UI.XRLabel labelESRZahlstelle;
        private DevExpress.XtraReports.UI.DetailBand DetailExklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRLabel labelESRZahlstelleBeleg;
        /// <summary>
        /// XRRichText renders RTF content, whereas XRLabel shows plain text. That makes it the
        /// control type for text that keeps its own fonts and paragraphs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRRichText rtfTextposition;
        private DevExpress.XtraReports.UI.DetailBand DetailGruppenTotal;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivTop;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportRechnungsposition;
        private DevExpress.XtraReports.UI.DetailBand DetailRechnungsposition;
        private DevExpress.XtraReports.UI.XRLabel labelESRKonto;
        private DevExpress.XtraReports.UI.DetailBand DetailAkontoposition;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailInklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstRabatte;
        private DevExpress.XtraReports.UI.DetailBand DetailInklMwstRabatte;
        /// <summary>
        /// A GroupHeaderBand prints before each group built from the GroupFields of its parent
        /// report or detail report. With no group fields it prints once, before all detail rows of
        /// that parent, which suits one-off header or subtotal lines.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderZwischentotalNettoInklusiv;
        private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoInklusivTop;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom2;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklTop;
        /// <summary>
        /// Like TopMargin, this band sits in the page margin, so anything placed here appears on
        /// every page regardless of how many data rows the body prints.
        /// </summary>
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand DetailGruppenFusstext;
        private DevExpress.XtraReports.UI.XRLabel labelGruppenSchlusstext;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// XRPageInfo shows a page-related value chosen by its PageInfo setting, such as the page
        /// number. pageInfo and pageInfoSeite2 are separate controls, so each can use its own
        /// format and position.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        private DevExpress.XtraReports.UI.XRLabel labelBelegDatum;
        private DevExpress.XtraReports.UI.XRLabel labelBelegNr;
        private DevExpress.XtraReports.UI.XRLabel labelAnfangsText;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfoSeite2;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom2;
        private DevExpress.XtraReports.UI.XRLabel labelESRKundenAdresseBeleg;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstRabatte;
        private DevExpress.XtraReports.UI.DetailBand DetailRabatteExklusiv;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderZwischentotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoExklusivTop;
        private DevExpress.XtraReports.UI.XRLabel labelRechnungsNrSeite2;
        /// <summary>
        /// A GroupFooterBand prints after each group of its parent, or once after all rows when
        /// there are no group fields. Its PrintAtBottom setting can push it to the bottom of the
        /// page instead of directly after the last row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTotalBruttoExklusiv;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom1;
        private DevExpress.XtraReports.UI.XRLabel labelTotalVKBeleg;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailExklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportTotalExklusiv;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRLine lineTotalNettoExklusivTop;
        private DevExpress.XtraReports.UI.XRLabel labelESRRefNrFormatiert;
        /// <summary>
        /// PageHeaderBand prints at the top of every page below the top margin unless its PrintOn
        /// setting excludes some pages, for example the first page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionen;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenFusstext;
        private DevExpress.XtraReports.UI.XRLabel labelTotalNK;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportTextposition;
        private DevExpress.XtraReports.UI.DetailBand DetailTextposition;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionen;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDetailPositionen;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenTotal;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportAuftragsposition;
        private DevExpress.XtraReports.UI.DetailBand DetailAuftragsposition;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportAkontoposition;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportLieferscheinposition;
        /// <summary>
        /// This group footer is a separate band from the other GroupFooter fields. Footers of one
        /// parent print in their Level order, so the sequence of these blocks at the end of the
        /// receipt depends on that ordering.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterEinzahlungsschein;
        private DevExpress.XtraReports.UI.XRLabel labelESRFirmaAdresse;
        private DevExpress.XtraReports.UI.XRLabel labelTotalNKBeleg;
        private DevExpress.XtraReports.UI.XRLabel labelESRKontoBeleg;
        private DevExpress.XtraReports.UI.XRLabel labelESRReferenzBeleg;
        private DevExpress.XtraReports.UI.XRLabel labelESRKundenAdresse;
        /// <summary>
        /// PageFooterBand prints at the foot of every page above the bottom margin. The height of
        /// this band reduces the space left for body bands on each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// An XRPageBreak starts a new page at its position inside its band. Making it invisible
        /// cancels the break, which is the usual way to turn a forced break on or off per document.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreakGruppenKopf;
        /// <summary>
        /// Report parameters carry values set by the caller before the document is created, or
        /// entered in the preview's parameter panel when Visible is true. Expressions read them as
        /// [Parameters.Name] and code reads them through the Parameters collection.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramDruckeEinzahlungsschein;
        private DevExpress.XtraReports.Parameters.Parameter paramDruckeAnzahlungen;
        private DevExpress.XtraReports.UI.XRLine lineTotalBezahltTop;
        private DevExpress.XtraReports.UI.XRLine lineTotalBezahltBottom2;
        private DevExpress.XtraReports.UI.XRLine lineTotalBezahltBottom1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportZahlungen;
        private DevExpress.XtraReports.UI.DetailBand DetailZahlungen;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterZahlungen;
        /// <summary>
        /// A CalculatedField computes a value from an expression evaluated for each data row and
        /// can be bound like an ordinary data field. calculatedField1 and bookmark further down are
        /// both of this type.
        /// </summary>
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        /// <summary>
        /// An XRTable is built from XRTableRow objects, each holding XRTableCell objects. Within a
        /// row the cells share the table width, so widening one cell in the designer narrows its
        /// neighbour rather than the table growing.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableInfos1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1KundenNr;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1UnserZeichen;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1IhrZeichen;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1Referenz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1Mwst;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        /// <summary>
        /// The column header table and the five position tables below (Lieferscheinposition,
        /// Rechnungsposition, Auftragsposition, Akontoposition, Akontoverrechnungsposition) each
        /// declare seven cells in the same order: text, Menge, Einheit, Preis, Rabatt, Mwst and
        /// Betrag. Because these are separate controls that share no widths, a column change has to
        /// be repeated in every one of them for the columns to line up.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableBezeichnungen;
        private DevExpress.XtraReports.UI.XRTableRow rowBezeichnungen;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellBetrag;
        private DevExpress.XtraReports.UI.XRTable tableLieferscheinposition;
        private DevExpress.XtraReports.UI.XRTableRow rowLieferscheinposition;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposText;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinposBetrag;
        private DevExpress.XtraReports.UI.XRTable tableRechnungsposition;
        private DevExpress.XtraReports.UI.XRTableRow rowRechnungsposition;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionText;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionBetrag;
        private DevExpress.XtraReports.UI.XRLine lineSeparatorAnfangstextTop;
        private DevExpress.XtraReports.UI.XRTable tableAuftragsposition;
        private DevExpress.XtraReports.UI.XRTableRow rowAuftragsposition;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposText;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragsposBetrag;
        private DevExpress.XtraReports.UI.XRTable tableAkontoposition;
        private DevExpress.XtraReports.UI.XRTableRow rowAkontoposition;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposText;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoposBetrag;
        private DevExpress.XtraReports.UI.XRTable tableAkontoverrechnungsposition;
        private DevExpress.XtraReports.UI.XRTableRow rowAkontoverrechnungsposition;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposText;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungposBetrag;
        /// <summary>
        /// tableGroupHeader and tableGroupFooter each declare one row of two cells, a text cell and
        /// an amount or total cell, against seven cells in the position tables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableGroupHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderText;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderAmount;
        private DevExpress.XtraReports.UI.XRTable tableGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupFooterText;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupFooterTotal;
        private DevExpress.XtraReports.UI.XRTable tableRabatteInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowRabatteInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivBasisbetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivRabattBetrag;
        /// <summary>
        /// The total and subtotal tables from here on declare six cells per row: a label, spacer
        /// cells named Empty and a Betrag cell, with a Waehrung cell in the currency rows. Keeping
        /// the spacer cells in place keeps each amount in the same column as the others.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableZwischentotalNettoInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowZwischentotalNettoInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBetrag;
        private DevExpress.XtraReports.UI.XRTable tableTotalInklCHF;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalInklCHF;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBetrag;
        /// <summary>
        /// rowTotalBruttoInklFW has no Bezeichnung cell; it declares four Empty cells instead, so
        /// its six cells still match the count of rowTotalInklCHF above it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoInklFW;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWBetrag;
        private DevExpress.XtraReports.UI.XRTable tableMwstExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivProzent;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivProzentBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivMwstBetrag;
        private DevExpress.XtraReports.UI.XRTable tableTotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivBetrag;
        /// <summary>
        /// The Zahlungen rows declare five cells rather than six, so their cell boundaries cannot
        /// match the six-cell total rows one to one.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableZahlungen;
        private DevExpress.XtraReports.UI.XRTableRow rowZahlungen;
        private DevExpress.XtraReports.UI.XRTableCell cellZahlungBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellZahlungEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellZahlungDatum;
        private DevExpress.XtraReports.UI.XRTableCell cellZahlungEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellZahlungBetrag;
        private DevExpress.XtraReports.UI.XRTable tableTotalBruttoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoExklusivCHF;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFBetrag;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoExklusivFW;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWBetrag;
        private DevExpress.XtraReports.UI.XRTable tableInfos2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferdatum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferbemerkung;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferart;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTable tableZahlungenTotal;
        private DevExpress.XtraReports.UI.XRTableRow rowZahlungenTotal;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalZahlungenBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalZahlungenEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalZahlungenEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalZahlungenWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalZahlungenBetrag;
        /// <summary>
        /// This detail report's header table, tableMwstInfoInklusivLabels, declares its MwstSatz,
        /// MwstBetrag and BruttoBetrag cells in the same order as the data row
        /// tableMwstInfoInklusiv. Both rows have six cells, so header and values can align column
        /// for column.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.DetailBand DetailMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTable tableMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivMwstSatz;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivMwstBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivEmpty2;
        /// <summary>
        /// Without group fields, this header prints once before all rows of its detail report,
        /// giving the MwSt list a single caption line instead of one per row.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTable tableMwstInfoInklusivLabels;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstInfoInklusivLabels;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsMwstSatz;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsMwstBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty3;
        private DevExpress.XtraReports.UI.XRTable tableRabatteExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowRabatteExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivBasisbetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivRabattBetrag;
        private DevExpress.XtraReports.UI.XRTable tableZwischentotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowZwischentotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivBetrag;
        /// <summary>
        /// Every row in tableKundeninformationen and tableAdresse declares exactly one cell, so the
        /// rows stack text blocks vertically and each block spans the full table width.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableKundeninformationen;
        private DevExpress.XtraReports.UI.XRTableRow rowKundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableCell cellKundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableRow rowKundenadresse;
        private DevExpress.XtraReports.UI.XRTableCell cellKundenadresse;
        private DevExpress.XtraReports.UI.XRTableRow rowRechnungskundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungskundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableRow rowRechnungsadresse;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungsadresse;
        private DevExpress.XtraReports.UI.XRTable tableAdresse;
        private DevExpress.XtraReports.UI.XRTableRow rowAbsender;
        private DevExpress.XtraReports.UI.XRTableCell cellAbsender;
        private DevExpress.XtraReports.UI.XRTableRow rowAdresse;
        private DevExpress.XtraReports.UI.XRTableCell cellAdresse;
        private DevExpress.XtraReports.UI.XRTableRow rowSeparator1;
        private DevExpress.XtraReports.UI.XRTableCell cellSeparator1;
        /// <summary>
        /// These text rows each pair one text cell with one Empty cell. The empty cell reserves the
        /// remaining width, so the text column ends where the neighbouring amount column begins.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow rowGroupHeaderAnfangstext;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderAnfangstext;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderEmpty1;
        private DevExpress.XtraReports.UI.XRTableRow rowRechnungspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellRechnungspositionstextEmpty;
        private DevExpress.XtraReports.UI.XRTableRow rowLieferscheinpositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinpositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellLieferscheinpositionstextEmpty;
        private DevExpress.XtraReports.UI.XRTableRow rowAuftragspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAuftragspositionstextEmpty;
        private DevExpress.XtraReports.UI.XRTableRow rowAkontopositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontopositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontopositionstextEmpty;
        private DevExpress.XtraReports.UI.XRTableRow rowAkontoverrechnungspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungspositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellAkontoverrechnungspositionstextEmpty;
        private DevExpress.XtraReports.UI.XRLabel labelnfo1;
        /// <summary>
        /// An XRControlStyle bundles font, colors, borders and padding. Controls that use a style
        /// take those values unless they set their own, and changing a style changes every control
        /// that uses it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle Standard;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSchlusstext;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterRandUnten;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterWerbung;
        private DevExpress.XtraReports.UI.XRRichText infoWerbung;
        private DevExpress.XtraReports.UI.XRControlStyle PositionsUeberschrift;
        private DevExpress.XtraReports.UI.XRRichText infoSeitenabstandUnten;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionstext;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsbetrag;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPosition;
        /// <summary>
        /// StanardTotal is used exactly as spelled; controls that refer to it must use the same
        /// spelling.
        /// </summary>
        private DevExpress.XtraReports.UI.XRControlStyle StanardTotal;
        private DevExpress.XtraReports.UI.XRControlStyle Betreff;
        private DevExpress.XtraReports.UI.XRControlStyle InfoUeberschrift;
        private DevExpress.XtraReports.UI.XRControlStyle InfoText;
        private DevExpress.XtraReports.UI.XRControlStyle StandardLinie;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppenkopf;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppentext;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppenTotal;
        /// <summary>
        /// The two breaks before the totals are separate controls, so hiding one leaves the other
        /// in force.
        /// </summary>
        private DevExpress.XtraReports.UI.XRPageBreak pageBreakVorTotalInklusiv;
        private DevExpress.XtraReports.UI.XRPageBreak pageBreakVorTotalExklusiv;
        /// <summary>
        /// Like the other Parameter fields, this holds a value that stays fixed for one document
        /// build. After it changes, the document has to be created again before the output reflects
        /// the new value.
        /// </summary>
        private DevExpress.XtraReports.Parameters.Parameter paramSeitenumbruchVorTotal;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTotalInkl;
        /// <summary>
        /// The field list ends with the last label and calculated field; all fields above remain
        /// null until InitializeComponent assigns them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel labelHeightPageFooter;
        private DevExpress.XtraReports.UI.CalculatedField bookmark;

        #region Component Designer generated code

        /// <summary>
        /// Runs the BaseReport constructor first, then this class's setup.
        /// </summary>
        public PaymentReceipt() {
            // Any setup added to this constructor that touches the control fields has to come
            // after this call, because until it runs those fields are still null.
            InitializeComponent();
        }

        /// <summary>
        /// Follows the Dispose(bool) pattern. disposing is true when called through Dispose() and
        /// false when called from a finalizer, where other managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Both conditions are needed. On the finalizer path disposing is false and components
            // is skipped, and when components was never assigned the null check avoids a
            // NullReferenceException.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Sits outside the if so BaseReport's cleanup runs on both paths. For example, with
            // disposing true and components null, the container step is skipped and only this call
            // does work.
            base.Dispose(disposing);
        }

        #endregion
    }
}
