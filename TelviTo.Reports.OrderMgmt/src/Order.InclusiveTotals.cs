/*
 * Lays out the part of the Order report that prints totals for prices that include VAT. That part
 * holds a foreign-currency gross row, the discount list with its subtotal header, the final
 * inclusive total with an optional foreign-currency line, and a VAT breakdown.
 * InitializeComponentInclusiveTotals only assigns properties to control fields of the partial
 * Order class, so those fields must already be constructed when it runs, or the first assignment
 * throws a NullReferenceException. Every detail report reads the same Auftraege source through
 * TotalSummaries, its RabattPositionen, and MwstSummaries. BeforePrint expression bindings on
 * Waehrung and MwstCode flags decide for each document which bands and rows print.
 */
using System;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Lorsanix.Framework.Reports;

namespace TelviTo.Reports.OrderMgmt
{
    public partial class Order : BaseReport
    {
        /// <summary>
        /// Foreign-currency rows print only for non-default Waehrung; Dpi 254 makes units 0.1 mm.
        /// </summary>
        private void InitializeComponentInclusiveTotals()
        {
            // 
            // rowTotalBruttoExklusivFW
            // 
            this.rowTotalBruttoExklusivFW.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Waehrung.IsDefault] = True, False, True)")});
            this.rowTotalBruttoExklusivFW.Name = "rowTotalBruttoExklusivFW";
            // PaddingInfo(5, 5, 0, 0, 254F) gives 5 units on the left and right and none on the
            // top or bottom. At this Dpi that is half a millimetre per side, matching the padding
            // of every other row and table in this method.
            this.rowTotalBruttoExklusivFW.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // Each StylePriority.UseX = false makes the row's own value win over the matching
            // property of any applied style. Restyling the parent table therefore leaves this
            // row's dash style, borders and padding unchanged.
            this.rowTotalBruttoExklusivFW.StylePriority.UseBorderDashStyle = false;
            this.rowTotalBruttoExklusivFW.StylePriority.UseBorders = false;
            this.rowTotalBruttoExklusivFW.StylePriority.UsePadding = false;
            // Row weights are relative heights inside the table. A weight of 1 gives this row the
            // same share as any sibling row that also has weight 1.
            this.rowTotalBruttoExklusivFW.Weight = 1D;
            // 
            // cellTotalBruttoExklusivFWEmpty1
            // 
            this.cellTotalBruttoExklusivFWEmpty1.CanShrink = true;
            // Dpi is repeated on every control so that its own sizes, positions and padding use
            // the same units as the rest of the layout. A control left at another Dpi would read
            // these numbers on a different scale.
            this.cellTotalBruttoExklusivFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty1.Name = "cellTotalBruttoExklusivFWEmpty1";
            this.cellTotalBruttoExklusivFWEmpty1.StylePriority.UseFont = false;
            // Cell weights are relative widths within the row. The six weights here add up to 3,
            // so this first cell takes 1.3714 / 3, about 46 percent. The same weight sequence
            // recurs in the total rows below, which keeps their columns aligned.
            this.cellTotalBruttoExklusivFWEmpty1.Weight = 1.3714285936448294D;
            // 
            // cellTotalBruttoExklusivFWEmpty2
            // 
            this.cellTotalBruttoExklusivFWEmpty2.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty2.Name = "cellTotalBruttoExklusivFWEmpty2";
            // This cell and the next carry no text and no binding. They only reserve width so that
            // the currency text and the amount land in the same columns as in the other total
            // rows.
            this.cellTotalBruttoExklusivFWEmpty2.Weight = 0.35999999554120462D;
            // 
            // cellTotalBruttoExklusivFWEmpty3
            // 
            this.cellTotalBruttoExklusivFWEmpty3.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty3.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty3.Name = "cellTotalBruttoExklusivFWEmpty3";
            this.cellTotalBruttoExklusivFWEmpty3.Weight = 0.13714286067174114D;
            // 
            // cellTotalBruttoExklusivFWEmpty4
            // 
            this.cellTotalBruttoExklusivFWEmpty4.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty4.Dpi = 254F;
            // Despite its name, this cell is not empty at print time. It shows Waehrung.Drucktext,
            // the document currency's print text, in the column just before the amount.
            this.cellTotalBruttoExklusivFWEmpty4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Drucktext]")});
            this.cellTotalBruttoExklusivFWEmpty4.Name = "cellTotalBruttoExklusivFWEmpty4";
            this.cellTotalBruttoExklusivFWEmpty4.StylePriority.UseTextAlignment = false;
            // MiddleRight, with UseTextAlignment false on the line above, keeps this text
            // right-aligned whatever alignment a style would otherwise give.
            this.cellTotalBruttoExklusivFWEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWEmpty4.Weight = 0.39428571133800194D;
            // 
            // cellTotalBruttoExklusivFWWaehrung
            // 
            this.cellTotalBruttoExklusivFWWaehrung.CanShrink = true;
            // No text or binding is set on this Waehrung cell here. In this method it only
            // occupies its 0.1714 share of the row width.
            this.cellTotalBruttoExklusivFWWaehrung.Dpi = 254F;
            this.cellTotalBruttoExklusivFWWaehrung.Name = "cellTotalBruttoExklusivFWWaehrung";
            this.cellTotalBruttoExklusivFWWaehrung.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWWaehrung.Weight = 0.17142857196625347D;
            // 
            // cellTotalBruttoExklusivFWBetrag
            // 
            this.cellTotalBruttoExklusivFWBetrag.CanShrink = true;
            this.cellTotalBruttoExklusivFWBetrag.Dpi = 254F;
            // TotalBruttoFremdwaehrung supplies the text on BeforePrint. The literal xrTableCell41
            // assigned below is therefore only the designer caption and is replaced when the
            // binding is evaluated.
            this.cellTotalBruttoExklusivFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoExklusivFWBetrag.Name = "cellTotalBruttoExklusivFWBetrag";
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWBetrag.Text = "xrTableCell41";
            this.cellTotalBruttoExklusivFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // {0:n2} formats with the culture's group separator and exactly two decimals. For
            // example, 1234.5 prints as 1,234.50 under an English culture, and 0.005 rounds to two
            // places.
            this.cellTotalBruttoExklusivFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoExklusivFWBetrag.Weight = 0.56571426683796922D;
            // 
            // lineTotalBruttoExklusivTop
            // 
            this.lineTotalBruttoExklusivTop.Dpi = 254F;
            // The top rule starts at the origin of its container. At 1750 by 5 units it spans the
            // full table width of 175 mm and is half a millimetre thick.
            this.lineTotalBruttoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTotalBruttoExklusivTop.Name = "lineTotalBruttoExklusivTop";
            this.lineTotalBruttoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            // The line takes its look from the StandardLinie style. The UseX = false entries make
            // its own border and fore colors override the style's.
            this.lineTotalBruttoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivTop.StylePriority.UseForeColor = false;
            // 
            // lineTotalBruttoExklusivBottom1
            // 
            this.lineTotalBruttoExklusivBottom1.Dpi = 254F;
            // This rule sits at y = 89, under the rows it closes off. If the content above it
            // changes height, this offset has to move with it.
            this.lineTotalBruttoExklusivBottom1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89F);
            this.lineTotalBruttoExklusivBottom1.Name = "lineTotalBruttoExklusivBottom1";
            // Three bottom rules name the same script handler,
            // lineTotalBruttoBottom_OnBeforePrint. The name is looked up among the report scripts
            // when the line prints, so renaming the handler means updating all three assignments.
            this.lineTotalBruttoExklusivBottom1.Scripts.OnBeforePrint = "lineTotalBruttoBottom_OnBeforePrint";
            this.lineTotalBruttoExklusivBottom1.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom1.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseForeColor = false;
            // 
            // DetailReportTotalInklusiv
            // 
            this.DetailReportTotalInklusiv.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstTotalSummaries,
            this.DetailReportInklMwstRabatte,
            this.GroupFooterTotalInkl});
            // The inclusive total block iterates the TotalSummaries collection of Auftraege. It
            // prints the three bands added above: the thin detail band that carries the page
            // break, the nested discount report, and the closing group footer with the grand
            // total.
            this.DetailReportTotalInklusiv.DataMember = "TotalSummaries";
            this.DetailReportTotalInklusiv.DataSource = this.Auftraege;
            this.DetailReportTotalInklusiv.Dpi = 254F;
            // Expanded = false only collapses the band in the report designer. It has no effect on
            // the printed document.
            this.DetailReportTotalInklusiv.Expanded = false;
            // The whole block, including the nested discounts and the inclusive grand total, is
            // hidden when MwstCode.IsExklusiv is True. Only the exclusive-VAT layout prints for
            // such orders.
            this.DetailReportTotalInklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = True, False, True)")});
            // Level fixes the print order among detail reports that share a parent band. Level 2
            // puts this block ahead of siblings with higher levels, such as
            // DetailReportMwstInfoInklusiv at level 3 if both share the parent.
            this.DetailReportTotalInklusiv.Level = 2;
            this.DetailReportTotalInklusiv.Name = "DetailReportTotalInklusiv";
            // 
            // DetailInklMwstTotalSummaries
            // 
            this.DetailInklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreakVorTotalInklusiv});
            this.DetailInklMwstTotalSummaries.Dpi = 254F;
            // The band is only 2 units, 0.2 mm, high because its only content is the page break
            // control. It adds almost no vertical space for each TotalSummaries row.
            this.DetailInklMwstTotalSummaries.HeightF = 2F;
            this.DetailInklMwstTotalSummaries.Name = "DetailInklMwstTotalSummaries";
            this.DetailInklMwstTotalSummaries.StyleName = "Standard";
            // 
            // pageBreakVorTotalInklusiv
            // 
            this.pageBreakVorTotalInklusiv.Dpi = 254F;
            // The binding turns the page break on only when paramSeitenumbruchVorTotal is True.
            // Otherwise it stays inactive, and the total block continues on the current page.
            this.pageBreakVorTotalInklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.pageBreakVorTotalInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreakVorTotalInklusiv.Name = "pageBreakVorTotalInklusiv";
            // Visible = false is the starting state. The binding yields False for every parameter
            // value other than True, so hidden is also the result in all those cases.
            this.pageBreakVorTotalInklusiv.Visible = false;
            // 
            // DetailReportInklMwstRabatte
            // 
            this.DetailReportInklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstRabatte,
            this.GroupHeaderZwischentotalNettoInklusiv});
            // The path TotalSummaries.RabattPositionen walks the discount positions of the current
            // summary row. Each position produces one DetailInklMwstRabatte band.
            this.DetailReportInklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportInklMwstRabatte.DataSource = this.Auftraege;
            this.DetailReportInklMwstRabatte.Dpi = 254F;
            // Level 0 makes this the first nested detail report inside DetailReportTotalInklusiv.
            this.DetailReportInklMwstRabatte.Level = 0;
            this.DetailReportInklMwstRabatte.Name = "DetailReportInklMwstRabatte";
            // With PrintOnEmptyDataSource false, a summary row that has no discount positions
            // prints nothing from this nested report. That also drops
            // GroupHeaderZwischentotalNettoInklusiv, so the subtotal line appears only when there
            // are discounts listed beneath it.
            this.DetailReportInklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailInklMwstRabatte
            // 
            this.DetailInklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteInklusiv});
            this.DetailInklMwstRabatte.Dpi = 254F;
            // The band height of 42.00002 matches the 42-unit (4.2 mm) table it contains, so each
            // discount position takes exactly one table row.
            this.DetailInklMwstRabatte.HeightF = 42.00002F;
            this.DetailInklMwstRabatte.Name = "DetailInklMwstRabatte";
            this.DetailInklMwstRabatte.StyleName = "Standard";
            // 
            // tableRabatteInklusiv
            // 
            this.tableRabatteInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableRabatteInklusiv.Dpi = 254F;
            this.tableRabatteInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableRabatteInklusiv.Name = "tableRabatteInklusiv";
            this.tableRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRabatteInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteInklusiv});
            // At 1750 by 42 units the table is 175 mm by 4.2 mm. The width is what the cell
            // weights of rowRabatteInklusiv divide up.
            this.tableRabatteInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableRabatteInklusiv.StylePriority.UseBackColor = false;
            this.tableRabatteInklusiv.StylePriority.UseFont = false;
            this.tableRabatteInklusiv.StylePriority.UsePadding = false;
            this.tableRabatteInklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowRabatteInklusiv
            // 
            this.rowRabatteInklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRabattInklusivBezeichnung,
            this.cellRabattInklusivRabatt,
            this.cellRabattInklusivEinheit,
            this.cellRabattInklusivBasisbetrag,
            this.cellRabattInklusivEmpty,
            this.cellRabattInklusivRabattBetrag});
            // The six cell weights sum to 3.0, so on the 1750-unit table one unit of weight is
            // about 583.3 units. That gives Bezeichnung 800, Rabatt 210, Einheit 85, Basisbetrag
            // 225, the empty cell 100 and RabattBetrag 330. The middle pair, 85 + 225 = 310,
            // equals the 80 + 230 of the total rows, so the empty column starts at x 1320 and the
            // amount column at x 1420 in every table.
            this.rowRabatteInklusiv.Dpi = 254F;
            this.rowRabatteInklusiv.Name = "rowRabatteInklusiv";
            this.rowRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowRabatteInklusiv.StylePriority.UsePadding = false;
            this.rowRabatteInklusiv.Weight = 1D;
            // 
            // cellRabattInklusivBezeichnung
            // 
            this.cellRabattInklusivBezeichnung.Dpi = 254F;
            // [Name] and the other field bindings of this row are evaluated against the current
            // RabattPositionen item, the data member of this nested report.
            this.cellRabattInklusivBezeichnung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            // Multiline lets line breaks inside the bound name print as separate lines within the
            // 800-unit column.
            this.cellRabattInklusivBezeichnung.Multiline = true;
            this.cellRabattInklusivBezeichnung.Name = "cellRabattInklusivBezeichnung";
            // This literal is only the designer caption. The [Name] binding replaces it at print
            // time.
            this.cellRabattInklusivBezeichnung.Text = "Position / Text";
            this.cellRabattInklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellRabattInklusivRabatt
            // 
            this.cellRabattInklusivRabatt.Dpi = 254F;
            // [Rabatt] prints in the 210-unit column, followed directly by RabattEinheit in the
            // narrow next column, so the value and its unit read together.
            this.cellRabattInklusivRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rabatt]")});
            this.cellRabattInklusivRabatt.Name = "cellRabattInklusivRabatt";
            this.cellRabattInklusivRabatt.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivRabatt.StylePriority.UseTextAlignment = false;
            // {0:0.00##} prints at least two and at most four decimals. For example, 5 becomes
            // 5.00, 2.125 stays 2.125, and 1.23456 rounds to 1.2346.
            this.cellRabattInklusivRabatt.TextFormatString = "{0:0.00##}";
            this.cellRabattInklusivRabatt.Weight = 0.35999999554120462D;
            // 
            // cellRabattInklusivEinheit
            // 
            this.cellRabattInklusivEinheit.Dpi = 254F;
            // RabattEinheit gets only 85 units (8.5 mm), so longer unit texts have little room in
            // this column.
            this.cellRabattInklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattInklusivEinheit.Name = "cellRabattInklusivEinheit";
            this.cellRabattInklusivEinheit.Weight = 0.1457142892431697D;
            // 
            // cellRabattInklusivBasisbetrag
            // 
            this.cellRabattInklusivBasisbetrag.Dpi = 254F;
            // BasisBetrag prints with two decimals and group separators. For example, 1500 becomes
            // 1,500.00 under an English culture.
            this.cellRabattInklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
            this.cellRabattInklusivBasisbetrag.Name = "cellRabattInklusivBasisbetrag";
            this.cellRabattInklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivBasisbetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivBasisbetrag.TextFormatString = "{0:n2}";
            this.cellRabattInklusivBasisbetrag.Weight = 0.38571428276657352D;
            // 
            // cellRabattInklusivEmpty
            // 
            this.cellRabattInklusivEmpty.Dpi = 254F;
            // This empty 100-unit cell mirrors the currency-text column of the total rows. It
            // keeps RabattBetrag in the same 330-unit amount column at x 1420.
            this.cellRabattInklusivEmpty.Name = "cellRabattInklusivEmpty";
            this.cellRabattInklusivEmpty.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivEmpty.Weight = 0.17142857196625347D;
            // 
            // cellRabattInklusivRabattBetrag
            // 
            this.cellRabattInklusivRabattBetrag.Dpi = 254F;
            // RabattBetrag is the amount shown for each position. It comes from the position item,
            // not from TotalSummaries.
            this.cellRabattInklusivRabattBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattBetrag]")});
            this.cellRabattInklusivRabattBetrag.Name = "cellRabattInklusivRabattBetrag";
            this.cellRabattInklusivRabattBetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivRabattBetrag.StylePriority.UseTextAlignment = false;
            // The literal Betrag is only the designer caption. The RabattBetrag binding above
            // overwrites it at print time.
            this.cellRabattInklusivRabattBetrag.Text = "Betrag";
            // The minus sign is literal text in the format, placed before the number. A bound
            // RabattBetrag of 12.5 therefore prints as -12.50, with the sign coming from the
            // format and not from the value.
            this.cellRabattInklusivRabattBetrag.TextFormatString = "-{0:n2}";
            this.cellRabattInklusivRabattBetrag.Weight = 0.56571426683796922D;
            // 
            // GroupHeaderZwischentotalNettoInklusiv
            // 
            this.GroupHeaderZwischentotalNettoInklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableZwischentotalNettoInklusiv,
            this.lineZwischentotalNettoInklusivTop});
            this.GroupHeaderZwischentotalNettoInklusiv.Dpi = 254F;
            // The height of 47 stacks the 5-unit top rule at y 0 and the 42-unit table at y 5,
            // ending exactly at the band's lower edge.
            this.GroupHeaderZwischentotalNettoInklusiv.HeightF = 47F;
            this.GroupHeaderZwischentotalNettoInklusiv.Name = "GroupHeaderZwischentotalNettoInklusiv";
            this.GroupHeaderZwischentotalNettoInklusiv.StyleName = "Standard";
            // 
            // tableZwischentotalNettoInklusiv
            // 
            this.tableZwischentotalNettoInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableZwischentotalNettoInklusiv.Dpi = 254F;
            // Starting at y = 5 places the table directly below lineZwischentotalNettoInklusivTop,
            // which occupies y 0 to 5.
            this.tableZwischentotalNettoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tableZwischentotalNettoInklusiv.Name = "tableZwischentotalNettoInklusiv";
            this.tableZwischentotalNettoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZwischentotalNettoInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoInklusiv});
            this.tableZwischentotalNettoInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            // The table uses the StandardPosition style. The UseX = false entries below exempt its
            // back color, font, padding and alignment from that style.
            this.tableZwischentotalNettoInklusiv.StyleName = "StandardPosition";
            this.tableZwischentotalNettoInklusiv.StylePriority.UseBackColor = false;
            this.tableZwischentotalNettoInklusiv.StylePriority.UseFont = false;
            this.tableZwischentotalNettoInklusiv.StylePriority.UsePadding = false;
            this.tableZwischentotalNettoInklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowZwischentotalNettoInklusiv
            // 
            this.rowZwischentotalNettoInklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellZwischentotalNettoInklusivBezeichnung,
            this.cellZwischentotalNettoInklusivEmpty1,
            this.cellZwischentotalNettoInklusivEmpty2,
            this.cellZwischentotalNettoInklusivEmpty3,
            this.cellZwischentotalNettoInklusivEmpty4,
            this.cellZwischentotalNettoInklusivBetrag});
            // This row uses the same column split as the total rows: 800, 210, 80, 230, 100 and
            // 330 units on the 1750-unit table. The subtotal amount therefore lines up with the
            // discount amounts below it.
            this.rowZwischentotalNettoInklusiv.Dpi = 254F;
            this.rowZwischentotalNettoInklusiv.Name = "rowZwischentotalNettoInklusiv";
            this.rowZwischentotalNettoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowZwischentotalNettoInklusiv.StylePriority.UsePadding = false;
            this.rowZwischentotalNettoInklusiv.Weight = 1D;
            // 
            // cellZwischentotalNettoInklusivBezeichnung
            // 
            this.cellZwischentotalNettoInklusivBezeichnung.Dpi = 254F;
            this.cellZwischentotalNettoInklusivBezeichnung.Multiline = true;
            this.cellZwischentotalNettoInklusivBezeichnung.Name = "cellZwischentotalNettoInklusivBezeichnung";
            // The text mixes the literal word Zwischentotal with a bracketed field reference. The
            // report engine resolves the reference as an embedded field when the header prints.
            this.cellZwischentotalNettoInklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
            this.cellZwischentotalNettoInklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellZwischentotalNettoInklusivEmpty1
            // 
            this.cellZwischentotalNettoInklusivEmpty1.Dpi = 254F;
            // The four cells between the label and the amount carry no text. They only push the
            // amount into the column that starts at x 1420.
            this.cellZwischentotalNettoInklusivEmpty1.Name = "cellZwischentotalNettoInklusivEmpty1";
            this.cellZwischentotalNettoInklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoInklusivEmpty1.Weight = 0.35999999554120462D;
            // 
            // cellZwischentotalNettoInklusivEmpty2
            // 
            this.cellZwischentotalNettoInklusivEmpty2.Dpi = 254F;
            this.cellZwischentotalNettoInklusivEmpty2.Name = "cellZwischentotalNettoInklusivEmpty2";
            this.cellZwischentotalNettoInklusivEmpty2.Weight = 0.13714286067174114D;
            // 
            // cellZwischentotalNettoInklusivEmpty3
            // 
            this.cellZwischentotalNettoInklusivEmpty3.Dpi = 254F;
            this.cellZwischentotalNettoInklusivEmpty3.Name = "cellZwischentotalNettoInklusivEmpty3";
            this.cellZwischentotalNettoInklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoInklusivEmpty3.Weight = 0.39428571133800194D;
            // 
            // cellZwischentotalNettoInklusivEmpty4
            // 
            this.cellZwischentotalNettoInklusivEmpty4.Dpi = 254F;
            this.cellZwischentotalNettoInklusivEmpty4.Name = "cellZwischentotalNettoInklusivEmpty4";
            this.cellZwischentotalNettoInklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoInklusivEmpty4.Weight = 0.17142857490770677D;
            // 
            // cellZwischentotalNettoInklusivBetrag
            // 
            this.cellZwischentotalNettoInklusivBetrag.Dpi = 254F;
            // TotalSummaries.Zwischentotal prints once in this header, above the discount rows
            // that follow it, with two decimals.
            this.cellZwischentotalNettoInklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.Zwischentotal]")});
            this.cellZwischentotalNettoInklusivBetrag.Name = "cellZwischentotalNettoInklusivBetrag";
            this.cellZwischentotalNettoInklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellZwischentotalNettoInklusivBetrag.StylePriority.UseTextAlignment = false;
            // The literal Betrag is only the designer caption and is replaced by the Zwischentotal
            // binding.
            this.cellZwischentotalNettoInklusivBetrag.Text = "Betrag";
            this.cellZwischentotalNettoInklusivBetrag.TextFormatString = "{0:n2}";
            this.cellZwischentotalNettoInklusivBetrag.Weight = 0.565714263896516D;
            // 
            // lineZwischentotalNettoInklusivTop
            // 
            this.lineZwischentotalNettoInklusivTop.Dpi = 254F;
            // This 5-unit rule at the top of the header separates the subtotal from whatever
            // printed before it.
            this.lineZwischentotalNettoInklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineZwischentotalNettoInklusivTop.Name = "lineZwischentotalNettoInklusivTop";
            this.lineZwischentotalNettoInklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineZwischentotalNettoInklusivTop.StyleName = "StandardLinie";
            this.lineZwischentotalNettoInklusivTop.StylePriority.UseBorderColor = false;
            this.lineZwischentotalNettoInklusivTop.StylePriority.UseForeColor = false;
            // 
            // GroupFooterTotalInkl
            // 
            this.GroupFooterTotalInkl.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalInklBottom2,
            this.lineTotalInklTop,
            this.lineTotalInklBottom,
            this.tableTotalInklCHF});
            this.GroupFooterTotalInkl.Dpi = 254F;
            // The height of 99 is the sum of the stacked parts: the top rule from 0 to 5, the
            // total table from 5 to 89, the first bottom rule from 89 to 94 and the second from 94
            // to 99. Moving or resizing any one of them means adjusting the others and this height
            // together.
            this.GroupFooterTotalInkl.HeightF = 99.00008F;
            this.GroupFooterTotalInkl.Name = "GroupFooterTotalInkl";
            this.GroupFooterTotalInkl.StyleName = "Standard";
            // 
            // lineTotalInklBottom2
            // 
            this.lineTotalInklBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lineTotalInklBottom2.Dpi = 254F;
            // The y offset of 94.00008 places this rule directly under lineTotalInklBottom, which
            // ends at about 94.
            this.lineTotalInklBottom2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94.00008F);
            this.lineTotalInklBottom2.Name = "lineTotalInklBottom2";
            // This is the same script handler as lineTotalInklBottom and
            // lineTotalBruttoExklusivBottom1. Keep the name in step with the report script.
            this.lineTotalInklBottom2.Scripts.OnBeforePrint = "lineTotalBruttoBottom_OnBeforePrint";
            this.lineTotalInklBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom2.StyleName = "StandardLinie";
            this.lineTotalInklBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom2.StylePriority.UseBorders = false;
            this.lineTotalInklBottom2.StylePriority.UseForeColor = false;
            // 
            // lineTotalInklTop
            // 
            this.lineTotalInklTop.Dpi = 254F;
            this.lineTotalInklTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTotalInklTop.Name = "lineTotalInklTop";
            this.lineTotalInklTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklTop.StyleName = "StandardLinie";
            this.lineTotalInklTop.StylePriority.UseBorderColor = false;
            this.lineTotalInklTop.StylePriority.UseForeColor = false;
            // 
            // lineTotalInklBottom
            // 
            this.lineTotalInklBottom.Dpi = 254F;
            // The offset of 89.00005 puts this rule at the lower edge of the 84-unit table that
            // starts at 5.000027.
            this.lineTotalInklBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.00005F);
            this.lineTotalInklBottom.Name = "lineTotalInklBottom";
            this.lineTotalInklBottom.Scripts.OnBeforePrint = "lineTotalBruttoBottom_OnBeforePrint";
            this.lineTotalInklBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom.StyleName = "StandardLinie";
            this.lineTotalInklBottom.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom.StylePriority.UseForeColor = false;
            // 
            // tableTotalInklCHF
            // 
            this.tableTotalInklCHF.BackColor = System.Drawing.Color.Empty;
            this.tableTotalInklCHF.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTotalInklCHF.Dpi = 254F;
            // The table starts just under lineTotalInklTop, which occupies y 0 to 5.
            this.tableTotalInklCHF.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000027F);
            this.tableTotalInklCHF.Name = "tableTotalInklCHF";
            this.tableTotalInklCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // Two rows of weight 1 divide the 84-unit table height into 42 units each. The
            // default-currency total comes first, and the foreign-currency line below it carries
            // its own Visible binding.
            this.tableTotalInklCHF.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalInklCHF,
            this.rowTotalBruttoInklFW});
            this.tableTotalInklCHF.SizeF = new System.Drawing.SizeF(1750F, 84F);
            // The table takes its formatting from the StanardTotal style. The UseX = false entries
            // below keep its own back color, borders, font, padding and alignment instead.
            this.tableTotalInklCHF.StyleName = "StanardTotal";
            this.tableTotalInklCHF.StylePriority.UseBackColor = false;
            this.tableTotalInklCHF.StylePriority.UseBorders = false;
            this.tableTotalInklCHF.StylePriority.UseFont = false;
            this.tableTotalInklCHF.StylePriority.UsePadding = false;
            this.tableTotalInklCHF.StylePriority.UseTextAlignment = false;
            // 
            // rowTotalInklCHF
            // 
            this.rowTotalInklCHF.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalInklCHFBezeichnung,
            this.cellTotalInklCHFEmpty1,
            this.cellTotalInklCHFEmpty2,
            this.cellTotalInklCHFEmpty3,
            this.cellTotalInklCHFWaehrung,
            this.cellTotalInklCHFBetrag});
            // The cell weights add up to 3, like the other total rows, giving 800, 210, 80, 230,
            // 100 and 330 units across 1750. The grand total therefore sits in the same amount
            // column as the subtotal and the discounts.
            this.rowTotalInklCHF.Dpi = 254F;
            this.rowTotalInklCHF.Name = "rowTotalInklCHF";
            this.rowTotalInklCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowTotalInklCHF.StylePriority.UsePadding = false;
            this.rowTotalInklCHF.Weight = 1D;
            // 
            // cellTotalInklCHFBezeichnung
            // 
            this.cellTotalInklCHFBezeichnung.Dpi = 254F;
            this.cellTotalInklCHFBezeichnung.Multiline = true;
            this.cellTotalInklCHFBezeichnung.Name = "cellTotalInklCHFBezeichnung";
            this.cellTotalInklCHFBezeichnung.StylePriority.UseFont = false;
            this.cellTotalInklCHFBezeichnung.Text = "Total inkl. MwSt.";
            this.cellTotalInklCHFBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellTotalInklCHFEmpty1
            // 
            this.cellTotalInklCHFEmpty1.Dpi = 254F;
            this.cellTotalInklCHFEmpty1.Name = "cellTotalInklCHFEmpty1";
            this.cellTotalInklCHFEmpty1.StylePriority.UseTextAlignment = false;
            // This cell has no text. Its MiddleRight alignment has no visible effect unless
            // content is added later.
            this.cellTotalInklCHFEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty1.Weight = 0.35999999554120462D;
            // 
            // cellTotalInklCHFEmpty2
            // 
            this.cellTotalInklCHFEmpty2.Dpi = 254F;
            this.cellTotalInklCHFEmpty2.Name = "cellTotalInklCHFEmpty2";
            this.cellTotalInklCHFEmpty2.Weight = 0.13714286067174114D;
            // 
            // cellTotalInklCHFEmpty3
            // 
            this.cellTotalInklCHFEmpty3.Dpi = 254F;
            // Despite its name, this cell prints Waehrung.Default.Drucktext, reached through the
            // Default member. The foreign-currency rows instead use the document currency's own
            // Drucktext.
            this.cellTotalInklCHFEmpty3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Default.Drucktext]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFEmpty3.Name = "cellTotalInklCHFEmpty3";
            this.cellTotalInklCHFEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty3.Weight = 0.39428571133800194D;
            // 
            // cellTotalInklCHFWaehrung
            // 
            this.cellTotalInklCHFWaehrung.Dpi = 254F;
            this.cellTotalInklCHFWaehrung.Name = "cellTotalInklCHFWaehrung";
            this.cellTotalInklCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // No text or binding is set on this Waehrung cell. It only holds its 100-unit share of
            // the row.
            this.cellTotalInklCHFWaehrung.Weight = 0.17142857490770677D;
            // 
            // cellTotalInklCHFBetrag
            // 
            this.cellTotalInklCHFBetrag.Dpi = 254F;
            // [TotalBrutto] feeds the inclusive grand total. It carries the same font bindings as
            // the currency label in Empty3, so the two change together on foreign-currency orders.
            this.cellTotalInklCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBrutto]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFBetrag.Name = "cellTotalInklCHFBetrag";
            this.cellTotalInklCHFBetrag.StylePriority.UseTextAlignment = false;
            // The literal Betrag is only the designer caption. The TotalBrutto binding replaces it
            // at print time.
            this.cellTotalInklCHFBetrag.Text = "Betrag";
            this.cellTotalInklCHFBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFBetrag.TextFormatString = "{0:n2}";
            this.cellTotalInklCHFBetrag.Weight = 0.56571426388965161D;
            // 
            // rowTotalBruttoInklFW
            // 
            this.rowTotalBruttoInklFW.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalBruttoInklFWEmpty1,
            this.cellTotalBruttoInklFWEmpty2,
            this.cellTotalBruttoInklFWEmpty3,
            this.cellTotalBruttoInklFWEmpty4,
            this.cellTotalBruttoInklFWWaehrung,
            this.cellTotalBruttoInklFWBetrag});
            this.rowTotalBruttoInklFW.Dpi = 254F;
            // When Waehrung.IsDefault is True, this row is hidden and the font bindings of the
            // first row take the ? branch. Otherwise both rows print, and the first row switches
            // to Arial 8.75 while this row shows TotalBruttoFremdwaehrung.
            this.rowTotalBruttoInklFW.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Waehrung.IsDefault] = True, False, True)")});
            this.rowTotalBruttoInklFW.Name = "rowTotalBruttoInklFW";
            this.rowTotalBruttoInklFW.StylePriority.UseFont = false;
            this.rowTotalBruttoInklFW.Weight = 1D;
            // 
            // cellTotalBruttoInklFWEmpty1
            // 
            this.cellTotalBruttoInklFWEmpty1.CanShrink = true;
            // All cells of this row are CanShrink, like those of rowTotalBruttoExklusivFW, so the
            // row needs no more height than its content.
            this.cellTotalBruttoInklFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty1.Name = "cellTotalBruttoInklFWEmpty1";
            this.cellTotalBruttoInklFWEmpty1.Weight = 1.3714285936448294D;
            // 
            // cellTotalBruttoInklFWEmpty2
            // 
            this.cellTotalBruttoInklFWEmpty2.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty2.Name = "cellTotalBruttoInklFWEmpty2";
            this.cellTotalBruttoInklFWEmpty2.Weight = 0.35999999554120462D;
            // 
            // cellTotalBruttoInklFWEmpty3
            // 
            this.cellTotalBruttoInklFWEmpty3.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty3.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty3.Name = "cellTotalBruttoInklFWEmpty3";
            this.cellTotalBruttoInklFWEmpty3.Weight = 0.13714286067174114D;
            // 
            // cellTotalBruttoInklFWEmpty4
            // 
            this.cellTotalBruttoInklFWEmpty4.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty4.Dpi = 254F;
            // This cell is bound to the document currency's Drucktext, as in the exclusive
            // variant. The currency text lands in the 230-unit column just before the 330-unit
            // amount column.
            this.cellTotalBruttoInklFWEmpty4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Drucktext]")});
            this.cellTotalBruttoInklFWEmpty4.Name = "cellTotalBruttoInklFWEmpty4";
            this.cellTotalBruttoInklFWEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWEmpty4.Weight = 0.39428571133800194D;
            // 
            // cellTotalBruttoInklFWWaehrung
            // 
            this.cellTotalBruttoInklFWWaehrung.CanShrink = true;
            this.cellTotalBruttoInklFWWaehrung.Dpi = 254F;
            this.cellTotalBruttoInklFWWaehrung.Name = "cellTotalBruttoInklFWWaehrung";
            this.cellTotalBruttoInklFWWaehrung.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWWaehrung.Weight = 0.17142857490770677D;
            // 
            // cellTotalBruttoInklFWBetrag
            // 
            this.cellTotalBruttoInklFWBetrag.CanShrink = true;
            this.cellTotalBruttoInklFWBetrag.Dpi = 254F;
            // This row reads the same TotalBruttoFremdwaehrung field as the exclusive
            // foreign-currency row, formatted with {0:n2}.
            this.cellTotalBruttoInklFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoInklFWBetrag.Name = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseTextAlignment = false;
            // The literal cell name is only the designer caption and is overwritten by the binding
            // above.
            this.cellTotalBruttoInklFWBetrag.Text = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoInklFWBetrag.Weight = 0.56571426388965161D;
            // 
            // DetailReportMwstInfoInklusiv
            // 
            this.DetailReportMwstInfoInklusiv.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailMwstInfoInklusiv,
            this.GroupHeaderMwstInfoInklusiv});
            // Each MwstSummaries entry produces one DetailMwstInfoInklusiv line. The breakdown
            // therefore has as many rows as there are summary entries.
            this.DetailReportMwstInfoInklusiv.DataMember = "MwstSummaries";
            this.DetailReportMwstInfoInklusiv.DataSource = this.Auftraege;
            this.DetailReportMwstInfoInklusiv.Dpi = 254F;
            this.DetailReportMwstInfoInklusiv.Expanded = false;
            // The block is hidden when MwstCode.IsInklusiv is False. It is also hidden when
            // IsInklusiv is true but no MwstSummaries entry has MwstBetrag > 0. For example,
            // entries with amounts 0 and 0 give a count of 0 and suppress the breakdown, while 0
            // and 3.85 give a count of 1 and print both entries, because the filter only drives
            // visibility.
            this.DetailReportMwstInfoInklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "IIF([MwstCode].[IsInklusiv] = False Or \n[MwstCode].[IsInklusiv] = true And [MwstS" +
                    "ummaries][[MwstBetrag] > 0].Count() <= 0, False, True)")});
            // Level 3 orders this breakdown after any sibling detail report with a lower level,
            // such as the inclusive total block at level 2, when they share a parent band.
            this.DetailReportMwstInfoInklusiv.Level = 3;
            this.DetailReportMwstInfoInklusiv.Name = "DetailReportMwstInfoInklusiv";
            // 
            // DetailMwstInfoInklusiv
            // 
            this.DetailMwstInfoInklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstInfoInklusiv});
            this.DetailMwstInfoInklusiv.Dpi = 254F;
            // The band is 42 units high, exactly the height of tableMwstInfoInklusiv, so each VAT
            // entry takes one table row.
            this.DetailMwstInfoInklusiv.HeightF = 42F;
            this.DetailMwstInfoInklusiv.Name = "DetailMwstInfoInklusiv";
            this.DetailMwstInfoInklusiv.StyleName = "Standard";
            // 
            // tableMwstInfoInklusiv
            // 
            this.tableMwstInfoInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableMwstInfoInklusiv.Dpi = 254F;
            this.tableMwstInfoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableMwstInfoInklusiv.Name = "tableMwstInfoInklusiv";
            // The table and its row use the same 5-unit side padding as the other tables in this
            // method.
            this.tableMwstInfoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstInfoInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMwstInfoInklusiv});
            this.tableMwstInfoInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableMwstInfoInklusiv.StylePriority.UseBackColor = false;
            this.tableMwstInfoInklusiv.StylePriority.UseFont = false;
            this.tableMwstInfoInklusiv.StylePriority.UsePadding = false;
            this.tableMwstInfoInklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowMwstInfoInklusiv
            // 
            this.rowMwstInfoInklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMwstInfoInklusivBezeichnung,
            this.cellMwstInfoInklusivMwstSatz,
            this.cellMwstInfoInklusivMwstBetrag,
            this.cellMwstInfoInklusivBruttoBetrag,
            this.cellMwstInfoInklusivEmpty1,
            this.cellMwstInfoInklusivEmpty2});
            this.rowMwstInfoInklusiv.Dpi = 254F;
            this.rowMwstInfoInklusiv.Name = "rowMwstInfoInklusiv";
            this.rowMwstInfoInklusiv.StylePriority.UseFont = false;
            this.rowMwstInfoInklusiv.Weight = 1D;
            // 
            // cellMwstInfoInklusivBezeichnung
            // 
            this.cellMwstInfoInklusivBezeichnung.Dpi = 254F;
            this.cellMwstInfoInklusivBezeichnung.Name = "cellMwstInfoInklusivBezeichnung";
            // The static label repeats on every VAT line. Its ProcessDuplicatesMode is set
            // explicitly to Separate for these repeated values.
            this.cellMwstInfoInklusivBezeichnung.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Separate;
            this.cellMwstInfoInklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBezeichnung.Text = "Mehrwertsteuer";
            // The label's weight of 1.1143 differs from the 1.3714 of the total rows, so this
            // table's columns follow their own split rather than the total layout.
            this.cellMwstInfoInklusivBezeichnung.Weight = 1.1142857253938432D;
            // 
            // cellMwstInfoInklusivMwstSatz
            // 
            this.cellMwstInfoInklusivMwstSatz.Dpi = 254F;
            // MwstSatz.Satz is read through the MwstSatz member of the current MwstSummaries
            // entry.
            this.cellMwstInfoInklusivMwstSatz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstInfoInklusivMwstSatz.Name = "cellMwstInfoInklusivMwstSatz";
            this.cellMwstInfoInklusivMwstSatz.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstSatz.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivMwstSatz.Text = "Mwst-Satz";
            // {0:0.0#} prints one or two decimals. For example, 8 becomes 8.0, 7.7 stays 7.7, and
            // 2.55 stays 2.55.
            this.cellMwstInfoInklusivMwstSatz.TextFormatString = "{0:0.0#}";
            this.cellMwstInfoInklusivMwstSatz.Weight = 0.2571432867777719D;
            // 
            // cellMwstInfoInklusivMwstBetrag
            // 
            this.cellMwstInfoInklusivMwstBetrag.Dpi = 254F;
            // Entries whose MwstBetrag is 0 still print here. Only the visibility expression of
            // the detail report checks for a positive amount.
            this.cellMwstInfoInklusivMwstBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstInfoInklusivMwstBetrag.Name = "cellMwstInfoInklusivMwstBetrag";
            this.cellMwstInfoInklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            // The caption MwSt-Betrag CHF is only designer text. The MwstBetrag binding replaces
            // it at print time.
            this.cellMwstInfoInklusivMwstBetrag.Text = "MwSt-Betrag CHF";
            this.cellMwstInfoInklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstInfoInklusivMwstBetrag.Weight = 0.36000041406799027D;
            // 
            // cellMwstInfoInklusivBruttoBetrag
            // 
            this.cellMwstInfoInklusivBruttoBetrag.Dpi = 254F;
            // Despite its name, the BruttoBetrag cell binds NettoBetrag, so this column prints the
            // net figure of each VAT entry.
            this.cellMwstInfoInklusivBruttoBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
        }
    }
}
