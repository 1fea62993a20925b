/*
 * Declares Invoice, a DevExpress XtraReports report that derives from BaseReport and is marked
 * partial, so other declarations of the same class can add members. This part holds private
 * references to the report's building blocks and a constructor. The building blocks are margin,
 * page, group and detail bands, nested DetailReportBand sub-reports, tables with rows and cells,
 * labels, lines, page breaks, rich-text boxes, a bar code, picture boxes, control styles,
 * parameters, calculated fields and an XPO XPCollection. No field has an initializer, so each
 * stays null until something assigns it. The constructor's call to InitializeComponent is the step
 * that must run before anything uses them.
 */
namespace TelviTo.Reports.OrderMgmt {
  using System.ComponentModel;
  using System.Xml.Serialization;
  using Lorsanix.Framework;
  using Lorsanix.Framework.Reports;
  using Lorsanix.Business.Entities.OrderMgmt;
  using DevExpress.Xpo;
  using DevExpress.XtraReports.UI;
  using DevExpress.XtraReports.Parameters;
  using DevExpress.XtraPrinting;


  public partial class Invoice : BaseReport {


    /// <summary>
    /// Every field below is private and starts as null. Declaration order has no effect on the
    /// printed layout. In XtraReports a control's position comes from the band or container whose
    /// Controls collection holds it, plus its own location and size.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel labelSchlusstext;
    /// <summary>
    /// An IContainer holds components so that disposing the container also disposes each component
    /// in it.
    /// </summary>
    private IContainer components;
    /// <summary>
    /// A TopMarginBand prints inside the top page margin on every page, and a report can hold only
    /// one. Content placed here takes no space from the page header or detail area.
    /// </summary>
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    /// <summary>
    /// A DetailReportBand is a nested report with its own bands. It repeats its DetailBand for each
    /// row of its data member, and prints it once when no data member is set. Each DetailReportBand
    /// field below owns one of the DetailBand fields, linked through its Bands collection.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenKopf;
    /// <summary>
    /// A DetailBand prints once per row that its owning report level iterates. Each report or
    /// DetailReportBand holds exactly one.
    /// </summary>
    private DevExpress.XtraReports.UI.DetailBand DetailGruppenKopf;
    /// <summary>
    /// An XPCollection loads persistent objects from its XPO session when it is first enumerated.
    /// Any criteria or sorting set on it therefore shapes the rows that every band bound to it
    /// sees.
    /// </summary>
    private DevExpress.Xpo.XPCollection Rechnungen;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportAkontoverrechnungsposition;
    private DevExpress.XtraReports.UI.DetailBand DetailAkontoverrechnungsposition;
    /// <summary>
    /// An XRLine draws a single straight line across its own bounds. Its LineDirection and
    /// LineWidth decide the stroke, so moving or resizing the control moves the line.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLine linePageHeaderBottom;
    private DevExpress.XtraReports.UI.DetailBand DetailLieferscheinposition;
    private DevExpress.XtraReports.UI.DetailBand DetailExklMwstMwstSummaries;
    /// <summary>
    /// An XRRichText renders formatted content such as RTF. Its height can grow with the content
    /// when CanGrow is set, which pushes down controls placed below it in the same band.
    /// </summary>
    private DevExpress.XtraReports.UI.XRRichText rtfTextposition;
    private DevExpress.XtraReports.UI.DetailBand DetailGruppenTotal;
    private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom;
    private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivTop;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportRechnungsposition;
    private DevExpress.XtraReports.UI.DetailBand DetailRechnungsposition;
    private DevExpress.XtraReports.UI.DetailBand DetailAkontoposition;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstTotalSummaries;
    private DevExpress.XtraReports.UI.DetailBand DetailInklMwstTotalSummaries;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstRabatte;
    private DevExpress.XtraReports.UI.DetailBand DetailInklMwstRabatte;
    /// <summary>
    /// A GroupHeaderBand prints before each group defined by its GroupFields. With no group fields,
    /// it prints once before the detail rows of the report level that owns it.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderZwischentotalNettoInklusiv;
    private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoInklusivTop; 
    private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom2;
    private DevExpress.XtraReports.UI.XRLine lineTotalInklTop;
    /// <summary>
    /// A BottomMarginBand prints inside the bottom page margin on every page; a report can hold
    /// only one.
    /// </summary>
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.DetailBand DetailGruppenFusstext;
    private DevExpress.XtraReports.UI.XRLabel labelGruppenSchlusstext;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    /// <summary>
    /// An XRPageInfo prints page or system values chosen by its PageInfo property. For example,
    /// with NumberOfTotal and the format "{0}/{1}", the second of three pages shows "2/3".
    /// </summary>
    private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
    private DevExpress.XtraReports.UI.XRLabel labelBelegDatum;
    private DevExpress.XtraReports.UI.XRLabel labelBelegNr;
    private DevExpress.XtraReports.UI.XRLabel labelAnfangsText;
    private DevExpress.XtraReports.UI.XRPageInfo pageInfoSeite2;
    private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom2;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstRabatte;
    private DevExpress.XtraReports.UI.DetailBand DetailRabatteExklusiv;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderZwischentotalNettoExklusiv;
    private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoExklusivTop;
    private DevExpress.XtraReports.UI.XRLabel labelRechnungsNrSeite2;
    /// <summary>
    /// A GroupFooterBand prints after each group of its level. With PrintAtBottom set, it is pushed
    /// to the bottom of the page instead of following the last row directly.
    /// </summary>
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTotalBruttoExklusiv;
    private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom1;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstTotalSummaries;
    private DevExpress.XtraReports.UI.DetailBand DetailExklMwstTotalSummaries;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportTotalExklusiv;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderTotalNettoExklusiv;
    private DevExpress.XtraReports.UI.XRLine lineTotalNettoExklusivTop;
    /// <summary>
    /// A PageHeaderBand prints at the top of every page below the top margin. Its height reduces
    /// the space left for detail rows on each page.
    /// </summary>
    private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
    private DevExpress.XtraReports.UI.DetailBand DetailPositionen;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenFusstext;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportTextposition;
    private DevExpress.XtraReports.UI.DetailBand DetailTextposition;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionen;
    private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDetailPositionen;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportGruppenTotal;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportAuftragsposition;
    private DevExpress.XtraReports.UI.DetailBand DetailAuftragsposition;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportAkontoposition;
    private DevExpress.XtraReports.UI.DetailReportBand DetailReportLieferscheinposition;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterQRCode;
    /// <summary>
    /// A PageFooterBand prints at the bottom of every page above the bottom margin. Its height is
    /// reserved on every page, whether or not it has content there.
    /// </summary>
    private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
    /// <summary>
    /// An XRPageBreak starts a new page at its vertical position within its band. When its Visible
    /// is false, no break is inserted.
    /// </summary>
    private DevExpress.XtraReports.UI.XRPageBreak xrPageBreakGruppenKopf;
    /// <summary>
    /// A report Parameter has a Name, a Type and a Value. Expressions reach it as "?" followed by
    /// the name, for example ?paramDruckeAnzahlungen, and the Type decides how a supplied value is
    /// converted.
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
    /// A CalculatedField evaluates its Expression for each data row. Bands and controls can bind to
    /// it like an ordinary data column.
    /// </summary>
    private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
    /// <summary>
    /// An XRTable holds rows and each row holds cells. Which table owns a row, and which row owns a
    /// cell, is set by the Rows and Cells collections, not by which fields happen to be declared
    /// next to each other.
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
    /// This table and the five position tables declared after it each declare seven cell fields in
    /// the same sequence. XtraReports does not link column widths between separate tables, so a
    /// width change in one must be repeated in the others to keep their columns under each other.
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
    /// The group header and group footer tables declare two cells each. Widths set in one do not
    /// carry over to the other.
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
    private DevExpress.XtraReports.UI.XRTable tableZwischentotalNettoInklusiv;
    private DevExpress.XtraReports.UI.XRTableRow rowZwischentotalNettoInklusiv;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBezeichnung;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty1;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty2;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty3;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty4;
    private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBetrag;
    /// <summary>
    /// Two row fields follow this table field, but, as with every table here, ownership comes from
    /// the table's Rows collection. A row's cell count may differ from its neighbours', because
    /// each XRTableRow sizes its own cells.
    /// </summary>
    private DevExpress.XtraReports.UI.XRTable tableTotalInklCHF;
    private DevExpress.XtraReports.UI.XRTableRow rowTotalInklCHF;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBezeichnung;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty1;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty2;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty3;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFWaehrung;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBetrag;
    private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoInklFW;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty1;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty2;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty3;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty4;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWWaehrung;
    private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWBetrag;
    /// <summary>
    /// The VAT-exclusive table declares six cells. The empty cells in this and the total tables
    /// only keep spacing, so removing one shifts the cells beside it.
    /// </summary>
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
    private DevExpress.XtraReports.UI.XRTableRow rowInfos2Verfalldatum;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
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
    private DevExpress.XtraReports.UI.XRTableRow rowInfos2Zahlungskondition;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
    private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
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
    /// This table and the address table below declare one cell per row. A single-cell row spans the
    /// full table width.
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
    /// <summary>
    /// The name labelnfo1 is used here exactly as it stands.
    /// </summary>
    private DevExpress.XtraReports.UI.XRLabel labelnfo1;
    /// <summary>
    /// From here on, DevExpress types are written without their namespace. Through the using
    /// directive these names resolve to the same DevExpress.XtraReports.UI types as the fully
    /// qualified fields, so no second type is involved.
    /// </summary>
    private XRControlStyle Standard;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSchlusstext;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterRandUnten;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterWerbung;
    private XRRichText infoWerbung;
    /// <summary>
    /// An XRControlStyle bundles font, colours, borders and padding. A control applies only those
    /// properties its StylePriority flags allow the style to override.
    /// </summary>
    private XRControlStyle PositionsUeberschrift;
    private XRRichText infoSeitenabstandUnten;
    private XRControlStyle StandardPositionstext;
    private XRControlStyle StandardPositionsbetrag;
    private XRControlStyle StandardPosition;
    /// <summary>
    /// Controls refer to a style by its Name string through StyleName. Changing a style's Name
    /// without updating those references leaves the controls unstyled, and the field name
    /// StanardTotal stays as written.
    /// </summary>
    private XRControlStyle StanardTotal;
    private XRControlStyle Betreff;
    private XRControlStyle InfoUeberschrift;
    private XRControlStyle InfoText;
    private DevExpress.XtraReports.UI.XRControlStyle StandardLinie;
    private XRControlStyle StandardPositionsGruppenkopf;
    private XRControlStyle StandardPositionsGruppentext;
    private XRControlStyle StandardPositionsGruppenTotal;
    /// <summary>
    /// These two page breaks are separate controls. Each forces a page only at its own position in
    /// its own band, and only while it is visible.
    /// </summary>
    private XRPageBreak pageBreakVorTotalInklusiv;
    private XRPageBreak pageBreakVorTotalExklusiv;
    /// <summary>
    /// This is the third Parameter field. As with the other two, its value is read when the
    /// document is created, so a change made later needs the document to be created again.
    /// </summary>
    private DevExpress.XtraReports.Parameters.Parameter paramSeitenumbruchVorTotal;
    private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterTotalInkl;
    private XRLabel labelHeightPageFooter;
    /// <summary>
    /// This field is a CalculatedField, a per-row data value, not a control. Its value reaches the
    /// output only through a control or expression that refers to it.
    /// </summary>
    private CalculatedField bookmark;
    /// <summary>
    /// An XRBarCode encodes its Text through the symbology object assigned to it. The Text must be
    /// valid input for that symbology, or the code cannot be drawn as intended.
    /// </summary>
    private XRBarCode xrBarCodeQRCode;
    private XRLabel xrLabel3;
    private XRLabel xrLabel2;
    /// <summary>
    /// The numeric suffixes of these designer-style names do not follow declaration order; xrTable4
    /// is declared before xrTable3. They therefore say nothing about position on the page.
    /// </summary>
    private XRTable xrTable4;
    private XRTableRow xrTableRow11;
    private XRTableCell xrTableCell25;
    private XRTableRow xrTableRow12;
    private XRTableCell xrTableCell26;
    private XRTableRow xrTableRow13;
    private XRTableCell xrTableCell27;
    private XRTableRow xrTableRow14;
    private XRTableCell xrTableCell28;
    private XRTableRow xrTableRow15;
    private XRTableCell xrTableCell29;
    private XRTableRow xrTableRow16;
    private XRTableCell xrTableCell30;
    private XRTable xrTable3;
    private XRTableRow xrTableRow9;
    private XRTableCell xrTableCell21;
    private XRTableCell xrTableCell22;
    private XRTableRow xrTableRow10;
    private XRTableCell xrTableCell23;
    private XRTableCell xrTableCell24;
    private XRTable xrTable2;
    private XRTableRow xrTableRow7;
    private XRTableCell xrTableCell17;
    private XRTableCell xrTableCell18;
    private XRTableRow xrTableRow8;
    private XRTableCell xrTableCell19;
    private XRTableCell xrTableCell20;
    private XRTable xrTable1;
    private XRTableRow xrTableRow1;
    private XRTableCell xrTableCell11;
    private XRTableRow xrTableRow3;
    private XRTableCell xrTableCell13;
    private XRTableRow xrTableRow4;
    private XRTableCell xrTableCell14;
    private XRTableRow xrTableRow5;
    private XRTableCell xrTableCell15;
    private XRTableRow xrTableRow6;
    private XRTableCell xrTableCell16;
    private XRLabel xrLabel1;
    private XRLine xrLine2;
    private XRLine xrLine1;
    /// <summary>
    /// Like the rows declared further down, this row sits apart from any table field. Its table is
    /// whichever XRTable lists it in Rows.
    /// </summary>
    private XRTableRow xrTableRow17;
    private XRTableCell xrTableCell31;
    /// <summary>
    /// Seven QR code styles are declared in this stretch, each applied only where a control's
    /// StyleName names it.
    /// </summary>
    private XRControlStyle QRCodeTitle;
    private XRControlStyle QRCodeReceiptTitle;
    private XRControlStyle QRCodeReceiptValue;
    private XRControlStyle QRCodeReceiptAmount;
    private XRControlStyle QRCodePaymentTitle;
    private XRTableRow xrTableRow18;
    private XRTableCell xrTableCell32;
    private XRTableRow xrTableRow19;
    private XRTableCell xrTableCell33;
    private XRControlStyle QRCodePaymentValue;
    private XRTableRow xrTableRow2;
    private XRTableCell xrTableCell12;
    private XRTableRow xrTableRow20;
    private XRTableCell xrTableCell34;
    private XRControlStyle QRCodePaymentAmount;
    /// <summary>
    /// An XRPictureBox draws an image scaled according to its Sizing mode. With Sizing left at its
    /// default, a large image is clipped to the control's bounds rather than shrunk.
    /// </summary>
    private XRPictureBox xrPictureBox1;
    private XRPictureBox xrPictureBox2;

    /// <summary>
    /// The BaseReport parameterless constructor runs before this body. At that point every field
    /// declared above is still null.
    /// </summary>
    public Invoice() {
      // No field above has an initializer and nothing in this constructor assigns one before this
      // call. Any code added here that uses the controls, parameters or styles therefore has to
      // come after this line.
      InitializeComponent();
    }
  }
}
