/*
 * Sets up the order report's margins, an empty page footer, the named styles, the address table
 * and the totals block for prices without VAT. Every element uses Dpi 254, so all positions and
 * sizes are in tenths of a millimetre. The totals block is one detail report on TotalSummaries. It
 * prints a 2-unit band holding an optional page break, then discount rows under a subtotal header,
 * then one row per VAT rate between a net total header and a gross total footer. Each totals row
 * spreads cell weights summing to 3 over a 1750-wide table, so the six columns line up from table
 * to table.
 */
#pragma warning disable 1591

namespace TelviTo.Reports.OrderMgmt
{
    public partial class Order
    {
        /// <summary>
        /// The margins, the page footer, the styles, the address block and the totals for prices
        /// without VAT (subtotal, discounts, net total, VAT per rate and gross total).
        /// </summary>
        private void InitializeComponentStylesAndExclusiveTotals()
        {
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            // Dpi 254 means 254 units per inch, so one unit is a tenth of a millimetre. That is
            // why every HeightF, LocationFloat and SizeF in this method reads as tenths of a
            // millimetre: a width of 1750 is 175 mm.
            this.BottomMargin.Name = "BottomMargin";
            // 
            // PageFooter
            // 
            this.PageFooter.Dpi = 254F;
            // Expanded false together with a HeightF of 0 keeps the page footer from taking up
            // vertical room. All space between the margins stays available for content on every
            // page.
            this.PageFooter.Expanded = false;
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            // A top margin of 150 units is 15 mm at 254 dpi.
            this.TopMargin.HeightF = 150F;
            this.TopMargin.Name = "TopMargin";
            // 
            // Standard
            // 
            this.Standard.BorderColor = System.Drawing.Color.Gray;
            // Standard is the base style named by every totals band below. Its gray border and
            // 8.75 pt Arial reach each control that names it, except where that control clears the
            // matching StylePriority flag. Font sizes stay in points whatever the Dpi, because
            // this System.Drawing.Font constructor uses point units.
            this.Standard.Font = new System.Drawing.Font("Arial", 8.75F);
            this.Standard.Name = "Standard";
            // 
            // PositionsUeberschrift
            // 
            this.PositionsUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.PositionsUeberschrift.Name = "PositionsUeberschrift";
            // 
            // StandardPositionstext
            // 
            this.StandardPositionstext.Font = new System.Drawing.Font("Arial", 8F);
            this.StandardPositionstext.Name = "StandardPositionstext";
            // 
            // StandardPositionsbetrag
            // 
            this.StandardPositionsbetrag.Name = "StandardPositionsbetrag";
            // This style only right-aligns text at the top. Amount cells that name it and also
            // clear UseTextAlignment keep their own alignment instead, as the VAT amounts below do
            // with MiddleRight.
            this.StandardPositionsbetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // StandardPosition
            // 
            this.StandardPosition.Font = new System.Drawing.Font("Arial", 8.75F);
            this.StandardPosition.Name = "StandardPosition";
            // Both totals tables that name this style clear UseFont and UseTextAlignment. Changing
            // the font or alignment here therefore does not alter how those two tables print.
            this.StandardPosition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // StanardTotal
            // 
            this.StanardTotal.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.StanardTotal.Name = "StanardTotal";
            // The gross total table refers to this style by the exact string StanardTotal.
            // Renaming the style means changing that StyleName too, or the table loses the style.
            this.StanardTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // Betreff
            // 
            this.Betreff.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Betreff.Name = "Betreff";
            this.Betreff.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // InfoUeberschrift
            // 
            this.InfoUeberschrift.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.InfoUeberschrift.Name = "InfoUeberschrift";
            // 
            // InfoText
            // 
            this.InfoText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.InfoText.Name = "InfoText";
            // 
            // StandardLinie
            // 
            this.StandardLinie.BorderColor = System.Drawing.Color.Gray;
            this.StandardLinie.ForeColor = System.Drawing.Color.Gray;
            this.StandardLinie.Name = "StandardLinie";
            // Separator lines use this style for their gray colour. PaddingInfo(5, 5, 0, 0, 254F)
            // gives 0.5 mm of left and right padding, stated at the same 254 dpi as the controls
            // so the two values agree.
            this.StandardLinie.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // StandardPositionsGruppenkopf
            // 
            this.StandardPositionsGruppenkopf.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.StandardPositionsGruppenkopf.Name = "StandardPositionsGruppenkopf";
            // 
            // StandardPositionsGruppentext
            // 
            this.StandardPositionsGruppentext.Font = new System.Drawing.Font("Arial", 8F);
            this.StandardPositionsGruppentext.Name = "StandardPositionsGruppentext";
            // 
            // StandardPositionsGruppenTotal
            // 
            this.StandardPositionsGruppenTotal.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.StandardPositionsGruppenTotal.Name = "StandardPositionsGruppenTotal";
            // 
            // rowKundeUeberschrift
            // 
            this.rowKundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.cellKundeUeberschrift});
            // Row weights are relative within a table. This 0.3226 heading row and the 1.6774
            // address row add up to 2, so the heading takes about 16 % of the table height and the
            // address the rest.
            this.rowKundeUeberschrift.Dpi = 254F;
            this.rowKundeUeberschrift.Name = "rowKundeUeberschrift";
            this.rowKundeUeberschrift.Weight = 0.3225806640369675D;
            // 
            // cellKundeUeberschrift
            // 
            this.cellKundeUeberschrift.Dpi = 254F;
            this.cellKundeUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline);
            this.cellKundeUeberschrift.Name = "cellKundeUeberschrift";
            // Clearing UseFont lets this cell's own underlined 8 pt Arial win over any font
            // reaching it through a style. Without this the heading would print in the inherited
            // font.
            this.cellKundeUeberschrift.StylePriority.UseFont = false;
            this.cellKundeUeberschrift.Text = "Kunde";
            this.cellKundeUeberschrift.Weight = 3.1424586363141168D;
            // 
            // rowKundenadresse
            // 
            this.rowKundenadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.cellKundenadresse});
            this.rowKundenadresse.Dpi = 254F;
            this.rowKundenadresse.Name = "rowKundenadresse";
            this.rowKundenadresse.Weight = 1.6774193359630325D;
            // 
            // cellKundenadresse
            // 
            this.cellKundenadresse.Dpi = 254F;
            // At BeforePrint the cell text is replaced with KundenadresseFormatiert. Multiline
            // keeps the line breaks in that value, so a formatted address prints as several lines
            // instead of one run-on line.
            this.cellKundenadresse.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KundenadresseFormatiert]")});
            this.cellKundenadresse.Multiline = true;
            this.cellKundenadresse.Name = "cellKundenadresse";
            this.cellKundenadresse.Text = "cellKundenadresse";
            // Cell weights across a row are relative. With one cell per row, the weight only has
            // to match the other rows of this table for the column edges to line up.
            this.cellKundenadresse.Weight = 3.1424586363141168D;
            // 
            // tableAdresse
            // 
            this.tableAdresse.Dpi = 254F;
            // The shipping address table starts 320 units (32 mm) below the top of its band, flush
            // with the left edge. It is 850 units (85 mm) wide.
            this.tableAdresse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.tableAdresse.Name = "tableAdresse";
            // The left padding of 20 units (2 mm) indents the address text. UsePadding is cleared
            // a few lines down, so this padding wins over any padding from a style.
            this.tableAdresse.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.tableAdresse.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAbsender,
            this.rowAdresse});
            // The 310-unit height is split by row weight: 310 × 0.32258 / 2 ≈ 50 units for the
            // sender row and 310 × 1.67742 / 2 ≈ 260 units for the address row.
            this.tableAdresse.SizeF = new System.Drawing.SizeF(850F, 310F);
            this.tableAdresse.StylePriority.UsePadding = false;
            // 
            // rowAbsender
            // 
            this.rowAbsender.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAbsender});
            this.rowAbsender.Dpi = 254F;
            this.rowAbsender.Name = "rowAbsender";
            // The sender row is hidden, so of the two rows only the shipping address prints.
            this.rowAbsender.Visible = false;
            this.rowAbsender.Weight = 0.32258067691735814D;
            // 
            // cellAbsender
            // 
            this.cellAbsender.Dpi = 254F;
            this.cellAbsender.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellAbsender.Name = "cellAbsender";
            this.cellAbsender.StylePriority.UseFont = false;
            // The bracketed names are field references embedded directly in the static text, not
            // an expression binding. They only take effect if the row above is made visible.
            this.cellAbsender.Text = "[Firma.Name], [Firma.Plz] [Firma.Ort]";
            this.cellAbsender.Weight = 3D;
            // 
            // rowAdresse
            // 
            this.rowAdresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAdresse});
            this.rowAdresse.Dpi = 254F;
            this.rowAdresse.Name = "rowAdresse";
            this.rowAdresse.Weight = 1.677419323082642D;
            // 
            // cellAdresse
            // 
            this.cellAdresse.Dpi = 254F;
            // This cell binds VersandadresseFormatiert, while the customer address table above
            // binds KundenadresseFormatiert. The two address blocks draw from different fields of
            // the same data.
            this.cellAdresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VersandadresseFormatiert]")});
            this.cellAdresse.Multiline = true;
            this.cellAdresse.Name = "cellAdresse";
            this.cellAdresse.Text = "cellAdresse";
            this.cellAdresse.Weight = 3D;
            // 
            // DetailReportTotalExklusiv
            // 
            this.DetailReportTotalExklusiv.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstTotalSummaries,
            this.DetailReportExklMwstRabatte,
            this.DetailReportTotalExklusivMwst});
            // The three inner bands print in the order set by Level. The 2-unit band with the page
            // break comes first, then the discount detail report (Level 0), then the VAT detail
            // report (Level 1). All three take their data from the TotalSummaries member of
            // Auftraege.
            this.DetailReportTotalExklusiv.DataMember = "TotalSummaries";
            this.DetailReportTotalExklusiv.DataSource = this.Auftraege;
            this.DetailReportTotalExklusiv.Dpi = 254F;
            // The block is hidden only when MwstCode.IsExklusiv compares equal to False. A True
            // value keeps it visible, so the exclusive totals appear just for orders whose VAT
            // code is marked exclusive.
            this.DetailReportTotalExklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = False, False, True)")});
            // Level orders this detail report among its siblings under the same parent. Detail
            // reports with a lower Level print before this one.
            this.DetailReportTotalExklusiv.Level = 1;
            this.DetailReportTotalExklusiv.Name = "DetailReportTotalExklusiv";
            // 
            // DetailExklMwstTotalSummaries
            // 
            this.DetailExklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreakVorTotalExklusiv});
            this.DetailExklMwstTotalSummaries.Dpi = 254F;
            // The band is only 2 units high because its one control is the page break. It adds
            // almost no space when the break stays hidden.
            this.DetailExklMwstTotalSummaries.HeightF = 2F;
            this.DetailExklMwstTotalSummaries.KeepTogether = true;
            // KeepTogetherWithDetailReports asks the engine to print this band on the same page as
            // its nested discount and VAT reports. The totals block then tends to move to a new
            // page as a whole rather than split off from its start.
            this.DetailExklMwstTotalSummaries.KeepTogetherWithDetailReports = true;
            this.DetailExklMwstTotalSummaries.Name = "DetailExklMwstTotalSummaries";
            this.DetailExklMwstTotalSummaries.StyleName = "Standard";
            // 
            // DetailReportExklMwstRabatte
            // 
            this.DetailReportExklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailRabatteExklusiv,
            this.GroupHeaderZwischentotalNettoExklusiv});
            // Each discount position under TotalSummaries becomes one detail row. Bindings such as
            // [Name] and [Rabatt] below are read from that position.
            this.DetailReportExklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportExklMwstRabatte.DataSource = this.Auftraege;
            this.DetailReportExklMwstRabatte.Dpi = 254F;
            // Level 0 puts the discounts before the VAT report, which has Level 1. This gives the
            // printed order: subtotal, discounts, net total, VAT rows, gross total.
            this.DetailReportExklMwstRabatte.Level = 0;
            this.DetailReportExklMwstRabatte.Name = "DetailReportExklMwstRabatte";
            // With no discount positions this detail report is skipped entirely, including its
            // subtotal header. An order without discounts goes straight from the positions to the
            // net total line.
            this.DetailReportExklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailRabatteExklusiv
            // 
            this.DetailRabatteExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteExklusiv});
            this.DetailRabatteExklusiv.Dpi = 254F;
            // The band height of 42.33333 equals the discount table height, so each discount row
            // takes exactly one table row with no gap.
            this.DetailRabatteExklusiv.HeightF = 42.33333F;
            this.DetailRabatteExklusiv.KeepTogether = true;
            this.DetailRabatteExklusiv.Name = "DetailRabatteExklusiv";
            // Discount rows are sorted by Stufe ascending whatever the source order. Positions
            // with Stufe 3, 1 and 2 print as 1, 2, 3.
            this.DetailRabatteExklusiv.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailRabatteExklusiv.StyleName = "Standard";
            // 
            // GroupHeaderZwischentotalNettoExklusiv
            // 
            this.GroupHeaderZwischentotalNettoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoExklusivTop,
            this.tableZwischentotalNettoExklusiv});
            this.GroupHeaderZwischentotalNettoExklusiv.Dpi = 254F;
            // WithFirstDetail keeps the subtotal header on the same page as the first discount
            // row. The subtotal is never left alone at the bottom of a page.
            this.GroupHeaderZwischentotalNettoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            // The height is the 5-unit top line plus the 42.33333-unit table placed at y = 5,
            // giving 47.33333.
            this.GroupHeaderZwischentotalNettoExklusiv.HeightF = 47.33333F;
            this.GroupHeaderZwischentotalNettoExklusiv.KeepTogether = true;
            this.GroupHeaderZwischentotalNettoExklusiv.Name = "GroupHeaderZwischentotalNettoExklusiv";
            this.GroupHeaderZwischentotalNettoExklusiv.StyleName = "Standard";
            // 
            // DetailReportTotalExklusivMwst
            // 
            this.DetailReportTotalExklusivMwst.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstMwstSummaries,
            this.GroupHeaderTotalNettoExklusiv,
            this.GroupFooterTotalBruttoExklusiv});
            // The VAT report repeats its detail band once per entry in MwstSummaries, which means
            // one row for each VAT rate present in the order.
            this.DetailReportTotalExklusivMwst.DataMember = "TotalSummaries.MwstSummaries";
            this.DetailReportTotalExklusivMwst.DataSource = this.Auftraege;
            this.DetailReportTotalExklusivMwst.Dpi = 254F;
            // Level 1 orders this report after the discount report at Level 0 within the same
            // totals block.
            this.DetailReportTotalExklusivMwst.Level = 1;
            this.DetailReportTotalExklusivMwst.Name = "DetailReportTotalExklusivMwst";
            // 
            // DetailExklMwstMwstSummaries
            // 
            this.DetailExklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstExklusiv});
            this.DetailExklMwstMwstSummaries.Dpi = 254F;
            // As with the discounts, the band height equals the 42-unit table it holds.
            this.DetailExklMwstMwstSummaries.HeightF = 42F;
            this.DetailExklMwstMwstSummaries.KeepTogether = true;
            this.DetailExklMwstMwstSummaries.Name = "DetailExklMwstMwstSummaries";
            // VAT rows are sorted by rate from high to low. A rate of 8.0 prints above 2.5.
            this.DetailExklMwstMwstSummaries.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("MwstSatz.Satz", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.DetailExklMwstMwstSummaries.StyleName = "Standard";
            // 
            // GroupHeaderTotalNettoExklusiv
            // 
            this.GroupHeaderTotalNettoExklusiv.BorderColor = System.Drawing.Color.Gray;
            // The gray border and text colours set on this band win over Standard because the two
            // StylePriority flags are cleared below. The net total table inside sets its own black
            // text, so only the line picks up the gray.
            this.GroupHeaderTotalNettoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalNettoExklusivTop,
            this.tableTotalNettoExklusiv});
            this.GroupHeaderTotalNettoExklusiv.Dpi = 254F;
            this.GroupHeaderTotalNettoExklusiv.ForeColor = System.Drawing.Color.Gray;
            // WithFirstDetail prints the net total header on the same page as the first VAT row,
            // so "Total exkl. MwSt." always sits directly above its VAT lines.
            this.GroupHeaderTotalNettoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderTotalNettoExklusiv.HeightF = 47F;
            this.GroupHeaderTotalNettoExklusiv.KeepTogether = true;
            this.GroupHeaderTotalNettoExklusiv.Name = "GroupHeaderTotalNettoExklusiv";
            this.GroupHeaderTotalNettoExklusiv.StyleName = "Standard";
            this.GroupHeaderTotalNettoExklusiv.StylePriority.UseBorderColor = false;
            this.GroupHeaderTotalNettoExklusiv.StylePriority.UseForeColor = false;
            // 
            // GroupFooterTotalBruttoExklusiv
            // 
            this.GroupFooterTotalBruttoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalBruttoExklusivBottom1,
            this.lineTotalBruttoExklusivTop,
            this.lineTotalBruttoExklusivBottom2,
            this.tableTotalBruttoExklusiv});
            this.GroupFooterTotalBruttoExklusiv.Dpi = 254F;
            // WithLastDetail keeps the gross total footer on the same page as the last VAT row.
            // The final total cannot start a page by itself.
            this.GroupFooterTotalBruttoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            // The 99-unit height holds the two-row total table at y = 5 (5 + 84 = 89) and the
            // bottom line at y = 94, which is 5 units high and ends exactly at 99.
            this.GroupFooterTotalBruttoExklusiv.HeightF = 99F;
            this.GroupFooterTotalBruttoExklusiv.KeepTogether = true;
            this.GroupFooterTotalBruttoExklusiv.Name = "GroupFooterTotalBruttoExklusiv";
            this.GroupFooterTotalBruttoExklusiv.StyleName = "Standard";
            // 
            // tableZwischentotalNettoExklusiv
            // 
            this.tableZwischentotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            // The table sits at y = 5, just below the 5-unit separator line drawn at y = 0.
            // Clearing UseBackColor lets the Empty back colour win over any style background.
            this.tableZwischentotalNettoExklusiv.Dpi = 254F;
            this.tableZwischentotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tableZwischentotalNettoExklusiv.Name = "tableZwischentotalNettoExklusiv";
            this.tableZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZwischentotalNettoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoExklusiv});
            // The 1750-unit width (175 mm) is split by the cell weights, which add up to 3. The
            // amount column gets 0.56571 / 3 × 1750 ≈ 330 units and the label column 1.37143 / 3 ×
            // 1750 = 800 units.
            this.tableZwischentotalNettoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42.33333F);
            this.tableZwischentotalNettoExklusiv.StylePriority.UseBackColor = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UseFont = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UsePadding = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowZwischentotalNettoExklusiv
            // 
            this.rowZwischentotalNettoExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellZwischentotalNettoExklusivBezeichnung,
            this.cellZwischentotalNettoExklusivEmpty1,
            this.cellZwischentotalNettoExklusivEmpty2,
            this.cellZwischentotalNettoExklusivEmpty3,
            this.cellZwischentotalNettoExklusivEmpty4,
            this.cellZwischentotalNettoExklusivBetrag});
            this.rowZwischentotalNettoExklusiv.Dpi = 254F;
            this.rowZwischentotalNettoExklusiv.Name = "rowZwischentotalNettoExklusiv";
            // The row repeats the 0.5 mm side padding of its table. Clearing UsePadding keeps this
            // own value over a style's padding.
            this.rowZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowZwischentotalNettoExklusiv.StylePriority.UsePadding = false;
            this.rowZwischentotalNettoExklusiv.Weight = 1D;
            // 
            // cellZwischentotalNettoExklusivBezeichnung
            // 
            this.cellZwischentotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellZwischentotalNettoExklusivBezeichnung.Multiline = true;
            this.cellZwischentotalNettoExklusivBezeichnung.Name = "cellZwischentotalNettoExklusivBezeichnung";
            // The label puts TotalSummaries.Bezeichnung into the text after "Zwischentotal".
            // NullValueText gives the fallback label used when the bound value is null.
            this.cellZwischentotalNettoExklusivBezeichnung.NullValueText = "Zwischentotal Netto";
            this.cellZwischentotalNettoExklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
            this.cellZwischentotalNettoExklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellZwischentotalNettoExklusivEmpty1
            // 
            this.cellZwischentotalNettoExklusivEmpty1.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty1.Name = "cellZwischentotalNettoExklusivEmpty1";
            this.cellZwischentotalNettoExklusivEmpty1.StylePriority.UseTextAlignment = false;
            // The four empty cells are spacers with the same weights as the middle columns of the
            // discount row. They push the subtotal amount into the last column, so it lines up
            // with the discount amounts.
            this.cellZwischentotalNettoExklusivEmpty1.Weight = 0.3599999955412046D;
            // 
            // cellZwischentotalNettoExklusivEmpty2
            // 
            this.cellZwischentotalNettoExklusivEmpty2.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty2.Name = "cellZwischentotalNettoExklusivEmpty2";
            this.cellZwischentotalNettoExklusivEmpty2.Weight = 0.13714286067174114D;
            // 
            // cellZwischentotalNettoExklusivEmpty3
            // 
            this.cellZwischentotalNettoExklusivEmpty3.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty3.Name = "cellZwischentotalNettoExklusivEmpty3";
            this.cellZwischentotalNettoExklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivEmpty3.Weight = 0.39428571133800194D;
            // 
            // cellZwischentotalNettoExklusivEmpty4
            // 
            this.cellZwischentotalNettoExklusivEmpty4.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty4.Name = "cellZwischentotalNettoExklusivEmpty4";
            this.cellZwischentotalNettoExklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivEmpty4.Weight = 0.17142857490770677D;
            // 
            // cellZwischentotalNettoExklusivBetrag
            // 
            this.cellZwischentotalNettoExklusivBetrag.Dpi = 254F;
            // At BeforePrint the amount cell shows TotalSummaries.Zwischentotal, the subtotal
            // before discounts, in place of the placeholder text "Betrag".
            this.cellZwischentotalNettoExklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.Zwischentotal]")});
            this.cellZwischentotalNettoExklusivBetrag.Name = "cellZwischentotalNettoExklusivBetrag";
            this.cellZwischentotalNettoExklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellZwischentotalNettoExklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivBetrag.Text = "Betrag";
            // {0:n2} prints two decimals with group separators taken from the current culture.
            // Under en-US, 1234.5 becomes "1,234.50".
            this.cellZwischentotalNettoExklusivBetrag.TextFormatString = "{0:n2}";
            this.cellZwischentotalNettoExklusivBetrag.Weight = 0.565714263896516D;
            // 
            // lineZwischentotalNettoExklusivTop
            // 
            this.lineZwischentotalNettoExklusivTop.Dpi = 254F;
            this.lineZwischentotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineZwischentotalNettoExklusivTop.Name = "lineZwischentotalNettoExklusivTop";
            // A full-width, 5-unit high line at y = 0 separates the positions above from the
            // subtotal. It fills exactly the gap left above the table, which starts at y = 5.
            this.lineZwischentotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineZwischentotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseForeColor = false;
            // 
            // tableRabatteExklusiv
            // 
            this.tableRabatteExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableRabatteExklusiv.Dpi = 254F;
            // Discount tables start at y = 0 with no line of their own, so consecutive discount
            // rows stack directly beneath the subtotal header and each other.
            this.tableRabatteExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableRabatteExklusiv.Name = "tableRabatteExklusiv";
            this.tableRabatteExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRabatteExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteExklusiv});
            // Same 1750 width and six-column layout as the subtotal table. The discount cell
            // weights also add up to 3, which keeps the amount column at about 330 units.
            this.tableRabatteExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42.33333F);
            this.tableRabatteExklusiv.StylePriority.UseBackColor = false;
            this.tableRabatteExklusiv.StylePriority.UseFont = false;
            this.tableRabatteExklusiv.StylePriority.UsePadding = false;
            this.tableRabatteExklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowRabatteExklusiv
            // 
            this.rowRabatteExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRabattExklusivBezeichnung,
            this.cellRabattExklusivRabatt,
            this.cellRabattExklusivEinheit,
            this.cellRabattExklusivBasisbetrag,
            this.cellRabattExklusivEmpty,
            this.cellRabattExklusivRabattBetrag});
            this.rowRabatteExklusiv.Dpi = 254F;
            this.rowRabatteExklusiv.Name = "rowRabatteExklusiv";
            this.rowRabatteExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowRabatteExklusiv.StylePriority.UsePadding = false;
            this.rowRabatteExklusiv.StylePriority.UseTextAlignment = false;
            this.rowRabatteExklusiv.Weight = 1D;
            // 
            // cellRabattExklusivBezeichnung
            // 
            this.cellRabattExklusivBezeichnung.Dpi = 254F;
            // Relative names such as [Name] are read from the current discount position, because
            // this band belongs to the detail report on TotalSummaries.RabattPositionen.
            this.cellRabattExklusivBezeichnung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.cellRabattExklusivBezeichnung.Multiline = true;
            this.cellRabattExklusivBezeichnung.Name = "cellRabattExklusivBezeichnung";
            this.cellRabattExklusivBezeichnung.Text = "Position / Text";
            this.cellRabattExklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellRabattExklusivRabatt
            // 
            this.cellRabattExklusivRabatt.Dpi = 254F;
            this.cellRabattExklusivRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rabatt]")});
            this.cellRabattExklusivRabatt.Name = "cellRabattExklusivRabatt";
            this.cellRabattExklusivRabatt.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivRabatt.StylePriority.UseTextAlignment = false;
            // {0:0.0###} always shows at least one and at most four decimals. So 5 prints as
            // "5.0", 2.125 as "2.125" and 0.33333 as "0.3333".
            this.cellRabattExklusivRabatt.TextFormatString = "{0:0.0###}";
            this.cellRabattExklusivRabatt.Weight = 0.36000041406799031D;
            // 
            // cellRabattExklusivEinheit
            // 
            this.cellRabattExklusivEinheit.Dpi = 254F;
            // The discount unit prints in its own narrow column right after the rate, so the rate
            // and its unit read together.
            this.cellRabattExklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattExklusivEinheit.Name = "cellRabattExklusivEinheit";
            this.cellRabattExklusivEinheit.Weight = 0.14571428924316971D;
            // 
            // cellRabattExklusivBasisbetrag
            // 
            this.cellRabattExklusivBasisbetrag.Dpi = 254F;
            // The base amount the discount applies to uses the same two-decimal format as the
            // other amounts.
            this.cellRabattExklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
            this.cellRabattExklusivBasisbetrag.Name = "cellRabattExklusivBasisbetrag";
            this.cellRabattExklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivBasisbetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivBasisbetrag.TextFormatString = "{0:n2}";
            this.cellRabattExklusivBasisbetrag.Weight = 0.38571386423978769D;
            // 
            // cellRabattExklusivEmpty
            // 
            this.cellRabattExklusivEmpty.Dpi = 254F;
            this.cellRabattExklusivEmpty.Name = "cellRabattExklusivEmpty";
            this.cellRabattExklusivEmpty.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivEmpty.Weight = 0.17142857196625347D;
            // 
            // cellRabattExklusivRabattBetrag
            // 
            this.cellRabattExklusivRabattBetrag.Dpi = 254F;
            this.cellRabattExklusivRabattBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattBetrag]")});
            this.cellRabattExklusivRabattBetrag.Name = "cellRabattExklusivRabattBetrag";
            this.cellRabattExklusivRabattBetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivRabattBetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivRabattBetrag.Text = "Betrag";
            // The literal minus in front of the placeholder makes each discount read as a
            // deduction. A RabattBetrag of 25 prints as "-25.00".
            this.cellRabattExklusivRabattBetrag.TextFormatString = "-{0:n2}";
            this.cellRabattExklusivRabattBetrag.Weight = 0.5657142668379693D;
            // 
            // tableTotalNettoExklusiv
            // 
            this.tableTotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            // Clearing UseForeColor, together with ForeColor Black, makes the net total print in
            // black even though its header band is gray. BorderColor Empty does the same for the
            // borders.
            this.tableTotalNettoExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableTotalNettoExklusiv.Dpi = 254F;
            this.tableTotalNettoExklusiv.ForeColor = System.Drawing.Color.Black;
            this.tableTotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tableTotalNettoExklusiv.Name = "tableTotalNettoExklusiv";
            this.tableTotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableTotalNettoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalNettoExklusiv});
            this.tableTotalNettoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            // This table names StandardPosition but clears UseFont and UseTextAlignment, so its
            // font and its MiddleLeft alignment come from its own settings rather than that style.
            this.tableTotalNettoExklusiv.StyleName = "StandardPosition";
            this.tableTotalNettoExklusiv.StylePriority.UseBackColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UseBorderColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UseFont = false;
            this.tableTotalNettoExklusiv.StylePriority.UseForeColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UsePadding = false;
            this.tableTotalNettoExklusiv.StylePriority.UseTextAlignment = false;
            this.tableTotalNettoExklusiv.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowTotalNettoExklusiv
            // 
            this.rowTotalNettoExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalNettoExklusivBezeichnung,
            this.cellTotalNettoExklusivEmpty1,
            this.cellTotalNettoExklusivEmpty2,
            this.cellTotalNettoExklusivEmpty3,
            this.cellTotalNettoExklusivEmpty4,
            this.cellTotalNettoExklusivBetrag});
            this.rowTotalNettoExklusiv.Dpi = 254F;
            this.rowTotalNettoExklusiv.Name = "rowTotalNettoExklusiv";
            this.rowTotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowTotalNettoExklusiv.StylePriority.UsePadding = false;
            this.rowTotalNettoExklusiv.Weight = 1;
            // 
            // cellTotalNettoExklusivBezeichnung
            // 
            this.cellTotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellTotalNettoExklusivBezeichnung.Multiline = true;
            this.cellTotalNettoExklusivBezeichnung.Name = "cellTotalNettoExklusivBezeichnung";
            // The net total label is fixed text; only the amount cell at the end of the row is
            // bound.
            this.cellTotalNettoExklusivBezeichnung.Text = "Total exkl. MwSt.";
            this.cellTotalNettoExklusivBezeichnung.Weight = 1.3714285936448294;
            // 
            // cellTotalNettoExklusivEmpty1
            // 
            this.cellTotalNettoExklusivEmpty1.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty1.Name = "cellTotalNettoExklusivEmpty1";
            this.cellTotalNettoExklusivEmpty1.StylePriority.UseTextAlignment = false;
            // The empty spacer cells keep the net total amount in the same last column as the
            // subtotal and the VAT amounts.
            this.cellTotalNettoExklusivEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty1.Weight = 0.3599999955412046;
            // 
            // cellTotalNettoExklusivEmpty2
            // 
            this.cellTotalNettoExklusivEmpty2.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty2.Name = "cellTotalNettoExklusivEmpty2";
            this.cellTotalNettoExklusivEmpty2.Weight = 0.1457142892431697;
            // 
            // cellTotalNettoExklusivEmpty3
            // 
            this.cellTotalNettoExklusivEmpty3.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty3.Name = "cellTotalNettoExklusivEmpty3";
            this.cellTotalNettoExklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty3.Weight = 0.3857142827665734;
            // 
            // cellTotalNettoExklusivEmpty4
            // 
            this.cellTotalNettoExklusivEmpty4.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty4.Name = "cellTotalNettoExklusivEmpty4";
            this.cellTotalNettoExklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty4.Weight = 0.17142857196625347;
            // 
            // cellTotalNettoExklusivBetrag
            // 
            this.cellTotalNettoExklusivBetrag.Dpi = 254F;
            // The net total comes from Auftrag.TotalNetto at BeforePrint, not from summing the
            // rows above. It shows whatever that field holds, formatted with n2.
            this.cellTotalNettoExklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Auftrag.TotalNetto]")});
            this.cellTotalNettoExklusivBetrag.Name = "cellTotalNettoExklusivBetrag";
            this.cellTotalNettoExklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellTotalNettoExklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivBetrag.Text = "Betrag";
            this.cellTotalNettoExklusivBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivBetrag.TextFormatString = "{0:n2}";
            this.cellTotalNettoExklusivBetrag.Weight = 0.5657142668379693;
            // 
            // lineTotalNettoExklusivTop
            // 
            this.lineTotalNettoExklusivTop.Dpi = 254F;
            // This line gets the same layout as the subtotal separator: 5 units high at the top of
            // the header, with the table placed just below at y = 5.
            this.lineTotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTotalNettoExklusivTop.Name = "lineTotalNettoExklusivTop";
            this.lineTotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalNettoExklusivTop.StylePriority.UseForeColor = false;
            // 
            // tableMwstExklusiv
            // 
            this.tableMwstExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.Dpi = 254F;
            this.tableMwstExklusiv.ForeColor = System.Drawing.Color.Black;
            // VAT rows start at y = 0 with no separator, so several rates print as a compact block
            // under the net total.
            this.tableMwstExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableMwstExklusiv.Name = "tableMwstExklusiv";
            this.tableMwstExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMwstExklusiv});
            this.tableMwstExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableMwstExklusiv.StyleName = "StandardPosition";
            this.tableMwstExklusiv.StylePriority.UseBackColor = false;
            this.tableMwstExklusiv.StylePriority.UseBorderColor = false;
            this.tableMwstExklusiv.StylePriority.UseFont = false;
            this.tableMwstExklusiv.StylePriority.UseForeColor = false;
            this.tableMwstExklusiv.StylePriority.UsePadding = false;
            this.tableMwstExklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowMwstExklusiv
            // 
            this.rowMwstExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMwstExklusivBezeichnung,
            this.cellMwstExklusivProzent,
            this.cellMwstExklusivProzentBezeichnung,
            this.cellMwstExklusivBruttoBetrag,
            this.cellMwstExklusivEmpty1,
            this.cellMwstExklusivMwstBetrag});
            this.rowMwstExklusiv.Dpi = 254F;
            this.rowMwstExklusiv.Name = "rowMwstExklusiv";
            this.rowMwstExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowMwstExklusiv.StylePriority.UsePadding = false;
            this.rowMwstExklusiv.Weight = 1D;
            // 
            // cellMwstExklusivBezeichnung
            // 
            this.cellMwstExklusivBezeichnung.Dpi = 254F;
            this.cellMwstExklusivBezeichnung.Multiline = true;
            this.cellMwstExklusivBezeichnung.Name = "cellMwstExklusivBezeichnung";
            // With Merge, consecutive rows printing the same "Mehrwertsteuer" text are combined
            // into one cell. With two VAT rates the label appears once, spanning both rows.
            this.cellMwstExklusivBezeichnung.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Merge;
            this.cellMwstExklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBezeichnung.Text = "Mehrwertsteuer";
            this.cellMwstExklusivBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellMwstExklusivProzent
            // 
            this.cellMwstExklusivProzent.Dpi = 254F;
            // The rate prints with {0:0.0###}, and a fixed "%" sits in the next cell. A rate of 8
            // prints as "8.0" followed by "%".
            this.cellMwstExklusivProzent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstExklusivProzent.Name = "cellMwstExklusivProzent";
            this.cellMwstExklusivProzent.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivProzent.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivProzent.TextFormatString = "{0:0.0###}";
            this.cellMwstExklusivProzent.Weight = 0.35999999554120457D;
            // 
            // cellMwstExklusivProzentBezeichnung
            // 
            this.cellMwstExklusivProzentBezeichnung.Dpi = 254F;
            this.cellMwstExklusivProzentBezeichnung.Name = "cellMwstExklusivProzentBezeichnung";
            this.cellMwstExklusivProzentBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzentBezeichnung.Text = "%";
            this.cellMwstExklusivProzentBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivProzentBezeichnung.Weight = 0.13714348192243872D;
            // 
            // cellMwstExklusivBruttoBetrag
            // 
            this.cellMwstExklusivBruttoBetrag.Dpi = 254F;
            // Despite the cell name, this column shows NettoBetrag, the amount the rate is applied
            // to for that VAT row.
            this.cellMwstExklusivBruttoBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
            this.cellMwstExklusivBruttoBetrag.Name = "cellMwstExklusivBruttoBetrag";
            this.cellMwstExklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBruttoBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivBruttoBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivBruttoBetrag.Weight = 0.39428509008730446D;
            // 
            // cellMwstExklusivEmpty1
            // 
            this.cellMwstExklusivEmpty1.Dpi = 254F;
            this.cellMwstExklusivEmpty1.Name = "cellMwstExklusivEmpty1";
            this.cellMwstExklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivEmpty1.Weight = 0.17142857196625347D;
            // 
            // cellMwstExklusivMwstBetrag
            // 
            this.cellMwstExklusivMwstBetrag.Dpi = 254F;
            // The VAT amount for the current rate prints in the last column, aligned under the net
            // total amount.
            this.cellMwstExklusivMwstBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstExklusivMwstBetrag.Name = "cellMwstExklusivMwstBetrag";
            this.cellMwstExklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivMwstBetrag.Text = "Betrag";
            this.cellMwstExklusivMwstBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivMwstBetrag.Weight = 0.56571426683796927D;
            // 
            // tableTotalBruttoExklusiv
            // 
            this.tableTotalBruttoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableTotalBruttoExklusiv.Dpi = 254F;
            this.tableTotalBruttoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tableTotalBruttoExklusiv.Name = "tableTotalBruttoExklusiv";
            this.tableTotalBruttoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // The two rows share the 84-unit height equally, 42 units each. The table starts at y
            // = 5 inside the 99-unit footer.
            this.tableTotalBruttoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalBruttoExklusivCHF,
            this.rowTotalBruttoExklusivFW});
            this.tableTotalBruttoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 84F);
            // The table names StanardTotal but clears UseFont and UseTextAlignment, so those two
            // properties follow the table's own settings over that style.
            this.tableTotalBruttoExklusiv.StyleName = "StanardTotal";
            this.tableTotalBruttoExklusiv.StylePriority.UseBackColor = false;
            this.tableTotalBruttoExklusiv.StylePriority.UseFont = false;
            this.tableTotalBruttoExklusiv.StylePriority.UsePadding = false;
            this.tableTotalBruttoExklusiv.StylePriority.UseTextAlignment = false;
            // 
            // rowTotalBruttoExklusivCHF
            // 
            this.rowTotalBruttoExklusivCHF.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalBruttoExklusivCHFBezeichnung,
            this.cellTotalBruttoExklusivCHFEmpty1,
            this.cellTotalBruttoExklusivCHFEmpty2,
            this.cellTotalBruttoExklusivCHFEmpty3,
            this.cellTotalBruttoExklusivCHFWaehrung,
            this.cellTotalBruttoExklusivCHFBetrag});
            this.rowTotalBruttoExklusivCHF.Dpi = 254F;
            this.rowTotalBruttoExklusivCHF.Name = "rowTotalBruttoExklusivCHF";
            this.rowTotalBruttoExklusivCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // Clearing UseFont on the row stops a style font from overriding the font the row
            // would otherwise get. The label cell below does the same.
            this.rowTotalBruttoExklusivCHF.StylePriority.UseFont = false;
            this.rowTotalBruttoExklusivCHF.StylePriority.UsePadding = false;
            this.rowTotalBruttoExklusivCHF.Weight = 1D;
            // 
            // cellTotalBruttoExklusivCHFBezeichnung
            // 
            this.cellTotalBruttoExklusivCHFBezeichnung.Dpi = 254F;
            this.cellTotalBruttoExklusivCHFBezeichnung.Multiline = true;
            this.cellTotalBruttoExklusivCHFBezeichnung.Name = "cellTotalBruttoExklusivCHFBezeichnung";
            this.cellTotalBruttoExklusivCHFBezeichnung.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivCHFBezeichnung.Text = "Total inkl. MwSt.";
            this.cellTotalBruttoExklusivCHFBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellTotalBruttoExklusivCHFEmpty1
            // 
            this.cellTotalBruttoExklusivCHFEmpty1.Dpi = 254F;
            this.cellTotalBruttoExklusivCHFEmpty1.Name = "cellTotalBruttoExklusivCHFEmpty1";
            this.cellTotalBruttoExklusivCHFEmpty1.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFEmpty1.Weight = 0.3599999955412046D;
            // 
            // cellTotalBruttoExklusivCHFEmpty2
            // 
            this.cellTotalBruttoExklusivCHFEmpty2.Dpi = 254F;
            this.cellTotalBruttoExklusivCHFEmpty2.Name = "cellTotalBruttoExklusivCHFEmpty2";
            this.cellTotalBruttoExklusivCHFEmpty2.Weight = 0.13714286067174114D;
            // 
            // cellTotalBruttoExklusivCHFEmpty3
            // 
            this.cellTotalBruttoExklusivCHFEmpty3.Dpi = 254F;
            // Although named Empty3, this cell prints the print text of the default currency,
            // right-aligned, just before the currency and amount columns.
            this.cellTotalBruttoExklusivCHFEmpty3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Default.Drucktext]")});
            this.cellTotalBruttoExklusivCHFEmpty3.Name = "cellTotalBruttoExklusivCHFEmpty3";
            this.cellTotalBruttoExklusivCHFEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFEmpty3.Weight = 0.39428571133800194D;
            // 
            // cellTotalBruttoExklusivCHFWaehrung
            // 
            this.cellTotalBruttoExklusivCHFWaehrung.Dpi = 254F;
            // The question mark stands for the property's current value. When the currency is not
            // the default, the cell switches to 8.75 pt Arial; otherwise its font name and size
            // stay as they are.
            this.cellTotalBruttoExklusivCHFWaehrung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], 'Arial', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalBruttoExklusivCHFWaehrung.Name = "cellTotalBruttoExklusivCHFWaehrung";
            this.cellTotalBruttoExklusivCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFWaehrung.Weight = 0.17142857196625347;
            // 
            // cellTotalBruttoExklusivCHFBetrag
            // 
            this.cellTotalBruttoExklusivCHFBetrag.Dpi = 254F;
            // The gross total takes TotalBrutto and formats it n2. The two font bindings repeat
            // the currency cell's expressions exactly, so the amount and the currency column
            // always change font together.
            this.cellTotalBruttoExklusivCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBrutto]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalBruttoExklusivCHFBetrag.Name = "cellTotalBruttoExklusivCHFBetrag";
            this.cellTotalBruttoExklusivCHFBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFBetrag.Text = "Betrag";
            this.cellTotalBruttoExklusivCHFBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoExklusivCHFBetrag.Weight = 0.5657142668379693;
            // 
            // lineTotalBruttoExklusivBottom2
            // 
            this.lineTotalBruttoExklusivBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lineTotalBruttoExklusivBottom2.Dpi = 254F;
            // Placed at y = 94 with a height of 5, this line ends exactly at the footer's 99-unit
            // bottom edge, below the 89-unit end of the total table.
            this.lineTotalBruttoExklusivBottom2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94F);
            this.lineTotalBruttoExklusivBottom2.Name = "lineTotalBruttoExklusivBottom2";
            // The report engine calls the script handler named here before this line prints.
            // Renaming that handler means changing this string as well.
            this.lineTotalBruttoExklusivBottom2.Scripts.OnBeforePrint = "lineTotalBruttoBottom_OnBeforePrint";
            this.lineTotalBruttoExklusivBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom2.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorders = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseForeColor = false;
            // 
            // pageBreakVorTotalExklusiv
            // 
            this.pageBreakVorTotalExklusiv.Dpi = 254F;
            this.pageBreakVorTotalExklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.pageBreakVorTotalExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreakVorTotalExklusiv.Name = "pageBreakVorTotalExklusiv";
            // Starting hidden means no page break occurs unless the expression above turns it on
            // while printing.
            this.pageBreakVorTotalExklusiv.Visible = false;
        }
    }
}

#pragma warning restore 1591
