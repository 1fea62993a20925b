namespace TelviTo.Reports.OrderMgmt
{
    partial class PaymentReceipt
    {
        private void InitializeComponentInclusiveTotalsAndAddress()
        {
            this.cellAkontoposEinheit.Name = "cellAkontoposEinheit";
            this.cellAkontoposEinheit.StylePriority.UseTextAlignment = false;
            this.cellAkontoposEinheit.Weight = 0.13714286067174114D;
            this.cellAkontoposPreis.Dpi = 254F;
            this.cellAkontoposPreis.Name = "cellAkontoposPreis";
            this.cellAkontoposPreis.StylePriority.UseTextAlignment = false;
            this.cellAkontoposPreis.Weight = 0.39428571627544146D;
            this.cellAkontoposRabatt.Dpi = 254F;
            this.cellAkontoposRabatt.Name = "cellAkontoposRabatt";
            this.cellAkontoposRabatt.StylePriority.UseTextAlignment = false;
            this.cellAkontoposRabatt.Weight = 0.17142856702881398D;
            this.cellAkontoposMwst.Dpi = 254F;
            this.cellAkontoposMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellAkontoposMwst.Name = "cellAkontoposMwst";
            this.cellAkontoposMwst.StyleName = "StandardPositionsbetrag";
            this.cellAkontoposMwst.StylePriority.UseTextAlignment = false;
            this.cellAkontoposMwst.Text = "Mwst";
            this.cellAkontoposMwst.TextFormatString = "{0:0.0###}";
            this.cellAkontoposMwst.Weight = 0.1714285665910623D;
            this.cellAkontoposBetrag.Dpi = 254F;
            this.cellAkontoposBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellAkontoposBetrag.Name = "cellAkontoposBetrag";
            this.cellAkontoposBetrag.StyleName = "StandardPositionsbetrag";
            this.cellAkontoposBetrag.StylePriority.UseTextAlignment = false;
            this.cellAkontoposBetrag.Text = "Betrag";
            this.cellAkontoposBetrag.TextFormatString = "{0:n2}";
            this.cellAkontoposBetrag.Weight = 0.3942857002469071D;
            // 
            // rowAkontopositionstext
            // 
            this.rowAkontopositionstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAkontopositionstext,
            this.cellAkontopositionstextEmpty});
            this.rowAkontopositionstext.Dpi = 254F;
            this.rowAkontopositionstext.Name = "rowAkontopositionstext";
            this.rowAkontopositionstext.StyleName = "StandardPositionstext";
            this.rowAkontopositionstext.StylePriority.UseFont = false;
            this.rowAkontopositionstext.Weight = 1D;
            // 
            // cellAkontopositionstext
            // 
            this.cellAkontopositionstext.CanShrink = true;
            this.cellAkontopositionstext.Dpi = 254F;
            this.cellAkontopositionstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellAkontopositionstext.Multiline = true;
            this.cellAkontopositionstext.Name = "cellAkontopositionstext";
            this.cellAkontopositionstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAkontopositionstext.Text = "cellAkontopositionstext";
            this.cellAkontopositionstext.Weight = 1.3714285936448294D;
            // 
            // cellAkontopositionstextEmpty
            // 
            this.cellAkontopositionstextEmpty.CanShrink = true;
            this.cellAkontopositionstextEmpty.Dpi = 254F;
            this.cellAkontopositionstextEmpty.Multiline = true;
            this.cellAkontopositionstextEmpty.Name = "cellAkontopositionstextEmpty";
            this.cellAkontopositionstextEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAkontopositionstextEmpty.Weight = 1.6285714063551706D;
            this.DetailReportInklMwstTotalSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstTotalSummaries,
            this.DetailReportInklMwstRabatte,
            this.GroupFooterTotalInkl});
            this.DetailReportInklMwstTotalSummaries.DataMember = "TotalSummaries";
            this.DetailReportInklMwstTotalSummaries.DataSource = this.Rechnungen;
            this.DetailReportInklMwstTotalSummaries.Dpi = 254F;
            this.DetailReportInklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = True, False, True)")});
            this.DetailReportInklMwstTotalSummaries.Level = 2;
            this.DetailReportInklMwstTotalSummaries.Name = "DetailReportInklMwstTotalSummaries";
            // 
            // DetailInklMwstTotalSummaries
            // 
            this.DetailInklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreakVorTotalInklusiv});
            this.DetailInklMwstTotalSummaries.Dpi = 254F;
            this.DetailInklMwstTotalSummaries.HeightF = 5.08F;
            this.DetailInklMwstTotalSummaries.KeepTogether = true;
            this.DetailInklMwstTotalSummaries.KeepTogetherWithDetailReports = true;
            this.DetailInklMwstTotalSummaries.Name = "DetailInklMwstTotalSummaries";
            this.DetailInklMwstTotalSummaries.StyleName = "Standard";
            // 
            // pageBreakVorTotalInklusiv
            // 
            this.pageBreakVorTotalInklusiv.Dpi = 254F;
            this.pageBreakVorTotalInklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.pageBreakVorTotalInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreakVorTotalInklusiv.Name = "pageBreakVorTotalInklusiv";
            this.pageBreakVorTotalInklusiv.Visible = false;
            // 
            // DetailReportInklMwstRabatte
            // 
            this.DetailReportInklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstRabatte,
            this.GroupHeaderZwischentotalNettoInklusiv});
            this.DetailReportInklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportInklMwstRabatte.DataSource = this.Rechnungen;
            this.DetailReportInklMwstRabatte.Dpi = 254F;
            this.DetailReportInklMwstRabatte.Level = 0;
            this.DetailReportInklMwstRabatte.Name = "DetailReportInklMwstRabatte";
            this.DetailReportInklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailInklMwstRabatte
            // 
            this.DetailInklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteInklusiv});
            this.DetailInklMwstRabatte.Dpi = 254F;
            this.DetailInklMwstRabatte.HeightF = 42F;
            this.DetailInklMwstRabatte.KeepTogether = true;
            this.DetailInklMwstRabatte.Name = "DetailInklMwstRabatte";
            this.DetailInklMwstRabatte.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailInklMwstRabatte.StyleName = "Standard";
            // 
            // tableRabatteInklusiv
            // 
            this.tableRabatteInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableRabatteInklusiv.Dpi = 254F;
            this.tableRabatteInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.tableRabatteInklusiv.Name = "tableRabatteInklusiv";
            this.tableRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRabatteInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteInklusiv});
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
            this.rowRabatteInklusiv.Dpi = 254F;
            this.rowRabatteInklusiv.Name = "rowRabatteInklusiv";
            this.rowRabatteInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowRabatteInklusiv.StylePriority.UsePadding = false;
            this.rowRabatteInklusiv.Weight = 1D;
            // 
            // cellRabattInklusivBezeichnung
            // 
            this.cellRabattInklusivBezeichnung.Dpi = 254F;
            this.cellRabattInklusivBezeichnung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.cellRabattInklusivBezeichnung.Multiline = true;
            this.cellRabattInklusivBezeichnung.Name = "cellRabattInklusivBezeichnung";
            this.cellRabattInklusivBezeichnung.Text = "Position / Text";
            this.cellRabattInklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellRabattInklusivRabatt
            // 
            this.cellRabattInklusivRabatt.Dpi = 254F;
            this.cellRabattInklusivRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rabatt]")});
            this.cellRabattInklusivRabatt.Name = "cellRabattInklusivRabatt";
            this.cellRabattInklusivRabatt.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivRabatt.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivRabatt.TextFormatString = "{0:0.00##}";
            this.cellRabattInklusivRabatt.Weight = 0.3599999955412046D;
            // 
            // cellRabattInklusivEinheit
            // 
            this.cellRabattInklusivEinheit.Dpi = 254F;
            this.cellRabattInklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattInklusivEinheit.Name = "cellRabattInklusivEinheit";
            this.cellRabattInklusivEinheit.Weight = 0.1457142892431697D;
            // 
            // cellRabattInklusivBasisbetrag
            // 
            this.cellRabattInklusivBasisbetrag.Dpi = 254F;
            this.cellRabattInklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
            this.cellRabattInklusivBasisbetrag.Name = "cellRabattInklusivBasisbetrag";
            this.cellRabattInklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivBasisbetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivBasisbetrag.TextFormatString = "{0:n2}";
            this.cellRabattInklusivBasisbetrag.Weight = 0.3857142827665734D;
            // 
            // cellRabattInklusivEmpty
            // 
            this.cellRabattInklusivEmpty.Dpi = 254F;
            this.cellRabattInklusivEmpty.Name = "cellRabattInklusivEmpty";
            this.cellRabattInklusivEmpty.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivEmpty.Weight = 0.17142857196625347D;
            // 
            // cellRabattInklusivRabattBetrag
            // 
            this.cellRabattInklusivRabattBetrag.Dpi = 254F;
            this.cellRabattInklusivRabattBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattBetrag]")});
            this.cellRabattInklusivRabattBetrag.Name = "cellRabattInklusivRabattBetrag";
            this.cellRabattInklusivRabattBetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattInklusivRabattBetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattInklusivRabattBetrag.Text = "Betrag";
            this.cellRabattInklusivRabattBetrag.TextFormatString = "-{0:n2}";
            this.cellRabattInklusivRabattBetrag.Weight = 0.5657142668379693D;
            // 
            // GroupHeaderZwischentotalNettoInklusiv
            // 
            this.GroupHeaderZwischentotalNettoInklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoInklusivTop,
            this.tableZwischentotalNettoInklusiv});
            this.GroupHeaderZwischentotalNettoInklusiv.Dpi = 254F;
            this.GroupHeaderZwischentotalNettoInklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderZwischentotalNettoInklusiv.HeightF = 47F;
            this.GroupHeaderZwischentotalNettoInklusiv.Name = "GroupHeaderZwischentotalNettoInklusiv";
            this.GroupHeaderZwischentotalNettoInklusiv.RepeatEveryPage = true;
            this.GroupHeaderZwischentotalNettoInklusiv.StyleName = "Standard";
            // 
            // lineZwischentotalNettoInklusivTop
            // 
            this.lineZwischentotalNettoInklusivTop.Dpi = 254F;
            this.lineZwischentotalNettoInklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.lineZwischentotalNettoInklusivTop.Name = "lineZwischentotalNettoInklusivTop";
            this.lineZwischentotalNettoInklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineZwischentotalNettoInklusivTop.StyleName = "StandardLinie";
            this.lineZwischentotalNettoInklusivTop.StylePriority.UseBorderColor = false;
            this.lineZwischentotalNettoInklusivTop.StylePriority.UseForeColor = false;
            // 
            // tableZwischentotalNettoInklusiv
            // 
            this.tableZwischentotalNettoInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableZwischentotalNettoInklusiv.Dpi = 254F;
            this.tableZwischentotalNettoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140F, 5F);
            this.tableZwischentotalNettoInklusiv.Name = "tableZwischentotalNettoInklusiv";
            this.tableZwischentotalNettoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZwischentotalNettoInklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoInklusiv});
            this.tableZwischentotalNettoInklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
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
            this.cellZwischentotalNettoInklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
            this.cellZwischentotalNettoInklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellZwischentotalNettoInklusivEmpty1
            // 
            this.cellZwischentotalNettoInklusivEmpty1.Dpi = 254F;
            this.cellZwischentotalNettoInklusivEmpty1.Name = "cellZwischentotalNettoInklusivEmpty1";
            this.cellZwischentotalNettoInklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoInklusivEmpty1.Weight = 0.3599999955412046D;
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
            this.cellZwischentotalNettoInklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.Zwischentotal]")});
            this.cellZwischentotalNettoInklusivBetrag.Name = "cellZwischentotalNettoInklusivBetrag";
            this.cellZwischentotalNettoInklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellZwischentotalNettoInklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoInklusivBetrag.Text = "Betrag";
            this.cellZwischentotalNettoInklusivBetrag.TextFormatString = "{0:n2}";
            this.cellZwischentotalNettoInklusivBetrag.Weight = 0.565714263896516D;
            // 
            // GroupFooterTotalInkl
            // 
            this.GroupFooterTotalInkl.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotalInklCHF,
            this.lineTotalInklBottom,
            this.lineTotalInklTop,
            this.lineTotalInklBottom2});
            this.GroupFooterTotalInkl.Dpi = 254F;
            this.GroupFooterTotalInkl.HeightF = 99F;
            this.GroupFooterTotalInkl.Name = "GroupFooterTotalInkl";
            // 
            // tableTotalInklCHF
            // 
            this.tableTotalInklCHF.BackColor = System.Drawing.Color.Empty;
            this.tableTotalInklCHF.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTotalInklCHF.Dpi = 254F;
            this.tableTotalInklCHF.LocationFloat = new DevExpress.Utils.PointFloat(139.9992F, 5F);
            this.tableTotalInklCHF.Name = "tableTotalInklCHF";
            this.tableTotalInklCHF.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableTotalInklCHF.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalInklCHF,
            this.rowTotalBruttoInklFW});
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
            this.cellTotalInklCHFEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty1.Weight = 0.3599999955412046D;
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
            this.cellTotalInklCHFEmpty3.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Default.Drucktext]")});
            this.cellTotalInklCHFEmpty3.Name = "cellTotalInklCHFEmpty3";
            this.cellTotalInklCHFEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFEmpty3.Weight = 0.39428571133800194D;
            // 
            // cellTotalInklCHFWaehrung
            // 
            this.cellTotalInklCHFWaehrung.Dpi = 254F;
            this.cellTotalInklCHFWaehrung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFWaehrung.Name = "cellTotalInklCHFWaehrung";
            this.cellTotalInklCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFWaehrung.Weight = 0.17142857490770677D;
            // 
            // cellTotalInklCHFBetrag
            // 
            this.cellTotalInklCHFBetrag.Dpi = 254F;
            this.cellTotalInklCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBrutto]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Name", "Iif(Not [Waehrung.IsDefault], \'Arial\', ?)"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Font.Size", "Iif(Not [Waehrung.IsDefault], 8.75, ?)")});
            this.cellTotalInklCHFBetrag.Name = "cellTotalInklCHFBetrag";
            this.cellTotalInklCHFBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalInklCHFBetrag.Text = "Betrag";
            this.cellTotalInklCHFBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalInklCHFBetrag.TextFormatString = "{0:n2}";
            this.cellTotalInklCHFBetrag.Weight = 0.5657142638965161D;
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
            this.rowTotalBruttoInklFW.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Waehrung.IsDefault] = True, False, True)")});
            this.rowTotalBruttoInklFW.Name = "rowTotalBruttoInklFW";
            this.rowTotalBruttoInklFW.StylePriority.UseFont = false;
            this.rowTotalBruttoInklFW.Weight = 1D;
            // 
            // cellTotalBruttoInklFWEmpty1
            // 
            this.cellTotalBruttoInklFWEmpty1.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty1.Name = "cellTotalBruttoInklFWEmpty1";
            this.cellTotalBruttoInklFWEmpty1.Weight = 1.3714285936448294D;
            // 
            // cellTotalBruttoInklFWEmpty2
            // 
            this.cellTotalBruttoInklFWEmpty2.CanShrink = true;
            this.cellTotalBruttoInklFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoInklFWEmpty2.Name = "cellTotalBruttoInklFWEmpty2";
            this.cellTotalBruttoInklFWEmpty2.Weight = 0.3599999955412046D;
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
            this.cellTotalBruttoInklFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoInklFWBetrag.Name = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWBetrag.Text = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoInklFWBetrag.Weight = 0.5657142638965161D;
            // 
            // lineTotalInklTop
            // 
            this.lineTotalInklTop.Dpi = 254F;
            this.lineTotalInklTop.LocationFloat = new DevExpress.Utils.PointFloat(139.9992F, 0F);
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
            this.lineTotalInklBottom2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = True And [Zahlungen][].Count() > 0, False, True)")});
            this.lineTotalInklBottom2.LocationFloat = new DevExpress.Utils.PointFloat(139.9992F, 94F);
            this.lineTotalInklBottom2.Name = "lineTotalInklBottom2";
            this.lineTotalInklBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom2.StyleName = "StandardLinie";
            this.lineTotalInklBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom2.StylePriority.UseBorders = false;
            this.lineTotalInklBottom2.StylePriority.UseForeColor = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.StyleName = "Standard";
            // 
            // DetailGruppenFusstext
            // 
            this.DetailGruppenFusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelGruppenSchlusstext});
            this.DetailGruppenFusstext.Dpi = 254F;
            this.DetailGruppenFusstext.HeightF = 55F;
            this.DetailGruppenFusstext.KeepTogether = true;
            this.DetailGruppenFusstext.Name = "DetailGruppenFusstext";
            this.DetailGruppenFusstext.StyleName = "StandardPosition";
            // 
            // labelGruppenSchlusstext
            // 
            this.labelGruppenSchlusstext.Dpi = 254F;
            this.labelGruppenSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
            this.labelGruppenSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.labelGruppenSchlusstext.Multiline = true;
            this.labelGruppenSchlusstext.Name = "labelGruppenSchlusstext";
            this.labelGruppenSchlusstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelGruppenSchlusstext.SizeF = new System.Drawing.SizeF(800.0002F, 42F);
            this.labelGruppenSchlusstext.StyleName = "StandardPositionsGruppentext";
            this.labelGruppenSchlusstext.StylePriority.UseFont = false;
            this.labelGruppenSchlusstext.Text = "labelGruppenSchlusstext";
            // 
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
            this.Detail.HeightF = 1300F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.Detail.StyleName = "Standard";
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableAdresse
            // 
            this.tableAdresse.Dpi = 254F;
            this.tableAdresse.LocationFloat = new DevExpress.Utils.PointFloat(139.9998F, 320F);
            this.tableAdresse.Name = "tableAdresse";
            this.tableAdresse.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.tableAdresse.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAbsender,
            this.rowAdresse});
            this.tableAdresse.SizeF = new System.Drawing.SizeF(850F, 310F);
            this.tableAdresse.StylePriority.UsePadding = false;
            // 
            // rowAbsender
            // 
            this.rowAbsender.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAbsender});
            this.rowAbsender.Dpi = 254F;
            this.rowAbsender.Name = "rowAbsender";
            this.rowAbsender.Visible = false;
            this.rowAbsender.Weight = 0.32258067691735814D;
            // 
            // cellAbsender
            // 
            this.cellAbsender.Dpi = 254F;
            this.cellAbsender.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellAbsender.Name = "cellAbsender";
            this.cellAbsender.Padding = new DevExpress.XtraPrinting.PaddingInfo(21, 5, 0, 0, 254F);
            this.cellAbsender.StylePriority.UseFont = false;
            this.cellAbsender.StylePriority.UsePadding = false;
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
            this.cellAdresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VersandadresseFormatiert]")});
            this.cellAdresse.Multiline = true;
            this.cellAdresse.Name = "cellAdresse";
            this.cellAdresse.Text = "cellAdresse";
            this.cellAdresse.Weight = 3D;
            // 
            // tableKundeninformationen
            // 
            this.tableKundeninformationen.Dpi = 254F;
            this.tableKundeninformationen.LocationFloat = new DevExpress.Utils.PointFloat(1039.999F, 320F);
            this.tableKundeninformationen.Name = "tableKundeninformationen";
            this.tableKundeninformationen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableKundeninformationen.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowKundeUeberschrift,
            this.rowKundenadresse,
            this.rowSeparator1,
            this.rowRechnungskundeUeberschrift,
            this.rowRechnungsadresse});
            this.tableKundeninformationen.SizeF = new System.Drawing.SizeF(850.0021F, 310F);
            this.tableKundeninformationen.StylePriority.UseFont = false;
            this.tableKundeninformationen.StylePriority.UsePadding = false;
            // 
            // rowKundeUeberschrift
            // 
            this.rowKundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKundeUeberschrift});
            this.rowKundeUeberschrift.Dpi = 254F;
            this.rowKundeUeberschrift.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
            this.rowKundeUeberschrift.Name = "rowKundeUeberschrift";
            this.rowKundeUeberschrift.Weight = 0.6908655170800623D;
            // 
            // cellKundeUeberschrift
            // 
            this.cellKundeUeberschrift.Dpi = 254F;
            this.cellKundeUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellKundeUeberschrift.Name = "cellKundeUeberschrift";
            this.cellKundeUeberschrift.StylePriority.UseFont = false;
            this.cellKundeUeberschrift.Text = "Kunde";
            this.cellKundeUeberschrift.Weight = 3.142458636314117D;
            // 
            // rowKundenadresse
            // 
            this.rowKundenadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellKundenadresse});
            this.rowKundenadresse.Dpi = 254F;
            this.rowKundenadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
            this.rowKundenadresse.Name = "rowKundenadresse";
            this.rowKundenadresse.Weight = 1.3091344829199376D;
            // 
            // cellKundenadresse
            // 
            this.cellKundenadresse.Dpi = 254F;
            this.cellKundenadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KundenadresseFormatiert]")});
            this.cellKundenadresse.Multiline = true;
            this.cellKundenadresse.Name = "cellKundenadresse";
            this.cellKundenadresse.Text = "cellKundenadresse";
            this.cellKundenadresse.Weight = 3.142458636314117D;
            // 
            // rowSeparator1
            // 
            this.rowSeparator1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellSeparator1});
            this.rowSeparator1.Dpi = 254F;
            this.rowSeparator1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
            this.rowSeparator1.Name = "rowSeparator1";
            this.rowSeparator1.Weight = 0.3200000591068161D;
            // 
            // cellSeparator1
            // 
            this.cellSeparator1.Dpi = 254F;
            this.cellSeparator1.Name = "cellSeparator1";
            this.cellSeparator1.Weight = 3.142458636314117D;
            // 
            // rowRechnungskundeUeberschrift
            // 
            this.rowRechnungskundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungskundeUeberschrift});
            this.rowRechnungskundeUeberschrift.Dpi = 254F;
            this.rowRechnungskundeUeberschrift.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(IsNullOrEmpty([RechnungsadresseFormatiert]) Or [VersandadresseFormatiert] = [RechnungsadresseFormatiert], False, True)")});
            this.rowRechnungskundeUeberschrift.Name = "rowRechnungskundeUeberschrift";
            this.rowRechnungskundeUeberschrift.Weight = 0.6908655170800623D;
            // 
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
            this.cellRechnungskundeUeberschrift.Weight = 3.142458636314117D;
            // 
            // rowRechnungsadresse
            // 
            this.rowRechnungsadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungsadresse});
            this.rowRechnungsadresse.Dpi = 254F;
            this.rowRechnungsadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(IsNullOrEmpty([RechnungsadresseFormatiert]) Or [VersandadresseFormatiert] = [RechnungsadresseFormatiert], False, True)")});
            this.rowRechnungsadresse.Name = "rowRechnungsadresse";
            this.rowRechnungsadresse.Weight = 1.7484300656338956D;
            // 
            // cellRechnungsadresse
            // 
            this.cellRechnungsadresse.Dpi = 254F;
            this.cellRechnungsadresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RechnungsadresseFormatiert]")});
            this.cellRechnungsadresse.Multiline = true;
            this.cellRechnungsadresse.Name = "cellRechnungsadresse";
            this.cellRechnungsadresse.Text = "cellRechnungsadresse";
            this.cellRechnungsadresse.Weight = 3.142458636314117D;
            // 
            // tableInfos2
            // 
            this.tableInfos2.Dpi = 254F;
            this.tableInfos2.KeepTogether = true;
            this.tableInfos2.LocationFloat = new DevExpress.Utils.PointFloat(1039.999F, 990F);
            this.tableInfos2.Name = "tableInfos2";
            this.tableInfos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableInfos2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfos2Lieferdatum,
            this.rowInfos2Lieferbemerkung,
            this.rowInfos2Lieferart});
            this.tableInfos2.SizeF = new System.Drawing.SizeF(850F, 120F);
            this.tableInfos2.StylePriority.UseFont = false;
            this.tableInfos2.StylePriority.UsePadding = false;
            // 
            // rowInfos2Lieferdatum
            // 
            this.rowInfos2Lieferdatum.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell73,
            this.xrTableCell74});
            this.rowInfos2Lieferdatum.Dpi = 254F;
            this.rowInfos2Lieferdatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNull([Lieferdatum])\n")});
            this.rowInfos2Lieferdatum.Name = "rowInfos2Lieferdatum";
            this.rowInfos2Lieferdatum.Weight = 1.0249414638117214D;
            // 
            // xrTableCell73
            // 
            this.xrTableCell73.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell73.CanGrow = false;
            this.xrTableCell73.Dpi = 254F;
            this.xrTableCell73.Name = "xrTableCell73";
        }
    }
}
