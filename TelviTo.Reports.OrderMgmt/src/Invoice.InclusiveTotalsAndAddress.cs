/*
 * Sets up, in one method, the printed layout for the closing totals and the address page of an
 * invoice report. It gives bands, tables, rows and cells their positions, sizes, styles and
 * expression bindings, and DevExpress evaluates those bindings in each control's BeforePrint
 * event. Data flows from the Rechnungen source into the bound fields: discount rows come from
 * TotalSummaries.RabattPositionen, totals from TotalBrutto and TotalBruttoFremdwaehrung, and
 * address blocks from the formatted address fields. Report parameters and field comparisons turn
 * rows, lines and a page break on or off, so what prints is decided per record at print time. All
 * controls use Dpi 254, so every coordinate and size is in tenths of a millimetre. The repeated
 * left offset of 200 and width of 1750 keep the tables on one 175 mm column.
 */
using Lorsanix.Framework.Reports;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace TelviTo.Reports.OrderMgmt {
	public partial class Invoice : BaseReport {

		#region Bericht

		#region TotalInkl

        /// <summary>
        /// Only sets properties and fills child lists; it creates no controls, so each field it
        /// touches must already be instantiated or the first access throws a
        /// NullReferenceException. A container's Controls, Bands, Rows or Cells list is often
        /// filled before those children are configured. That order works because the lists hold
        /// references to the same objects that the later statements change.
        /// </summary>
        private void InitializeComponentInclusiveTotalsAndAddress() {
			// DetailInklMwstTotalSummaries
			//
			this.DetailInklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.pageBreakVorTotalInklusiv});
			// Dpi 254 means one unit is 1/254 inch, a tenth of a millimetre, so the HeightF of
			// 5.08 below is about half a millimetre. The band only has to hold the zero-size page
			// break control.
			this.DetailInklMwstTotalSummaries.Dpi = 254F;
			this.DetailInklMwstTotalSummaries.HeightF = 5.08F;
			this.DetailInklMwstTotalSummaries.KeepTogether = true;
			// Asks the engine to keep this band on the same page as its detail reports, so the
			// optional page break and the content tied to it are not split across pages.
			this.DetailInklMwstTotalSummaries.KeepTogetherWithDetailReports = true;
			this.DetailInklMwstTotalSummaries.Name = "DetailInklMwstTotalSummaries";
			// The named style supplies font and colours; a control overrides a style property only
			// where its StylePriority flag for that property is false.
			this.DetailInklMwstTotalSummaries.StyleName = "Standard";
			// 
            // pageBreakVorTotalInklusiv
			// 
			this.pageBreakVorTotalInklusiv.Dpi = 254F;
			// The binding re-evaluates Visible for every record in BeforePrint. Only when
			// paramSeitenumbruchVorTotal equals True does the page break become visible, and only
			// a visible XRPageBreak forces a new page. With any other value the following content
			// continues on the current page.
			this.pageBreakVorTotalInklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
			this.pageBreakVorTotalInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.pageBreakVorTotalInklusiv.Name = "pageBreakVorTotalInklusiv";
			// Design-time default only; the expression binding above overwrites Visible before
			// printing, so changing this value alone does not change the output.
			this.pageBreakVorTotalInklusiv.Visible = false;


			// DetailReportInklMwstRabatte
			//
			this.DetailReportInklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstRabatte,
			this.GroupHeaderZwischentotalNettoInklusiv});
			// The navigation path is resolved from the Rechnungen source. For each invoice record
			// the detail report iterates that record's TotalSummaries.RabattPositionen list and
			// prints one DetailInklMwstRabatte band per entry.
			this.DetailReportInklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
			this.DetailReportInklMwstRabatte.DataSource = Rechnungen;
			this.DetailReportInklMwstRabatte.Dpi = 254F;
			// Level 0 places this detail report first among the detail reports under the same
			// parent band.
			this.DetailReportInklMwstRabatte.Level = 0;
			this.DetailReportInklMwstRabatte.Name = "DetailReportInklMwstRabatte";
			// With an empty RabattPositionen list nothing of this detail report prints, including
			// GroupHeaderZwischentotalNettoInklusiv, so an invoice without discounts also shows no
			// subtotal line.
			this.DetailReportInklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;


			// DetailInklMwstRabatte
			//
			this.DetailInklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteInklusiv});
			this.DetailInklMwstRabatte.Dpi = 254F;
			// A band height of 42 matches the 42-high table at y 0, so consecutive discount rows
			// sit directly under each other with no gap.
			this.DetailInklMwstRabatte.HeightF = 42F;
			// KeepTogether stops one discount row from being cut across a page boundary.
			this.DetailInklMwstRabatte.KeepTogether = true;
			this.DetailInklMwstRabatte.Name = "DetailInklMwstRabatte";
			// Discount rows print sorted by their Stufe field in ascending order, independent of
			// their order in the RabattPositionen list.
			this.DetailInklMwstRabatte.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
			this.DetailInklMwstRabatte.StyleName = "Standard";


			// tableRabatteInklusiv
			//
			this.tableRabatteInklusiv.BackColor = System.Drawing.Color.Empty;
			this.tableRabatteInklusiv.Dpi = 254F;
			// x 200 with the width of 1750 below places the table from 200 to 1950. The subtotal
			// and total tables use the same span, so their columns line up vertically.
			this.tableRabatteInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
			this.tableRabatteInklusiv.Name = "tableRabatteInklusiv";
			// PaddingInfo takes left, right, top, bottom and dpi: 5 units, or 0.5 mm, on each side
			// and none vertically. The row and the other tables repeat the same values.
			this.tableRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.tableRabatteInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteInklusiv});
			this.tableRabatteInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
			// With UseBackColor, UseFont, UsePadding and UseTextAlignment false, the table keeps
			// its own values for these properties instead of taking them from its style.
			this.tableRabatteInklusiv.StylePriority.UseBackColor = false;
			this.tableRabatteInklusiv.StylePriority.UseFont = false;
			this.tableRabatteInklusiv.StylePriority.UsePadding = false;
			this.tableRabatteInklusiv.StylePriority.UseTextAlignment = false;
            

			// rowRabatteInklusiv
			//
			this.rowRabatteInklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRabattInklusivBezeichnung,
            this.cellRabattInklusivRabatt,
            this.cellRabattInklusivEinheit,
            this.cellRabattInklusivBasisbetrag,
            this.cellRabattInklusivEmpty,
            this.cellRabattInklusivRabattBetrag});
			this.rowRabatteInklusiv.Dpi = 254F;
			this.rowRabatteInklusiv.Name = "rowRabatteInklusiv";
			this.rowRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rowRabatteInklusiv.StylePriority.UsePadding = false;
			// As the only row of the table, it receives the full table height of 42 regardless of
			// its weight.
			this.rowRabatteInklusiv.Weight = 1;
			
            
            
			// cellRabattInklusivBezeichnung
			//
			this.cellRabattInklusivBezeichnung.Dpi = 254F;
			// The bound fields are read from the current RabattPositionen entry, not from the
			// invoice record, because the enclosing detail report's data member is that list.
			this.cellRabattInklusivBezeichnung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
			// Multiline lets line breaks inside Name print as separate lines, and the row grows to
			// fit them.
			this.cellRabattInklusivBezeichnung.Multiline = true;
			this.cellRabattInklusivBezeichnung.Name = "cellRabattInklusivBezeichnung";
			// Designer placeholder; at print time the expression binding supplies the text.
			this.cellRabattInklusivBezeichnung.Text = "Position / Text";
			// Cell weights are relative widths within the row. The six weights here sum to 3.0, so
			// in the 1750-wide table this cell gets 1.3714 / 3 × 1750 ≈ 800 units, and the
			// following cells get about 210, 85, 225, 100 and 330. The 800 and 330 recur in the
			// subtotal and total rows.
			this.cellRabattInklusivBezeichnung.Weight = 1.3714285936448294;
			
            
			// cellRabattInklusivRabatt
			// 
			this.cellRabattInklusivRabatt.Dpi = 254F;
			// [Rabatt] prints here, and [RabattEinheit] prints in the narrow cell right after it,
			// so a value and its unit appear side by side.
			this.cellRabattInklusivRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rabatt]")});
			this.cellRabattInklusivRabatt.Name = "cellRabattInklusivRabatt";
			// The StandardPositionsbetrag style is shared by the numeric cells. UseTextAlignment
			// false on the next line lets this cell's own alignment take precedence over the
			// style.
			this.cellRabattInklusivRabatt.StyleName = "StandardPositionsbetrag";
			this.cellRabattInklusivRabatt.StylePriority.UseTextAlignment = false;
			// The 0.00## pattern prints at least two and at most four decimals: 5 becomes 5.00,
			// 2.125 stays 2.125, and 1.23456 is rounded to 1.2346. The decimal separator follows
			// the current culture.
			this.cellRabattInklusivRabatt.TextFormatString = "{0:0.00##}";
			this.cellRabattInklusivRabatt.Weight = 0.35999999554120461;

            

			// cellRabattInklusivEinheit
			// 
			this.cellRabattInklusivEinheit.Dpi = 254F;
			this.cellRabattInklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
			this.cellRabattInklusivEinheit.Name = "cellRabattInklusivEinheit";
			// About 85 units wide (0.1457 / 3 × 1750), only enough for a short unit text; text
			// longer than that would wrap or clip.
			this.cellRabattInklusivEinheit.Weight = 0.1457142892431697;

            
            
			// cellRabattInklusivBasisbetrag
			//
			this.cellRabattInklusivBasisbetrag.Dpi = 254F;
			this.cellRabattInklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
			this.cellRabattInklusivBasisbetrag.Name = "cellRabattInklusivBasisbetrag";
			this.cellRabattInklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
			this.cellRabattInklusivBasisbetrag.StylePriority.UseTextAlignment = false;
			// n2 prints two decimals with the culture's group separator; for example, 1234.5
			// becomes 1,234.50 under an English culture.
			this.cellRabattInklusivBasisbetrag.TextFormatString = "{0:n2}";
			this.cellRabattInklusivBasisbetrag.Weight = 0.38571428276657339;

            
            
			// cellRabattInklusivEmpty
			//
			this.cellRabattInklusivEmpty.Dpi = 254F;
			// Has no text and no binding; this 100-unit cell only keeps the amount column at the
			// same x position as in the subtotal and total rows.
			this.cellRabattInklusivEmpty.Name = "cellRabattInklusivEmpty";
			this.cellRabattInklusivEmpty.StylePriority.UseTextAlignment = false;
			this.cellRabattInklusivEmpty.Weight = 0.17142857196625347;

            
            
			// cellRabattInklusivRabattBetrag
			//
			this.cellRabattInklusivRabattBetrag.Dpi = 254F;
			// [RabattBetrag] is taken from the current discount entry, and this is the only column
			// of the discount row that uses the full 330-unit amount width.
			this.cellRabattInklusivRabattBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattBetrag]")});
			this.cellRabattInklusivRabattBetrag.Name = "cellRabattInklusivRabattBetrag";
			this.cellRabattInklusivRabattBetrag.StyleName = "StandardPositionsbetrag";
			this.cellRabattInklusivRabattBetrag.StylePriority.UseTextAlignment = false;
			this.cellRabattInklusivRabattBetrag.Text = "Betrag";
			// The minus sign is literal text in the format, so a stored amount of 12.5 prints as
			// -12.50. The sign comes from the format, not from the value itself.
			this.cellRabattInklusivRabattBetrag.TextFormatString = "-{0:n2}";
			this.cellRabattInklusivRabattBetrag.Weight = 0.5657142668379693;

            

			// GroupHeaderZwischentotalNettoInklusiv
			//
			this.GroupHeaderZwischentotalNettoInklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoInklusivTop,
			this.tableZwischentotalNettoInklusiv});
			this.GroupHeaderZwischentotalNettoInklusiv.Dpi = 254F;
			// WithFirstDetail keeps this header on the same page as the first discount row, so the
			// subtotal line is not left alone at the bottom of a page.
			this.GroupHeaderZwischentotalNettoInklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
			// 47 is the 5 units of the line at y 0 plus the 42 units of the table starting at y 5.
			this.GroupHeaderZwischentotalNettoInklusiv.HeightF = 47F;
			this.GroupHeaderZwischentotalNettoInklusiv.Name = "GroupHeaderZwischentotalNettoInklusiv";
			// RepeatEveryPage prints the subtotal header again at the top of each further page
			// that the discount rows continue onto.
			this.GroupHeaderZwischentotalNettoInklusiv.RepeatEveryPage = true;
			this.GroupHeaderZwischentotalNettoInklusiv.StyleName = "Standard";
		    

			// lineZwischentotalNettoInklusivTop
			//
			this.lineZwischentotalNettoInklusivTop.Dpi = 254F;
			// Same 200/1750 span as the table underneath. Its height of 5 covers y 0 to 5, which
			// is why the table starts at y 5.
			this.lineZwischentotalNettoInklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
			this.lineZwischentotalNettoInklusivTop.Name = "lineZwischentotalNettoInklusivTop";
			this.lineZwischentotalNettoInklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
			this.lineZwischentotalNettoInklusivTop.StyleName = "StandardLinie";
			this.lineZwischentotalNettoInklusivTop.StylePriority.UseBorderColor = false;
			this.lineZwischentotalNettoInklusivTop.StylePriority.UseForeColor = false;
            
            
			// tableZwischentotalNettoInklusiv
			//
			this.tableZwischentotalNettoInklusiv.BackColor = System.Drawing.Color.Empty;
			this.tableZwischentotalNettoInklusiv.Dpi = 254F;
			this.tableZwischentotalNettoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(200F, 5F);
			this.tableZwischentotalNettoInklusiv.Name = "tableZwischentotalNettoInklusiv";
			this.tableZwischentotalNettoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.tableZwischentotalNettoInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoInklusiv});
			// Same 1750 × 42 size as the discount table, so the subtotal row has exactly the
			// height of one discount row.
			this.tableZwischentotalNettoInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
			this.tableZwischentotalNettoInklusiv.StyleName = "StandardPosition";
			this.tableZwischentotalNettoInklusiv.StylePriority.UseBackColor = false;
			this.tableZwischentotalNettoInklusiv.StylePriority.UseFont = false;
			this.tableZwischentotalNettoInklusiv.StylePriority.UsePadding = false;
			this.tableZwischentotalNettoInklusiv.StylePriority.UseTextAlignment = false;
			

			//rowZwischentotalNettoInklusiv
			//
			this.rowZwischentotalNettoInklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellZwischentotalNettoInklusivBezeichnung,
            this.cellZwischentotalNettoInklusivEmpty1,
            this.cellZwischentotalNettoInklusivEmpty2,
            this.cellZwischentotalNettoInklusivEmpty3,
            this.cellZwischentotalNettoInklusivEmpty4,
            this.cellZwischentotalNettoInklusivBetrag});
			this.rowZwischentotalNettoInklusiv.Dpi = 254F;
			this.rowZwischentotalNettoInklusiv.Name = "rowZwischentotalNettoInklusiv";
			this.rowZwischentotalNettoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.rowZwischentotalNettoInklusiv.StylePriority.UsePadding = false;
			// The only row of the table, so it gets the whole 42 height.
			this.rowZwischentotalNettoInklusiv.Weight = 1;
			

			// cellZwischentotalNettoInklusivBezeichnung
			//
			this.cellZwischentotalNettoInklusivBezeichnung.Dpi = 254F;
			this.cellZwischentotalNettoInklusivBezeichnung.Multiline = true;
			this.cellZwischentotalNettoInklusivBezeichnung.Name = "cellZwischentotalNettoInklusivBezeichnung";
			// Static text with an embedded field: DevExpress replaces [TotalSummaries.Bezeichnung]
			// with the current value, so the cell prints Zwischentotal followed by that label.
			this.cellZwischentotalNettoInklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
			// These weights also sum to 3.0 but split the row into about 800, 210, 80, 230, 100
			// and 330 units. The first, second, fifth and last columns match the discount rows,
			// and the two middle columns differ from them by 5 units.
			this.cellZwischentotalNettoInklusivBezeichnung.Weight = 1.3714285936448294;



			// cellZwischentotalNettoInklusivEmpty1
			//
			this.cellZwischentotalNettoInklusivEmpty1.Dpi = 254F;
			this.cellZwischentotalNettoInklusivEmpty1.Name = "cellZwischentotalNettoInklusivEmpty1";
			this.cellZwischentotalNettoInklusivEmpty1.StylePriority.UseTextAlignment = false;
			this.cellZwischentotalNettoInklusivEmpty1.Weight = 0.35999999554120461;



			// cellZwischentotalNettoInklusivEmpty2
			//
			this.cellZwischentotalNettoInklusivEmpty2.Dpi = 254F;
			this.cellZwischentotalNettoInklusivEmpty2.Name = "cellZwischentotalNettoInklusivEmpty2";
			this.cellZwischentotalNettoInklusivEmpty2.Weight = 0.13714286067174114;



			// cellZwischentotalNettoInklusivEmpty3
			//
			this.cellZwischentotalNettoInklusivEmpty3.Dpi = 254F;
			this.cellZwischentotalNettoInklusivEmpty3.Name = "cellZwischentotalNettoInklusivEmpty3";
			this.cellZwischentotalNettoInklusivEmpty3.StylePriority.UseTextAlignment = false;
			this.cellZwischentotalNettoInklusivEmpty3.Weight = 0.39428571133800194;



			// cellZwischentotalNettoInklusivEmpty4
			//
			this.cellZwischentotalNettoInklusivEmpty4.Dpi = 254F;
			this.cellZwischentotalNettoInklusivEmpty4.Name = "cellZwischentotalNettoInklusivEmpty4";
			this.cellZwischentotalNettoInklusivEmpty4.StylePriority.UseTextAlignment = false;
			this.cellZwischentotalNettoInklusivEmpty4.Weight = 0.17142857490770677;



			// cellZwischentotalNettoInklusivBetrag
			//
			this.cellZwischentotalNettoInklusivBetrag.Dpi = 254F;
			// The amount comes from the invoice's TotalSummaries, not from the discount rows.
			// Every repeated copy of this header on later pages therefore shows the same value.
			this.cellZwischentotalNettoInklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.Zwischentotal]")});
			this.cellZwischentotalNettoInklusivBetrag.Name = "cellZwischentotalNettoInklusivBetrag";
			this.cellZwischentotalNettoInklusivBetrag.StyleName = "StandardPositionsbetrag";
			this.cellZwischentotalNettoInklusivBetrag.StylePriority.UseTextAlignment = false;
			this.cellZwischentotalNettoInklusivBetrag.Text = "Betrag";
			// Two decimals with group separators, like the base amount column. Unlike the discount
			// amount, it has no literal minus sign.
			this.cellZwischentotalNettoInklusivBetrag.TextFormatString = "{0:n2}";
			this.cellZwischentotalNettoInklusivBetrag.Weight = 0.565714263896516;


            // 
            // GroupFooterTotalInkl
            // 
            this.GroupFooterTotalInkl.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotalInklCHF,
            this.lineTotalInklBottom,
            this.lineTotalInklTop,
            this.lineTotalInklBottom2});
            this.GroupFooterTotalInkl.Dpi = 254F;
            // 99 is made up of the top line at 0–5, the table at 5–89, a gap, and the bottom line
            // at 94–99.
            this.GroupFooterTotalInkl.HeightF = 99F;
            this.GroupFooterTotalInkl.Name = "GroupFooterTotalInkl";
            // 
            // tableTotalInklCHF
            // 
            this.tableTotalInklCHF.BackColor = System.Drawing.Color.Empty;
            this.tableTotalInklCHF.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTotalInklCHF.Dpi = 254F;
            // Starts at y 5 under the top line, with the same x 200 and width 1750 as the tables
            // above.
            this.tableTotalInklCHF.LocationFloat = new DevExpress.Utils.PointFloat(200F, 5F);
            this.tableTotalInklCHF.Name = "tableTotalInklCHF";
            this.tableTotalInklCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // The two rows have weight 1 each and split the 84 height into 42 each: first the
            // total in the default currency, then the row for a second currency.
            this.tableTotalInklCHF.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalInklCHF,
            this.rowTotalBruttoInklFW});
            // 84 is twice the 42 row height used by the single-row tables above, which keeps the
            // row spacing uniform.
            this.tableTotalInklCHF.SizeF = new System.Drawing.SizeF(1750F, 84F);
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
            this.rowTotalInklCHF.Dpi = 254F;
            this.rowTotalInklCHF.Name = "rowTotalInklCHF";
            this.rowTotalInklCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5,5, 0, 0, 254F);
            this.rowTotalInklCHF.StylePriority.UsePadding = false;
            this.rowTotalInklCHF.Weight = 1;


            // 
            // cellTotalInklCHFBezeichnung
            // 
            this.cellTotalInklCHFBezeichnung.Dpi = 254F;
            this.cellTotalInklCHFBezeichnung.Multiline = true;
            this.cellTotalInklCHFBezeichnung.Name = "cellTotalInklCHFBezeichnung";
            this.cellTotalInklCHFBezeichnung.StylePriority.UseFont = false;
            // Fixed label; this cell has no binding, so the text is the same on every invoice.
            this.cellTotalInklCHFBezeichnung.Text = "Total inkl. MwSt.";
            // Weights match the subtotal row exactly (800, 210, 80, 230, 100, 330 units), so the
            // label and amount sit under the subtotal label and amount.
            this.cellTotalInklCHFBezeichnung.Weight = 1.3714285936448294;
            
            
            // 
            // cellTotalInklCHFEmpty1
            // 
            this.cellTotalInklCHFEmpty1.Dpi = 254F;
            this.cellTotalInklCHFEmpty1.Name = "cellTotalInklCHFEmpty1";
            this.cellTotalInklCHFEmpty1.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty1.Weight = 0.35999999554120461;
            
            
            // 
            // cellTotalInklCHFEmpty2
            // 
            this.cellTotalInklCHFEmpty2.Dpi = 254F;
            this.cellTotalInklCHFEmpty2.Name = "cellTotalInklCHFEmpty2";
            this.cellTotalInklCHFEmpty2.Weight = 0.13714286067174114;
            
            
            // 
            // cellTotalInklCHFEmpty3
            // 
            this.cellTotalInklCHFEmpty3.Dpi = 254F;
            // Prints the Drucktext of Waehrung.Default, right-aligned in the 230-unit fourth
            // column, as the currency label in front of the amount. This row therefore always
            // labels its total with the default currency.
            this.cellTotalInklCHFEmpty3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Default.Drucktext]")});
            this.cellTotalInklCHFEmpty3.Name = "cellTotalInklCHFEmpty3";
            this.cellTotalInklCHFEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty3.Weight = 0.39428571133800194;
            
            
            // 
            // cellTotalInklCHFWaehrung
            // 
            this.cellTotalInklCHFWaehrung.Dpi = 254F;
            // When Waehrung.IsDefault is false, Font.Name and Font.Size switch to Arial and 8.75.
            // Otherwise the '?' keeps the value the control already has. The amount cell carries
            // the same pair of bindings, so both cells of this row change font together.
            this.cellTotalInklCHFWaehrung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFWaehrung.Name = "cellTotalInklCHFWaehrung";
            this.cellTotalInklCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFWaehrung.Weight = 0.17142857490770677;
            
            
            // 
            // cellTotalInklCHFBetrag
            // 
            this.cellTotalInklCHFBetrag.Dpi = 254F;
            // [TotalBrutto] prints next to the label Total inkl. MwSt. The two font bindings
            // follow the same IsDefault rule as the currency cell before it.
            this.cellTotalInklCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBrutto]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFBetrag.Name = "cellTotalInklCHFBetrag";
            this.cellTotalInklCHFBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFBetrag.Text = "Betrag";
            this.cellTotalInklCHFBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Two decimals with group separators, for example 1234.5 becomes 1,234.50 under an
            // English culture.
            this.cellTotalInklCHFBetrag.TextFormatString = "{0:n2}";
            this.cellTotalInklCHFBetrag.Weight = 0.5657142638965161;

            
            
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
            // The row prints only when Waehrung.IsDefault is not True. For an invoice in a
            // non-default currency, TotalBruttoFremdwaehrung appears below the default-currency
            // total; for a default-currency invoice the row is hidden.
            this.rowTotalBruttoInklFW.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Waehrung.IsDefault] = True, False, True)")});
            this.rowTotalBruttoInklFW.Name = "rowTotalBruttoInklFW";
            this.rowTotalBruttoInklFW.StylePriority.UseFont = false;
            // Weight 1, the same as the first row. Both rows therefore share the 84 table height
            // equally.
            this.rowTotalBruttoInklFW.Weight = 1;


            // 
            // cellTotalBruttoInklFWEmpty1
            // 
            this.cellTotalBruttoInklFWEmpty1.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty1.Name = "cellTotalBruttoInklFWEmpty1";
            this.cellTotalBruttoInklFWEmpty1.Weight = 1.3714285936448294;
            
            
            // 
            // cellTotalBruttoInklFWEmpty2
            // 
            this.cellTotalBruttoInklFWEmpty2.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty2.Name = "cellTotalBruttoInklFWEmpty2";
            this.cellTotalBruttoInklFWEmpty2.Weight = 0.35999999554120461;
            
            
            // 
            // cellTotalBruttoInklFWEmpty3
            // 
            this.cellTotalBruttoInklFWEmpty3.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty3.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty3.Name = "cellTotalBruttoInklFWEmpty3";
            this.cellTotalBruttoInklFWEmpty3.Weight = 0.13714286067174114;
            
            
            // 
            // cellTotalBruttoInklFWEmpty4
            // 
            this.cellTotalBruttoInklFWEmpty4.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty4.Dpi = 254F;
            // The currency label sits in the fourth column, the same position as the default
            // currency label in the row above. Both rows share identical cell weights, so the two
            // labels and amounts line up.
            this.cellTotalBruttoInklFWEmpty4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Drucktext]")});
            this.cellTotalBruttoInklFWEmpty4.Name = "cellTotalBruttoInklFWEmpty4";
            this.cellTotalBruttoInklFWEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWEmpty4.Weight = 0.39428571133800194;
            
            
            // 
            // cellTotalBruttoInklFWWaehrung
            // 
            this.cellTotalBruttoInklFWWaehrung.CanShrink = true;
            this.cellTotalBruttoInklFWWaehrung.Dpi = 254F;
            this.cellTotalBruttoInklFWWaehrung.Name = "cellTotalBruttoInklFWWaehrung";
            this.cellTotalBruttoInklFWWaehrung.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWWaehrung.Weight = 0.17142857490770677;

            
            
            // 
            // cellTotalBruttoInklFWBetrag
            // 
            this.cellTotalBruttoInklFWBetrag.CanShrink = true;
            this.cellTotalBruttoInklFWBetrag.Dpi = 254F;
            // Amount in the invoice currency, right-aligned in the last 330-unit column under the
            // default total.
            this.cellTotalBruttoInklFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoInklFWBetrag.Name = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseTextAlignment = false;
            // Designer placeholder; the binding to TotalBruttoFremdwaehrung replaces it before
            // printing.
            this.cellTotalBruttoInklFWBetrag.Text = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoInklFWBetrag.Weight = 0.5657142638965161;

            
            
            // 
            // lineTotalInklTop
            // 
            this.lineTotalInklTop.Dpi = 254F;
            // Top rule at y 0–5, directly above the table, spanning the same 200 to 1950 range.
            this.lineTotalInklTop.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.lineTotalInklTop.Name = "lineTotalInklTop";
            this.lineTotalInklTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklTop.StyleName = "StandardLinie";
            this.lineTotalInklTop.StylePriority.UseBorderColor = false;
            this.lineTotalInklTop.StylePriority.UseForeColor = false;
            
            
            // 
            // lineTotalInklBottom2
            // 
            this.lineTotalInklBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lineTotalInklBottom2.Dpi = 254F;
            // The bottom rule is hidden only when paramDruckeAnzahlungen is True and the invoice
            // has at least one entry in Zahlungen, as counted by [Zahlungen][].Count(). If the
            // parameter is False or the list is empty, the line stays visible.
            this.lineTotalInklBottom2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = True And [Zahlungen][].Count() > 0, False, True)")});
            // At y 94 with height 5, the line ends exactly at the 99-unit band height.
            this.lineTotalInklBottom2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 94F);
            this.lineTotalInklBottom2.Name = "lineTotalInklBottom2";
            this.lineTotalInklBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom2.StyleName = "StandardLinie";
            this.lineTotalInklBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom2.StylePriority.UseBorders = false;
            this.lineTotalInklBottom2.StylePriority.UseForeColor = false;
		    

			// BottomMargin
			//
			this.BottomMargin.Dpi = 254F;
			// A height of 0 leaves no area for the bottom margin band on the page.
			this.BottomMargin.HeightF = 0F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.StyleName = "Standard";

		
			// DetailGruppenFusstext
			//
			this.DetailGruppenFusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelGruppenSchlusstext});
			this.DetailGruppenFusstext.Dpi = 254F;
			// 55 leaves 13 units below the 42-high label.
			this.DetailGruppenFusstext.HeightF = 55F;
			// KeepTogether keeps the closing text in one piece instead of splitting it across
			// pages.
			this.DetailGruppenFusstext.KeepTogether = true;
			this.DetailGruppenFusstext.Name = "DetailGruppenFusstext";
			this.DetailGruppenFusstext.StyleName = "StandardPosition";
			

			// labelGruppenSchlusstext
			//
			this.labelGruppenSchlusstext.Dpi = 254F;
			// [SchlussText] is read from the current record. With Multiline, line breaks inside it
			// print as separate lines.
			this.labelGruppenSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
			this.labelGruppenSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
			this.labelGruppenSchlusstext.Multiline = true;
			this.labelGruppenSchlusstext.Name = "labelGruppenSchlusstext";
			this.labelGruppenSchlusstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			// A width of about 800 at x 200 spans the same 200–1000 range as the description
			// column in the tables above.
			this.labelGruppenSchlusstext.SizeF = new System.Drawing.SizeF(800.0002F, 42F);
			this.labelGruppenSchlusstext.StyleName = "StandardPositionsGruppentext";
			this.labelGruppenSchlusstext.StylePriority.UseFont = false;
			this.labelGruppenSchlusstext.Text = "labelGruppenSchlusstext";



			// Detail
			//
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableAdresse,
			this.tableKundeninformationen,
            this.tableInfos2,
			this.lineSeparatorAnfangstextTop,
			this.tableInfos1,
            this.pageInfo,
			this.labelBelegDatum,
			this.labelBelegNr,
			this.labelAnfangsText});
			this.Detail.Dpi = 254F;
			// 1300 units is 130 mm. It holds the address tables from y 320 and the info table that
			// ends at y 1190.
			this.Detail.HeightF = 1300F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			// BeforeBand starts a new page before each Detail record, so every record begins on
			// its own page.
			this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
			this.Detail.StyleName = "Standard";
			this.Detail.StylePriority.UseFont = false;
			// TopLeft alignment for the band; the child tables and labels use their own or their
			// style's alignment where set.
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			


			// tableAdresse
			//
			this.tableAdresse.Dpi = 254F;
			// Left address block from x 200 to 1050 and y 320 to 630. The customer table on the
			// right starts at x 1100, which leaves a 50-unit gap.
			this.tableAdresse.LocationFloat = new DevExpress.Utils.PointFloat(200F, 320F);
			this.tableAdresse.Name = "tableAdresse";
			// A left padding of 20 (2 mm) indents the address text more than the 5 units used by
			// the other tables.
			this.tableAdresse.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
			this.tableAdresse.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAbsender,
			this.rowAdresse});
			// Row weights 0.3226 and 1.6774 sum to 2.0, so the 310 height splits into about 50
			// units for rowAbsender and 260 for rowAdresse.
			this.tableAdresse.SizeF = new System.Drawing.SizeF(850F, 310F);
			this.tableAdresse.StylePriority.UsePadding = false;

            
			// rowAbsender
			//
			this.rowAbsender.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAbsender});
			this.rowAbsender.Dpi = 254F;
			this.rowAbsender.Name = "rowAbsender";
            // Hidden at design time, and nothing in this method makes it visible.
            this.rowAbsender.Visible = false;
			this.rowAbsender.Weight = 0.32258067691735814;
			

			// cellAbsender
			//
			this.cellAbsender.Dpi = 254F;
			// Arial 8 pt underlined. The UseFont false setting that follows keeps this font
			// instead of the band's style font.
			this.cellAbsender.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cellAbsender.Name = "cellAbsender";
			this.cellAbsender.StylePriority.UseFont = false;
			// The embedded fields are filled from Firma at print time, giving the name, then the
			// postal code and place after a comma.
			this.cellAbsender.Text = "[Firma.Name], [Firma.Plz] [Firma.Ort]";
			this.cellAbsender.Weight = 3;



			// rowAdresse
			//
			this.rowAdresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAdresse});
			this.rowAdresse.Dpi = 254F;
			this.rowAdresse.Name = "rowAdresse";
			this.rowAdresse.Weight = 1.677419323082642;
			

			// cellAdresse
			//
			this.cellAdresse.Dpi = 254F;
			// Multiline with [VersandadresseFormatiert] prints each line of the formatted text on
			// its own line within the 260-unit row.
			this.cellAdresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VersandadresseFormatiert]")});
			this.cellAdresse.Multiline = true;
			this.cellAdresse.Name = "cellAdresse";
			this.cellAdresse.Text = "cellAdresse";
			this.cellAdresse.Weight = 3;
			


			// tableKundeninformationen
			//
			this.tableKundeninformationen.Dpi = 254F;
			// From x 1100 to 1950 (about 850 wide) and y 320 to 630, the same vertical range as
			// tableAdresse.
			this.tableKundeninformationen.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 320F);
			this.tableKundeninformationen.Name = "tableKundeninformationen";
			this.tableKundeninformationen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			// The row weights sum to about 4.76, so of the 310 height the two headings get about
			// 45 each, the first address about 85, the separator about 21 and the second address
			// about 114.
			this.tableKundeninformationen.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowKundeUeberschrift,
			this.rowKundenadresse,
			this.rowSeparator1,
			this.rowRechnungskundeUeberschrift,
			this.rowRechnungsadresse});
			this.tableKundeninformationen.SizeF = new System.Drawing.SizeF(850.0021F, 310F);
			this.tableKundeninformationen.StylePriority.UseFont = false;
			this.tableKundeninformationen.StylePriority.UsePadding = false;
			
            
			// rowKundeUeberschrift
			//
			this.rowKundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKundeUeberschrift});
			this.rowKundeUeberschrift.Dpi = 254F;
			// Hidden when VersandadresseFormatiert equals KundenadresseFormatiert, because the
			// same text already prints in tableAdresse. The heading, address and separator rows
			// use the identical test, so they appear or vanish together.
			this.rowKundeUeberschrift.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
			this.rowKundeUeberschrift.Name = "rowKundeUeberschrift";
			this.rowKundeUeberschrift.Weight = 0.6908655170800623;
			

			// cellKundeUeberschrift
			//
			this.cellKundeUeberschrift.Dpi = 254F;
			this.cellKundeUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cellKundeUeberschrift.Name = "cellKundeUeberschrift";
			this.cellKundeUeberschrift.StylePriority.UseFont = false;
			// Fixed heading text; the underline comes from the cell's own font set above.
			this.cellKundeUeberschrift.Text = "Kunde";
			this.cellKundeUeberschrift.Weight = 3.142458636314117;
			

			// rowKundenadresse
			//
			this.rowKundenadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKundenadresse});
			this.rowKundenadresse.Dpi = 254F;
			this.rowKundenadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
			this.rowKundenadresse.Name = "rowKundenadresse";
			this.rowKundenadresse.Weight = 1.3091344829199376;
			

			// cellKundenadresse
			//
			this.cellKundenadresse.Dpi = 254F;
			// Shows KundenadresseFormatiert only when it differs from VersandadresseFormatiert, by
			// the row's Visible test.
			this.cellKundenadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KundenadresseFormatiert]")});
			this.cellKundenadresse.Multiline = true;
			this.cellKundenadresse.Name = "cellKundenadresse";
			this.cellKundenadresse.Text = "cellKundenadresse";
			this.cellKundenadresse.Weight = 3.142458636314117;
			

			// rowSeparator1
			//
			this.rowSeparator1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSeparator1});
			this.rowSeparator1.Dpi = 254F;
			// The blank separator row follows the same rule as the customer rows, so no gap is
			// left when the customer block is hidden.
			this.rowSeparator1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
			this.rowSeparator1.Name = "rowSeparator1";
			this.rowSeparator1.Weight = 0.3200000591068161;
			
			
			// cellSeparator1
			//
			this.cellSeparator1.Dpi = 254F;
			this.cellSeparator1.Name = "cellSeparator1";
			this.cellSeparator1.Weight = 3.142458636314117;
			

			// rowRechnungskundeUeberschrift
			//
			this.rowRechnungskundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungskundeUeberschrift});
			this.rowRechnungskundeUeberschrift.Dpi = 254F;
			// Hidden when RechnungsadresseFormatiert is null or empty, or equals
			// VersandadresseFormatiert. A non-empty billing text that differs from that address
			// prints this heading and the address row below it.
			this.rowRechnungskundeUeberschrift.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(IsNullOrEmpty([RechnungsadresseFormatiert]) Or [VersandadresseFormatiert] = [RechnungsadresseFormatiert], False, True)")});
			this.rowRechnungskundeUeberschrift.Name = "rowRechnungskundeUeberschrift";
			this.rowRechnungskundeUeberschrift.Weight = 0.6908655170800623;
			

			// cellRechnungskundeUeberschrift
			//
			this.cellRechnungskundeUeberschrift.Dpi = 254F;
			this.cellRechnungskundeUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cellRechnungskundeUeberschrift.Multiline = true;
			this.cellRechnungskundeUeberschrift.Name = "cellRechnungskundeUeberschrift";
			this.cellRechnungskundeUeberschrift.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.cellRechnungskundeUeberschrift.StylePriority.UseFont = false;
			this.cellRechnungskundeUeberschrift.StylePriority.UsePadding = false;
			this.cellRechnungskundeUeberschrift.Text = "Rechnungskunde";
			this.cellRechnungskundeUeberschrift.Weight = 3.142458636314117;
			

			// rowRechnungsadresse
			//
			this.rowRechnungsadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungsadresse});
			this.rowRechnungsadresse.Dpi = 254F;
			// Must keep the same expression as the heading row; otherwise the heading and the
			// address could appear without each other.
			this.rowRechnungsadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(IsNullOrEmpty([RechnungsadresseFormatiert]) Or [VersandadresseFormatiert] = [RechnungsadresseFormatiert], False, True)")});
			this.rowRechnungsadresse.Name = "rowRechnungsadresse";
			this.rowRechnungsadresse.Weight = 1.7484300656338956;
			

			// cellRechnungsadresse
			//
			this.cellRechnungsadresse.Dpi = 254F;
			// Multiline text in the tallest row of the table, about 114 units.
			this.cellRechnungsadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RechnungsadresseFormatiert]")});
			this.cellRechnungsadresse.Multiline = true;
			this.cellRechnungsadresse.Name = "cellRechnungsadresse";
			this.cellRechnungsadresse.Text = "cellRechnungsadresse";
			this.cellRechnungsadresse.Weight = 3.142458636314117;
			


			// tableInfos2
			//
			this.tableInfos2.Dpi = 254F;
            // KeepTogether prints the info table as one piece on a page.
            this.tableInfos2.KeepTogether = true;
			// Right column from y 990 to 1190, below the customer table that ends at 630 and
			// inside the 1300-high band.
			this.tableInfos2.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 990F);
			this.tableInfos2.Name = "tableInfos2";
			this.tableInfos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.tableInfos2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfos2Zahlungskondition,
			this.rowInfos2Verfalldatum,
			this.rowInfos2Lieferdatum,
			this.rowInfos2Lieferbemerkung,
			this.rowInfos2Lieferart});
			this.tableInfos2.SizeF = new System.Drawing.SizeF(850F, 200F);
			this.tableInfos2.StylePriority.UseFont = false;
			this.tableInfos2.StylePriority.UsePadding = false;
			

            
			// rowInfos2Zahlungskondition
			//
			this.rowInfos2Zahlungskondition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell85, 
            this.xrTableCell86});
            this.rowInfos2Zahlungskondition.Dpi = 254F;
			// The row prints only when Zahlungskondition.Drucktext1 is neither null nor empty. The
			// trailing newline in the expression is whitespace.
			this.rowInfos2Zahlungskondition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Zahlungskondition].[Drucktext1])\n")});
            this.rowInfos2Zahlungskondition.Name = "rowInfos2Zahlungskondition";
            this.rowInfos2Zahlungskondition.Weight = 1.0249414638117214;
            

            // 
            // xrTableCell85
            // 
            this.xrTableCell85.Dpi = 254F;
            this.xrTableCell85.Name = "xrTableCell85";
            this.xrTableCell85.StyleName = "InfoUeberschrift";
            this.xrTableCell85.StylePriority.UseFont = false;
            this.xrTableCell85.Text = "Zahlungskondition";
            // Heading weight 0.7059 and value weight 1.2941 sum to 2.0, which gives 300 units to
            // the heading and 550 to the value in the 850-wide table. The rows below use the same
            // split.
            this.xrTableCell85.Weight = 0.705882346449935;

            // 
            // xrTableCell86
            // 
            this.xrTableCell86.Dpi = 254F;
            // Multiline lets a payment condition text with several lines grow the row.
            this.xrTableCell86.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Zahlungskondition.Drucktext1]")});
            this.xrTableCell86.Multiline = true;
            this.xrTableCell86.Name = "xrTableCell86";
            this.xrTableCell86.StyleName = "InfoText";
            this.xrTableCell86.Weight = 1.294117653550065;


			// rowInfos2Verfalldatum
			//
			this.rowInfos2Verfalldatum.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell71,
			this.xrTableCell72});
			this.rowInfos2Verfalldatum.Dpi = 254F;
			// The row prints only when VerfallDatum is not null.
			this.rowInfos2Verfalldatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNull([VerfallDatum])\n")});
			this.rowInfos2Verfalldatum.Name = "rowInfos2Verfalldatum";
			this.rowInfos2Verfalldatum.Weight = 1.0249414638117214;
			


			// xrTableCell71
			//
			this.xrTableCell71.BackColor = System.Drawing.Color.Empty;
			// CanGrow false keeps the cell at its row height; a longer text does not enlarge it.
			this.xrTableCell71.CanGrow = false;
			this.xrTableCell71.Dpi = 254F;
			this.xrTableCell71.Name = "xrTableCell71";
			// SuppressAndShrink prints nothing for a null value and lets the cell shrink. This
			// adds to the row-level Visible test for a missing date.
			this.xrTableCell71.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrTableCell71.StyleName = "InfoUeberschrift";
			this.xrTableCell71.StylePriority.UseBackColor = false;
			this.xrTableCell71.StylePriority.UseFont = false;
			this.xrTableCell71.Text = "Zahlbar bis";
			this.xrTableCell71.Weight = 0.705882346449935;
			

			// xrTableCell72
			//
			this.xrTableCell72.CanGrow = false;
			this.xrTableCell72.Dpi = 254F;
			this.xrTableCell72.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VerfallDatum]")});
			this.xrTableCell72.Name = "xrTableCell72";
			this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell72.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrTableCell72.StyleName = "InfoText";
			this.xrTableCell72.StylePriority.UsePadding = false;
			this.xrTableCell72.Text = "xrTableCell2";
			// dd.MM.yyyy prints a two-digit day and month and a four-digit year separated by dots,
			// independent of culture.
			this.xrTableCell72.TextFormatString = "{0:dd.MM.yyyy}";
			this.xrTableCell72.Weight = 1.294117653550065;
			

			// rowInfos2Lieferdatum
			//
			this.rowInfos2Lieferdatum.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
			this.xrTableCell74
			});
			this.rowInfos2Lieferdatum.Dpi = 254F;
			// The row prints only when Lieferdatum is not null, using the same pattern as the
			// due-date row above.
			this.rowInfos2Lieferdatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNull([Lieferdatum])\n")});
			this.rowInfos2Lieferdatum.Name = "rowInfos2Lieferdatum";
			this.rowInfos2Lieferdatum.Weight = 1.0249414638117214;
			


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
			this.xrTableCell73.Text = "Lieferdatum";
			this.xrTableCell73.Weight = 0.705882346449935;
			


			// xrTableCell74
			//
			this.xrTableCell74.CanGrow = false;
			this.xrTableCell74.Dpi = 254F;
			// Bound to [Lieferdatum] with the same fixed height and null handling as the due-date
			// value cell.
			this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lieferdatum]")});
			this.xrTableCell74.Name = "xrTableCell74";
			this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
			this.xrTableCell74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
			this.xrTableCell74.StyleName = "InfoText";
			this.xrTableCell74.StylePriority.UsePadding = false;
		}
		#endregion

		#endregion
	}
}
