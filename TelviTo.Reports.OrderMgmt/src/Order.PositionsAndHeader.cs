/*
 * Lays out the printed order confirmation's position list and the header block on its first page
 * by setting DevExpress properties on controls and bands that are fields of the partial Order
 * class, so it must run after those fields exist and before the report renders.
 * DetailReportPositionen walks the PrintAuftragspositionen list of the Auftraege source. For each
 * row, nested sub-reports bound to that row's GroupHeader, Auftragsposition and TextPosition
 * members print in ascending Level order, and any whose list is empty for the row prints nothing.
 * A grey column-heading band repeats on every page. The Detail band starts each order on a new
 * page and places the date, page counter, order number, two info tables whose rows hide when their
 * field is empty, a separator line and the opening text at fixed vertical positions.
 */
using Lorsanix.Framework.Reports;
using DevExpress.XtraReports.UI;

namespace TelviTo.Reports.OrderMgmt;

/// <summary>
///     Standard-Auftragsformular
/// </summary>
public partial class Order : BaseReport
{
	#region Private Methods

	/// <summary>
	/// Rabatt and Mwst headings print transparent unless discounts or several VAT rates exist.
	/// </summary>
	private void InitializeComponentPositionsAndHeader()
	{
		// Resourcenmanager
		var resources = new System.ComponentModel.ComponentResourceManager(typeof(Order));

		// The value's own right alignment only takes effect because StylePriority.UseTextAlignment
		// is false; with it true, the text alignment of an assigned style would win over the value
		// set here.
		cellGroupHeaderAmount.Name = "cellGroupHeaderAmount";
		cellGroupHeaderAmount.StylePriority.UseTextAlignment = false;
		cellGroupHeaderAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		cellGroupHeaderAmount.Weight = 1.6285714504769702D;

		// The row's cell weights sum to 3.0 (1.3714 + 1.6286), the same total as the column
		// headings. On the 1750-wide table that gives 1750 / 3 ≈ 583.3 per weight unit, so the
		// group text spans about 800 units under Position / Text and the empty cell fills the
		// remaining 950.
		rowGroupHeaderAnfangstext.Cells.AddRange(new XRTableCell[] { cellGroupHeaderAnfangstext, cellGroupHeaderEmpty1 });
		// At Dpi 254 every coordinate and size in this report is in tenths of a millimetre, so
		// 1750 units is 175 mm and the Detail band height of 1300 is 130 mm.
		rowGroupHeaderAnfangstext.Dpi = 254F;
		rowGroupHeaderAnfangstext.Name = "rowGroupHeaderAnfangstext";
		rowGroupHeaderAnfangstext.StyleName = "StandardPositionsGruppentext";
		rowGroupHeaderAnfangstext.Weight = 0.9921261034538815D;

		// CanShrink together with SuppressAndShrink for nulls lets the cell collapse when
		// AnfangsText is null, so a group with no opening text leaves no blank line. Multiline
		// keeps any line breaks in the text.
		cellGroupHeaderAnfangstext.CanShrink = true;
		cellGroupHeaderAnfangstext.Dpi = 254F;
		cellGroupHeaderAnfangstext.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[AnfangsText]") });
		cellGroupHeaderAnfangstext.Multiline = true;
		cellGroupHeaderAnfangstext.Name = "cellGroupHeaderAnfangstext";
		cellGroupHeaderAnfangstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		cellGroupHeaderAnfangstext.StylePriority.UseFont = false;
		cellGroupHeaderAnfangstext.Text = "cellGroupHeaderAnfangstext";
		cellGroupHeaderAnfangstext.Weight = 1.3714285495230298D;

		// The empty cell shrinks the same way as its neighbour. Without this, it would hold the
		// row at full height even when the text cell collapses.
		cellGroupHeaderEmpty1.CanShrink = true;
		cellGroupHeaderEmpty1.Dpi = 254F;
		cellGroupHeaderEmpty1.Name = "cellGroupHeaderEmpty1";
		cellGroupHeaderEmpty1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		cellGroupHeaderEmpty1.Weight = 1.6285714504769702D;

		xrPageBreakGruppenKopf.Dpi = 254F;
		// The binding yields True only when Seitenumbruch is true. The other branch is the null
		// literal ?, and with the static Visible set to false below, the break stays off for every
		// other row.
		xrPageBreakGruppenKopf.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Iif([Seitenumbruch] = True, True, ?)") });
		xrPageBreakGruppenKopf.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		xrPageBreakGruppenKopf.Name = "xrPageBreakGruppenKopf";
		xrPageBreakGruppenKopf.Visible = false;

		// 
		// DetailReportPositionen
		// 
		this.DetailReportPositionen.Bands.AddRange(new Band[] { this.DetailPositionen, this.DetailReportGruppenKopf, this.DetailReportPositionenPositionInformationen, this.DetailReportPositionenGruppenFusstext, this.DetailReportPositionenGruppenTotal, this.GroupHeaderDetailPositionen, this.DetailReportPositionenTextposition });
		// One pass of the sub-report runs per entry in PrintAuftragspositionen of Auftraege. The
		// nested bands below address members of that same entry through dotted DataMember paths.
		this.DetailReportPositionen.DataMember = "PrintAuftragspositionen";
		this.DetailReportPositionen.DataSource = this.Auftraege;
		this.DetailReportPositionen.Dpi = 254F;
		this.DetailReportPositionen.Expanded = false;
		// Level 0 is the first slot among its siblings. Within this sub-report the nested detail
		// reports print in ascending Level order for each row: group header at 0, position
		// information at 3, text position at 4.
		this.DetailReportPositionen.Level = 0;
		this.DetailReportPositionen.Name = "DetailReportPositionen";
		// 
		// DetailPositionen
		// 
		this.DetailPositionen.Dpi = 254F;
		this.DetailPositionen.Expanded = false;
		// A height of 0 makes the plain detail band of each position row take no space. Everything
		// visible comes from the nested detail reports, which read the same row.
		this.DetailPositionen.HeightF = 0F;
		this.DetailPositionen.Name = "DetailPositionen";
		// A report script is attached by handler name and runs before each position row's band
		// prints.
		this.DetailPositionen.Scripts.OnBeforePrint = "DetailPositionen_OnBeforePrint";
		this.DetailPositionen.StyleName = "Standard";
		// 
		// DetailReportGruppenKopf
		// 
		this.DetailReportGruppenKopf.Bands.AddRange(new Band[] { this.DetailGruppenKopf });
		// The path is relative to the current PrintAuftragspositionen row, so only rows whose
		// GroupHeader member holds data produce a group header.
		this.DetailReportGruppenKopf.DataMember = "PrintAuftragspositionen.GroupHeader";
		this.DetailReportGruppenKopf.DataSource = this.Auftraege;
		this.DetailReportGruppenKopf.Dpi = 254F;
		this.DetailReportGruppenKopf.Expanded = false;
		this.DetailReportGruppenKopf.Level = 0;
		this.DetailReportGruppenKopf.Name = "DetailReportGruppenKopf";
		// With PrintOnEmptyDataSource false, a row with no group header data prints no empty band
		// here. The same setting on the Auftragsposition and TextPosition sub-reports below is
		// what lets each row print only the parts it has.
		this.DetailReportGruppenKopf.ReportPrintOptions.PrintOnEmptyDataSource = false;
		// 
		// DetailReportPositionenPositionInformationen
		// 
		this.DetailReportPositionenPositionInformationen.Bands.AddRange(new Band[] { this.DetailPositionenPositionInformationen });
		// Bound to the row's Auftragsposition member, so ordinary article positions print through
		// this sub-report at Level 3.
		this.DetailReportPositionenPositionInformationen.DataMember = "PrintAuftragspositionen.Auftragsposition";
		this.DetailReportPositionenPositionInformationen.DataSource = this.Auftraege;
		this.DetailReportPositionenPositionInformationen.Dpi = 254F;
		this.DetailReportPositionenPositionInformationen.Expanded = false;
		this.DetailReportPositionenPositionInformationen.Level = 3;
		this.DetailReportPositionenPositionInformationen.Name = "DetailReportPositionenPositionInformationen";
		this.DetailReportPositionenPositionInformationen.ReportPrintOptions.PrintOnEmptyDataSource = false;
		// 
		// GroupHeaderDetailPositionen
		// 
		this.GroupHeaderDetailPositionen.Controls.AddRange(new XRControl[] { this.tableBezeichnungen });
		this.GroupHeaderDetailPositionen.Dpi = 254F;
		this.GroupHeaderDetailPositionen.Expanded = false;
		this.GroupHeaderDetailPositionen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		// WithFirstDetail keeps the column headings on the same page as the first position. A page
		// break then cannot leave the headings alone at the bottom of a page.
		this.GroupHeaderDetailPositionen.GroupUnion = GroupUnion.WithFirstDetail;
		this.GroupHeaderDetailPositionen.HeightF = 50F;
		this.GroupHeaderDetailPositionen.Name = "GroupHeaderDetailPositionen";
		// Repeating the heading on every page keeps the column titles visible above positions that
		// continue onto later pages.
		this.GroupHeaderDetailPositionen.RepeatEveryPage = true;
		this.GroupHeaderDetailPositionen.StyleName = "Standard";
		// 
		// tableBezeichnungen
		// 
		this.tableBezeichnungen.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.tableBezeichnungen.Dpi = 254F;
		this.tableBezeichnungen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
		this.tableBezeichnungen.Name = "tableBezeichnungen";
		this.tableBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.tableBezeichnungen.Rows.AddRange(new XRTableRow[] { this.rowBezeichnungen });
		this.tableBezeichnungen.SizeF = new System.Drawing.SizeF(1750F, 42F);
		this.tableBezeichnungen.StyleName = "PositionsUeberschrift";
		this.tableBezeichnungen.StylePriority.UseBackColor = false;
		this.tableBezeichnungen.StylePriority.UseFont = false;
		this.tableBezeichnungen.StylePriority.UsePadding = false;
		this.tableBezeichnungen.StylePriority.UseTextAlignment = false;
		this.tableBezeichnungen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		// 
		// rowBezeichnungen
		// 
		this.rowBezeichnungen.Cells.AddRange(new XRTableCell[] { this.cellPositionstext, this.cellMenge, this.cellEinheit, this.cellPreis, this.cellRabatt, this.cellMwst, this.cellBetrag });
		this.rowBezeichnungen.Dpi = 254F;
		this.rowBezeichnungen.Name = "rowBezeichnungen";
		this.rowBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.rowBezeichnungen.StylePriority.UsePadding = false;
		this.rowBezeichnungen.Weight = 1D;
		// 
		// cellPositionstext
		// 
		this.cellPositionstext.Dpi = 254F;
		this.cellPositionstext.Name = "cellPositionstext";
		this.cellPositionstext.Text = "Position / Text";
		// Weight 1.3714 × 583.3 ≈ 800 units, the same width the text-position RTF control and the
		// group text cell use, so those blocks line up under this heading.
		this.cellPositionstext.Weight = 1.3714285936448294D;
		// 
		// cellMenge
		// 
		this.cellMenge.Dpi = 254F;
		this.cellMenge.Name = "cellMenge";
		this.cellMenge.StylePriority.UseTextAlignment = false;
		this.cellMenge.Text = "Menge";
		this.cellMenge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.cellMenge.Weight = 0.35999999554120458D;
		// 
		// cellEinheit
		// 
		this.cellEinheit.Dpi = 254F;
		this.cellEinheit.Name = "cellEinheit";
		this.cellEinheit.Weight = 0.13714286067174114D;
		// 
		// cellPreis
		// 
		this.cellPreis.Dpi = 254F;
		this.cellPreis.Name = "cellPreis";
		this.cellPreis.StylePriority.UseTextAlignment = false;
		this.cellPreis.Text = "Preis";
		this.cellPreis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.cellPreis.Weight = 0.39428571627544141D;
		// 
		// cellRabatt
		// 
		this.cellRabatt.Dpi = 254F;
		// The expression counts positions of the order with RabattBetrag greater than 0. For
		// example, three positions with no discount give a count of 0, so the heading is drawn
		// transparent; if one position carries a discount, the count is 1 and the heading prints
		// black. The cell keeps its 100-unit width in both cases, so the other columns never move.
		this.cellRabatt.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "ForeColor", "Iif([Auftrag].[Positionen][[RabattBetrag] > 0].Count() <= 0, \'Transparent\', \'Black\')") });
		this.cellRabatt.Name = "cellRabatt";
		this.cellRabatt.StylePriority.UseTextAlignment = false;
		this.cellRabatt.Text = "Rabatt";
		this.cellRabatt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.cellRabatt.Weight = 0.17142856702881398D;
		// 
		// cellMwst
		// 
		this.cellMwst.Dpi = 254F;
		// One entry in MwstSummaries gives a count of 1, so the heading prints transparent. Two
		// VAT rates give a count of 2 and the heading turns black. An empty list also counts as at
		// most one and stays transparent.
		this.cellMwst.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "ForeColor", "Iif([Auftrag].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')") });
		this.cellMwst.Name = "cellMwst";
		this.cellMwst.StylePriority.UseTextAlignment = false;
		this.cellMwst.Text = "Mwst";
		this.cellMwst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.cellMwst.Weight = 0.17142856659106231D;
		// 
		// cellBetrag
		// 
		this.cellBetrag.Dpi = 254F;
		this.cellBetrag.Name = "cellBetrag";
		this.cellBetrag.StylePriority.UseTextAlignment = false;
		this.cellBetrag.Text = "Betrag";
		this.cellBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
		this.cellBetrag.Weight = 0.39428570024690709D;
		// 
		// DetailReportPositionenTextposition
		// 
		this.DetailReportPositionenTextposition.Bands.AddRange(new Band[] { this.DetailPositionenTextposition });
		// Text positions come from the row's TextPosition member. They print last, at Level 4, and
		// are skipped for rows without one.
		this.DetailReportPositionenTextposition.DataMember = "PrintAuftragspositionen.TextPosition";
		this.DetailReportPositionenTextposition.DataSource = this.Auftraege;
		this.DetailReportPositionenTextposition.Dpi = 254F;
		this.DetailReportPositionenTextposition.Expanded = false;
		this.DetailReportPositionenTextposition.Level = 4;
		this.DetailReportPositionenTextposition.Name = "DetailReportPositionenTextposition";
		this.DetailReportPositionenTextposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
		// 
		// DetailPositionenTextposition
		// 
		this.DetailPositionenTextposition.Controls.AddRange(new XRControl[] { this.rtfTextposition });
		this.DetailPositionenTextposition.Dpi = 254F;
		this.DetailPositionenTextposition.HeightF = 60F;
		// KeepTogether moves a text block that would split across a page boundary to the next
		// page, as long as it fits on one page.
		this.DetailPositionenTextposition.KeepTogether = true;
		this.DetailPositionenTextposition.Name = "DetailPositionenTextposition";
		this.DetailPositionenTextposition.StyleName = "Standard";
		// 
		// rtfTextposition
		// 
		this.rtfTextposition.Dpi = 254F;
		// The Rtf property is replaced at print time with the row's RtfText. The serialized RTF
		// loaded from resources below is only the design-time content.
		this.rtfTextposition.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Rtf", "[RtfText]") });
		this.rtfTextposition.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.rtfTextposition.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 0F);
		this.rtfTextposition.Name = "rtfTextposition";
		// The resource manager created at the top of the method is needed only for this RTF
		// string, which is looked up in the Order type's resources under this key.
		this.rtfTextposition.SerializableRtfString = resources.GetString("rtfTextposition.SerializableRtfString");
		// The width of 800 matches the Position / Text column, so rich text stays inside that
		// column rather than running under the numeric columns.
		this.rtfTextposition.SizeF = new System.Drawing.SizeF(800F, 42F);
		// 
		// Detail
		// 
		this.Detail.BorderColor = System.Drawing.Color.Black;
		// All header controls sit at absolute positions inside the band. Moving one means checking
		// the fixed y values of the others: date and page at 800, order number at 890, info tables
		// at 990, line at 1200, opening text at 1230.
		this.Detail.Controls.AddRange(new XRControl[] { this.labelAnfangsText, this.labelBelegNr, this.labelBelegDatum, this.pageInfo, this.tableInfos1, this.tableInfos2, this.lineSeparatorAnfangstextTop, this.tableKundeninformationen, this.tableAdresse });
		this.Detail.Dpi = 254F;
		this.Detail.Expanded = false;
		// 1300 units is 130 mm. This is enough for the address area above and the opening text
		// that starts at 1230 with a height of 42.
		this.Detail.HeightF = 1300F;
		this.Detail.KeepTogether = true;
		this.Detail.Name = "Detail";
		this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
		// PageBreak.BeforeBand starts every order's header on a fresh page. KeepTogether above
		// stops the header block from being split across pages.
		this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
		this.Detail.StyleName = "Standard";
		this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
		// 
		// labelAnfangsText
		// 
		this.labelAnfangsText.CanShrink = true;
		this.labelAnfangsText.Dpi = 254F;
		this.labelAnfangsText.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[AnfangsText]") });
		// The label is placed just under the separator line at 1200. With CanShrink and Multiline
		// it grows with long text and can shrink when the text is short.
		this.labelAnfangsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1230F);
		this.labelAnfangsText.Multiline = true;
		this.labelAnfangsText.Name = "labelAnfangsText";
		this.labelAnfangsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.labelAnfangsText.SizeF = new System.Drawing.SizeF(1750F, 42F);
		this.labelAnfangsText.Text = "labelAnfangsText";
		// 
		// labelBelegNr
		// 
		this.labelBelegNr.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
		// The static bookmark is overridden at print time by the [bookmark] expression binding
		// below. The fixed text only shows at design time.
		this.labelBelegNr.Bookmark = "Auftrags-Nr";
		this.labelBelegNr.BorderColor = System.Drawing.Color.Gray;
		this.labelBelegNr.Borders = DevExpress.XtraPrinting.BorderSide.All;
		this.labelBelegNr.Dpi = 254F;
		// The Nr value feeds the text and bookmark. For example, Nr 1234 with the format string
		// below prints Auftragsbestätigung Nr. 1234.
		this.labelBelegNr.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Nr]"), new ExpressionBinding("BeforePrint", "Bookmark", "[bookmark]") });
		this.labelBelegNr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 890F);
		this.labelBelegNr.Name = "labelBelegNr";
		this.labelBelegNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.labelBelegNr.Scripts.OnBeforePrint = "labelBelegNr_OnBeforePrint";
		this.labelBelegNr.SizeF = new System.Drawing.SizeF(1750F, 65F);
		this.labelBelegNr.StyleName = "Betreff";
		this.labelBelegNr.StylePriority.UseBorderColor = false;
		this.labelBelegNr.StylePriority.UseBorders = false;
		this.labelBelegNr.StylePriority.UseFont = false;
		this.labelBelegNr.StylePriority.UseTextAlignment = false;
		this.labelBelegNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
		this.labelBelegNr.TextFormatString = "Auftragsbestätigung Nr. {0}";
		// 
		// labelBelegDatum
		// 
		this.labelBelegDatum.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
		this.labelBelegDatum.Dpi = 254F;
		this.labelBelegDatum.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[AuftragsDatum]") });
		this.labelBelegDatum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 800F);
		this.labelBelegDatum.Name = "labelBelegDatum";
		this.labelBelegDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.labelBelegDatum.SizeF = new System.Drawing.SizeF(849.9998F, 42F);
		this.labelBelegDatum.StylePriority.UseTextAlignment = false;
		this.labelBelegDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
		// The bound AuftragsDatum is formatted day.month.year with zero padding. For example, the
		// fifth of March prints as 05.03 followed by the four-digit year.
		this.labelBelegDatum.TextFormatString = "[Firma.Ort], {0:dd.MM.yyyy}";
		// 
		// pageInfo
		// 
		this.pageInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
		this.pageInfo.Dpi = 254F;
		this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1450F, 800F);
		this.pageInfo.Name = "pageInfo";
		this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		// With a running band, page counting is grouped by the GroupHeader band instead of the
		// whole document. The counter therefore restarts for each group.
		this.pageInfo.RunningBand = this.GroupHeader;
		this.pageInfo.SizeF = new System.Drawing.SizeF(300F, 42.00006F);
		this.pageInfo.StylePriority.UseFont = false;
		this.pageInfo.StylePriority.UseTextAlignment = false;
		this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
		// {0} is the current page and {1} the total within the running group. For example, the
		// second of three pages prints Seite: 2/3. The control spans x 1450 to 1750, so its right
		// edge meets the 1750-wide table edge.
		this.pageInfo.TextFormatString = "Seite: {0}/{1}";
		// 
		// tableInfos1
		// 
		this.tableInfos1.Dpi = 254F;
		this.tableInfos1.KeepTogether = true;
		// Both info tables start at y 990. The first spans x 0 to 850 and the second x 900 to
		// 1750, leaving a 50-unit gap between them.
		this.tableInfos1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 990F);
		this.tableInfos1.Name = "tableInfos1";
		this.tableInfos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		// Each row binds Visible to whether its field has a value. Empty fields remove their row,
		// and the remaining rows move up inside the 200-unit table.
		this.tableInfos1.Rows.AddRange(new XRTableRow[] { this.rowInfos1KundenNr, this.rowInfos1UnserZeichen, this.rowInfos1IhrZeichen, this.rowInfos1Referenz, this.rowInfos1Mwst });
		this.tableInfos1.SizeF = new System.Drawing.SizeF(850F, 200F);
		this.tableInfos1.StylePriority.UseFont = false;
		this.tableInfos1.StylePriority.UsePadding = false;
		// 
		// rowInfos1KundenNr
		// 
		this.rowInfos1KundenNr.Cells.AddRange(new XRTableCell[] { this.xrTableCell1, this.xrTableCell2 });
		this.rowInfos1KundenNr.Dpi = 254F;
		// The row prints only when Kunde.Nr is neither null nor empty, so customers without a
		// number get no Kunden Nr. line.
		this.rowInfos1KundenNr.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Kunde].[Nr])") });
		this.rowInfos1KundenNr.Name = "rowInfos1KundenNr";
		this.rowInfos1KundenNr.Weight = 1.0249409633797402D;
		// 
		// xrTableCell1
		// 
		this.xrTableCell1.BackColor = System.Drawing.Color.Empty;
		// The label and value weights 0.7059 and 1.2941 sum to 2.0 across 850 units, 425 per
		// weight. That gives a 300-unit heading column and a 550-unit value column, and every info
		// row repeats these weights.
		this.xrTableCell1.CanGrow = false;
		this.xrTableCell1.Dpi = 254F;
		this.xrTableCell1.Name = "xrTableCell1";
		// SuppressAndShrink hides the cell when its value is null and gives its height back.
		// CanGrow false keeps long text from making the row taller.
		this.xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell1.StyleName = "InfoUeberschrift";
		this.xrTableCell1.StylePriority.UseBackColor = false;
		this.xrTableCell1.StylePriority.UseFont = false;
		this.xrTableCell1.Text = "Kunden Nr.";
		this.xrTableCell1.Weight = 0.70588234644993495D;
		// 
		// xrTableCell2
		// 
		this.xrTableCell2.CanGrow = false;
		this.xrTableCell2.Dpi = 254F;
		this.xrTableCell2.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Kunde.Nr]") });
		this.xrTableCell2.Name = "xrTableCell2";
		this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell2.StyleName = "InfoText";
		this.xrTableCell2.StylePriority.UsePadding = false;
		this.xrTableCell2.Text = "xrTableCell2";
		// The n0 format prints the number with digit grouping and no decimals. For example, 12345
		// gets the current culture's group separator between 12 and 345.
		this.xrTableCell2.TextFormatString = "{0:n0}";
		this.xrTableCell2.Weight = 1.2941176535500649D;
		// 
		// rowInfos1UnserZeichen
		// 
		this.rowInfos1UnserZeichen.Cells.AddRange(new XRTableCell[] { this.xrTableCell3, this.xrTableCell4 });
		this.rowInfos1UnserZeichen.Dpi = 254F;
		// The visibility test here uses UnserZeichen, the same field the value cell shows. A
		// script handler named row_BeforePrint also runs before the row prints.
		this.rowInfos1UnserZeichen.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([UnserZeichen])\n") });
		this.rowInfos1UnserZeichen.Name = "rowInfos1UnserZeichen";
		this.rowInfos1UnserZeichen.Scripts.OnBeforePrint = "row_BeforePrint";
		this.rowInfos1UnserZeichen.Weight = 1.0249409633797402D;
		// 
		// xrTableCell3
		// 
		this.xrTableCell3.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell3.CanGrow = false;
		this.xrTableCell3.Dpi = 254F;
		this.xrTableCell3.Name = "xrTableCell3";
		this.xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell3.StyleName = "InfoUeberschrift";
		this.xrTableCell3.StylePriority.UseBackColor = false;
		this.xrTableCell3.StylePriority.UseFont = false;
		this.xrTableCell3.Tag = "UID";
		this.xrTableCell3.Text = "Unser Zeichen";
		this.xrTableCell3.Weight = 0.70588234644993495D;
		// 
		// xrTableCell4
		// 
		this.xrTableCell4.CanGrow = false;
		this.xrTableCell4.Dpi = 254F;
		this.xrTableCell4.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[UnserZeichen]") });
		this.xrTableCell4.Name = "xrTableCell4";
		this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell4.StyleName = "InfoText";
		this.xrTableCell4.StylePriority.UsePadding = false;
		this.xrTableCell4.Text = "xrTableCell4";
		this.xrTableCell4.Weight = 1.2941176535500649D;
		// 
		// rowInfos1IhrZeichen
		// 
		this.rowInfos1IhrZeichen.Cells.AddRange(new XRTableCell[] { this.xrTableCell5, this.xrTableCell6 });
		this.rowInfos1IhrZeichen.Dpi = 254F;
		this.rowInfos1IhrZeichen.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([IhrZeichen])\n") });
		this.rowInfos1IhrZeichen.Name = "rowInfos1IhrZeichen";
		this.rowInfos1IhrZeichen.Weight = 1.0249409633797402D;
		// 
		// xrTableCell5
		// 
		this.xrTableCell5.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell5.CanGrow = false;
		this.xrTableCell5.Dpi = 254F;
		this.xrTableCell5.Name = "xrTableCell5";
		this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell5.StyleName = "InfoUeberschrift";
		this.xrTableCell5.StylePriority.UseBackColor = false;
		this.xrTableCell5.StylePriority.UseFont = false;
		this.xrTableCell5.Text = "Ihr Zeichen";
		this.xrTableCell5.Weight = 0.70588234644993495D;
		// 
		// xrTableCell6
		// 
		this.xrTableCell6.CanGrow = false;
		this.xrTableCell6.Dpi = 254F;
		this.xrTableCell6.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[IhrZeichen]") });
		this.xrTableCell6.Name = "xrTableCell6";
		this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell6.StyleName = "InfoText";
		this.xrTableCell6.StylePriority.UsePadding = false;
		this.xrTableCell6.Text = "xrTableCell6";
		this.xrTableCell6.Weight = 1.2941176535500649D;
		// 
		// rowInfos1Referenz
		// 
		this.rowInfos1Referenz.Cells.AddRange(new XRTableCell[] { this.xrTableCell7, this.xrTableCell8 });
		this.rowInfos1Referenz.Dpi = 254F;
		this.rowInfos1Referenz.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Referenz])\n") });
		this.rowInfos1Referenz.Name = "rowInfos1Referenz";
		this.rowInfos1Referenz.Weight = 1.0249409633797402D;
		// 
		// xrTableCell7
		// 
		this.xrTableCell7.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell7.CanGrow = false;
		this.xrTableCell7.Dpi = 254F;
		this.xrTableCell7.Name = "xrTableCell7";
		this.xrTableCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell7.StyleName = "InfoUeberschrift";
		this.xrTableCell7.StylePriority.UseBackColor = false;
		this.xrTableCell7.StylePriority.UseFont = false;
		this.xrTableCell7.Text = "Referenz";
		this.xrTableCell7.Weight = 0.70588234644993495D;
		// 
		// xrTableCell8
		// 
		this.xrTableCell8.CanGrow = false;
		this.xrTableCell8.Dpi = 254F;
		this.xrTableCell8.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Referenz]") });
		this.xrTableCell8.Name = "xrTableCell8";
		this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell8.StyleName = "InfoText";
		this.xrTableCell8.StylePriority.UsePadding = false;
		this.xrTableCell8.Text = "xrTableCell8";
		this.xrTableCell8.Weight = 1.2941176535500649D;
		// 
		// rowInfos1Mwst
		// 
		this.rowInfos1Mwst.Cells.AddRange(new XRTableCell[] { this.xrTableCell9, this.xrTableCell10 });
		this.rowInfos1Mwst.Dpi = 254F;
		// The UID row depends on the company's MwstNrCH field, not on a field of the order. It
		// appears on every order of the same company or on none.
		this.rowInfos1Mwst.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Firma].[MwstNrCH])\n") });
		this.rowInfos1Mwst.Name = "rowInfos1Mwst";
		this.rowInfos1Mwst.Weight = 1.0249408656337549D;
		// 
		// xrTableCell9
		// 
		this.xrTableCell9.Dpi = 254F;
		this.xrTableCell9.Name = "xrTableCell9";
		this.xrTableCell9.StyleName = "InfoUeberschrift";
		this.xrTableCell9.StylePriority.UseFont = false;
		this.xrTableCell9.Text = "UID";
		this.xrTableCell9.Weight = 0.70588234644993495D;
		// 
		// xrTableCell10
		// 
		this.xrTableCell10.Dpi = 254F;
		this.xrTableCell10.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Firma.MwstNrCH]") });
		this.xrTableCell10.Name = "xrTableCell10";
		this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell10.StyleName = "InfoText";
		this.xrTableCell10.StylePriority.UsePadding = false;
		this.xrTableCell10.Text = "xrTableCell10";
		// The bound number is followed by a space and MWST. For example, a value ABC prints as ABC
		// MWST.
		this.xrTableCell10.TextFormatString = "{0} MWST";
		this.xrTableCell10.Weight = 1.2941176535500649D;
		// 
		// tableInfos2
		// 
		this.tableInfos2.Dpi = 254F;
		this.tableInfos2.KeepTogether = true;
		// The x of about 900 plus the 850 width puts the table's right edge at the same 1750 as
		// the heading table and page counter.
		this.tableInfos2.LocationFloat = new DevExpress.Utils.PointFloat(899.9984F, 990F);
		this.tableInfos2.Name = "tableInfos2";
		this.tableInfos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
		this.tableInfos2.Rows.AddRange(new XRTableRow[] { this.rowInfos2Zahlungskondition, this.rowInfos2Lieferdatum, this.rowInfos2Lieferbemerkung, this.rowInfos2Lieferart, this.rowInfos2Lieferadresse });
		this.tableInfos2.SizeF = new System.Drawing.SizeF(850F, 200F);
		this.tableInfos2.StylePriority.UseFont = false;
		this.tableInfos2.StylePriority.UsePadding = false;
		// 
		// rowInfos2Zahlungskondition
		// 
		this.rowInfos2Zahlungskondition.Cells.AddRange(new XRTableCell[] { this.xrTableCell85, this.xrTableCell86 });
		this.rowInfos2Zahlungskondition.Dpi = 254F;
		// The row shows only when the payment condition's Drucktext1 has text. The value cell is
		// Multiline, so a multi-line condition text keeps its breaks.
		this.rowInfos2Zahlungskondition.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Zahlungskondition].[Drucktext1])\n") });
		this.rowInfos2Zahlungskondition.Name = "rowInfos2Zahlungskondition";
		this.rowInfos2Zahlungskondition.Weight = 1.0249414638117214D;
		// 
		// xrTableCell85
		// 
		this.xrTableCell85.Dpi = 254F;
		this.xrTableCell85.Name = "xrTableCell85";
		this.xrTableCell85.StyleName = "InfoUeberschrift";
		this.xrTableCell85.StylePriority.UseFont = false;
		this.xrTableCell85.Text = "Zahlungskondition";
		this.xrTableCell85.Weight = 0.70588234644993495D;
		// 
		// xrTableCell86
		// 
		this.xrTableCell86.Dpi = 254F;
		this.xrTableCell86.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Zahlungskondition.Drucktext1]") });
		this.xrTableCell86.Multiline = true;
		this.xrTableCell86.Name = "xrTableCell86";
		this.xrTableCell86.StyleName = "InfoText";
		this.xrTableCell86.Weight = 1.2941176535500649D;
		// 
		// rowInfos2Lieferdatum
		// 
		this.rowInfos2Lieferdatum.Cells.AddRange(new XRTableCell[] { this.xrTableCell71, this.xrTableCell72 });
		this.rowInfos2Lieferdatum.Dpi = 254F;
		// Lieferdatum is checked with IsNull rather than IsNullOrEmpty, since the value is
		// formatted as a date below.
		this.rowInfos2Lieferdatum.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNull([Lieferdatum])\n") });
		this.rowInfos2Lieferdatum.Name = "rowInfos2Lieferdatum";
		this.rowInfos2Lieferdatum.Weight = 1.0249414638117214D;
		// 
		// xrTableCell71
		// 
		this.xrTableCell71.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell71.CanGrow = false;
		this.xrTableCell71.Dpi = 254F;
		this.xrTableCell71.Name = "xrTableCell71";
		this.xrTableCell71.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell71.StyleName = "InfoUeberschrift";
		this.xrTableCell71.StylePriority.UseBackColor = false;
		this.xrTableCell71.StylePriority.UseFont = false;
		this.xrTableCell71.Text = "Lieferdatum";
		this.xrTableCell71.Weight = 0.70588234644993495D;
		// 
		// xrTableCell72
		// 
		this.xrTableCell72.CanGrow = false;
		this.xrTableCell72.Dpi = 254F;
		this.xrTableCell72.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Lieferdatum]") });
		this.xrTableCell72.Name = "xrTableCell72";
		this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell72.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell72.StyleName = "InfoText";
		this.xrTableCell72.StylePriority.UsePadding = false;
		this.xrTableCell72.Text = "xrTableCell2";
		// The delivery date prints as zero-padded day.month.year.
		this.xrTableCell72.TextFormatString = "{0:dd.MM.yyyy}";
		this.xrTableCell72.Weight = 1.2941176535500649D;
		// 
		// rowInfos2Lieferbemerkung
		// 
		this.rowInfos2Lieferbemerkung.Cells.AddRange(new XRTableCell[] { this.xrTableCell73, this.xrTableCell74 });
		this.rowInfos2Lieferbemerkung.Dpi = 254F;
		this.rowInfos2Lieferbemerkung.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([LieferBemerkung])\n") });
		this.rowInfos2Lieferbemerkung.Name = "rowInfos2Lieferbemerkung";
		this.rowInfos2Lieferbemerkung.Scripts.OnBeforePrint = "row_BeforePrint";
		this.rowInfos2Lieferbemerkung.Weight = 1.0249414638117214D;
		// 
		// xrTableCell73
		// 
		this.xrTableCell73.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell73.CanGrow = false;
		this.xrTableCell73.Dpi = 254F;
		this.xrTableCell73.Name = "xrTableCell73";
		this.xrTableCell73.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell73.StyleName = "InfoUeberschrift";
		this.xrTableCell73.StylePriority.UseBackColor = false;
		this.xrTableCell73.StylePriority.UseFont = false;
		this.xrTableCell73.Tag = "UID";
		this.xrTableCell73.Text = "Lieferbemerkung";
		this.xrTableCell73.Weight = 0.70588234644993495D;
		// 
		// xrTableCell74
		// 
		this.xrTableCell74.Dpi = 254F;
		this.xrTableCell74.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[LieferBemerkung]") });
		this.xrTableCell74.Multiline = true;
		this.xrTableCell74.Name = "xrTableCell74";
		this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell74.StyleName = "InfoText";
		this.xrTableCell74.StylePriority.UsePadding = false;
		this.xrTableCell74.Text = "xrTableCell4";
		this.xrTableCell74.TextFormatString = "{0:dd.MM.yyyy}";
		this.xrTableCell74.Weight = 1.2941176535500649D;
		// 
		// rowInfos2Lieferart
		// 
		this.rowInfos2Lieferart.Cells.AddRange(new XRTableCell[] { this.xrTableCell75, this.xrTableCell76 });
		this.rowInfos2Lieferart.Dpi = 254F;
		this.rowInfos2Lieferart.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Lieferart].[Bezeichnung1])\n") });
		this.rowInfos2Lieferart.Name = "rowInfos2Lieferart";
		this.rowInfos2Lieferart.Weight = 1.0249414638117216D;
		// 
		// xrTableCell75
		// 
		this.xrTableCell75.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell75.CanGrow = false;
		this.xrTableCell75.Dpi = 254F;
		this.xrTableCell75.Name = "xrTableCell75";
		this.xrTableCell75.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell75.StyleName = "InfoUeberschrift";
		this.xrTableCell75.StylePriority.UseBackColor = false;
		this.xrTableCell75.StylePriority.UseFont = false;
		this.xrTableCell75.Text = "Lieferart";
		this.xrTableCell75.Weight = 0.70588234644993495D;
		// 
		// xrTableCell76
		// 
		this.xrTableCell76.Dpi = 254F;
		this.xrTableCell76.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[Lieferart.Bezeichnung1]") });
		this.xrTableCell76.Multiline = true;
		this.xrTableCell76.Name = "xrTableCell76";
		this.xrTableCell76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell76.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell76.StyleName = "InfoText";
		this.xrTableCell76.StylePriority.UsePadding = false;
		this.xrTableCell76.Weight = 1.2941176535500649D;
		// 
		// rowInfos2Lieferadresse
		// 
		this.rowInfos2Lieferadresse.Cells.AddRange(new XRTableCell[] { this.xrTableCell83, this.xrTableCell84 });
		this.rowInfos2Lieferadresse.Dpi = 254F;
		// The delivery address row appears only when a formatted delivery address exists. Its
		// value cell is Multiline, so each address line prints on its own line.
		this.rowInfos2Lieferadresse.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([LieferadresseFormatiert])\n") });
		this.rowInfos2Lieferadresse.Name = "rowInfos2Lieferadresse";
		this.rowInfos2Lieferadresse.Weight = 1.0249412683196591D;
		// 
		// xrTableCell83
		// 
		this.xrTableCell83.BackColor = System.Drawing.Color.Empty;
		this.xrTableCell83.CanGrow = false;
		this.xrTableCell83.Dpi = 254F;
		this.xrTableCell83.Name = "xrTableCell83";
		this.xrTableCell83.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell83.StyleName = "InfoUeberschrift";
		this.xrTableCell83.StylePriority.UseBackColor = false;
		this.xrTableCell83.StylePriority.UseFont = false;
		this.xrTableCell83.Text = "Lieferadresse";
		this.xrTableCell83.Weight = 0.70588234644993495D;
		// 
		// xrTableCell84
		// 
		this.xrTableCell84.Dpi = 254F;
		this.xrTableCell84.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Text", "[LieferadresseFormatiert]") });
		this.xrTableCell84.Multiline = true;
		this.xrTableCell84.Name = "xrTableCell84";
		this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
		this.xrTableCell84.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
		this.xrTableCell84.StyleName = "InfoText";
		this.xrTableCell84.StylePriority.UsePadding = false;
		this.xrTableCell84.Weight = 1.2941176535500649D;
		// 
		// lineSeparatorAnfangstextTop
		// 
		this.lineSeparatorAnfangstextTop.Dpi = 254F;
		// The 5-unit-high line at y 1200 sits 30 units above the opening text at 1230. The full
		// 1750 width spans the whole text area.
		this.lineSeparatorAnfangstextTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1200F);
		this.lineSeparatorAnfangstextTop.Name = "lineSeparatorAnfangstextTop";
		this.lineSeparatorAnfangstextTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
		this.lineSeparatorAnfangstextTop.StyleName = "StandardLinie";
		this.lineSeparatorAnfangstextTop.StylePriority.UseBorderColor = false;
		this.lineSeparatorAnfangstextTop.StylePriority.UseForeColor = false;
		// 
		// tableKundeninformationen
		// 
		this.tableKundeninformationen.Dpi = 254F;
		// The customer information table shows only when the formatted shipping and customer
		// addresses differ. Two identical strings make the Iif return False and hide it, while any
		// difference, even a single character, returns True and shows it.
		this.tableKundeninformationen.ExpressionBindings.AddRange(new ExpressionBinding[] { new ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)") });
		this.tableKundeninformationen.LocationFloat = new DevExpress.Utils.PointFloat(899.9984F, 320F);
		this.tableKundeninformationen.Name = "tableKundeninformationen";
		this.tableKundeninformationen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
	}

	#endregion
}
