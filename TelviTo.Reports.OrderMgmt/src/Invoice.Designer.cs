namespace TelviTo.Reports.OrderMgmt {
    public partial class Invoice : Lorsanix.Framework.Reports.BaseReport {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentExclusiveTotalsAndPositions() {
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            this.cellTotalBruttoExklusivCHFWaehrung.Name = "cellTotalBruttoExklusivCHFWaehrung";
            this.cellTotalBruttoExklusivCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFWaehrung.Weight = 0.17142857196625347;
            this.cellTotalBruttoExklusivCHFBetrag.Dpi = 254F;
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
            this.rowTotalBruttoExklusivFW.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Solid;
            this.rowTotalBruttoExklusivFW.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.rowTotalBruttoExklusivFW.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellTotalBruttoExklusivFWEmpty1,
            this.cellTotalBruttoExklusivFWEmpty2,
            this.cellTotalBruttoExklusivFWEmpty3,
            this.cellTotalBruttoExklusivFWEmpty4,
            this.cellTotalBruttoExklusivFWWaehrung,
            this.cellTotalBruttoExklusivFWBetrag});
            this.rowTotalBruttoExklusivFW.Dpi = 254F;
            this.rowTotalBruttoExklusivFW.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Waehrung.IsDefault] = True, False, True)")});
            this.rowTotalBruttoExklusivFW.Name = "rowTotalBruttoExklusivFW";
            this.rowTotalBruttoExklusivFW.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowTotalBruttoExklusivFW.StylePriority.UseBorderDashStyle = false;
            this.rowTotalBruttoExklusivFW.StylePriority.UseBorders = false;
            this.rowTotalBruttoExklusivFW.StylePriority.UsePadding = false;
            this.rowTotalBruttoExklusivFW.Weight = 1;
            this.cellTotalBruttoExklusivFWEmpty1.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty1.Name = "cellTotalBruttoExklusivFWEmpty1";
            this.cellTotalBruttoExklusivFWEmpty1.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWEmpty1.Weight = 1.3714285936448294;
            this.cellTotalBruttoExklusivFWEmpty2.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty2.Name = "cellTotalBruttoExklusivFWEmpty2";
            this.cellTotalBruttoExklusivFWEmpty2.Weight = 0.3599999955412046;
            this.cellTotalBruttoExklusivFWEmpty3.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty3.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty3.Name = "cellTotalBruttoExklusivFWEmpty3";
            this.cellTotalBruttoExklusivFWEmpty3.Weight = 0.13714286067174114;
            this.cellTotalBruttoExklusivFWEmpty4.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty4.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Drucktext]")});
            this.cellTotalBruttoExklusivFWEmpty4.Name = "cellTotalBruttoExklusivFWEmpty4";
            this.cellTotalBruttoExklusivFWEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWEmpty4.Weight = 0.39428571133800194;
            this.cellTotalBruttoExklusivFWWaehrung.CanShrink = true;
            this.cellTotalBruttoExklusivFWWaehrung.Dpi = 254F;
            this.cellTotalBruttoExklusivFWWaehrung.Name = "cellTotalBruttoExklusivFWWaehrung";
            this.cellTotalBruttoExklusivFWWaehrung.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWWaehrung.Weight = 0.17142857196625347;
            this.cellTotalBruttoExklusivFWBetrag.CanShrink = true;
            this.cellTotalBruttoExklusivFWBetrag.Dpi = 254F;
            this.cellTotalBruttoExklusivFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoExklusivFWBetrag.Name = "cellTotalBruttoExklusivFWBetrag";
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWBetrag.Text = "xrTableCell41";
            this.cellTotalBruttoExklusivFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoExklusivFWBetrag.Weight = 0.5657142668379693;
            this.DetailReportExklMwstTotalSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstTotalSummaries,
            this.DetailReportExklMwstRabatte,
            this.DetailReportTotalExklusiv});
            this.DetailReportExklMwstTotalSummaries.DataMember = "TotalSummaries";
            this.DetailReportExklMwstTotalSummaries.DataSource = this.Rechnungen;
            this.DetailReportExklMwstTotalSummaries.Dpi = 254F;
            this.DetailReportExklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = False, False, True)")});
            this.DetailReportExklMwstTotalSummaries.Level = 1;
            this.DetailReportExklMwstTotalSummaries.Name = "DetailReportExklMwstTotalSummaries";
            this.DetailExklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageBreakVorTotalExklusiv});
            this.DetailExklMwstTotalSummaries.Dpi = 254F;
            this.DetailExklMwstTotalSummaries.HeightF = 2F;
            this.DetailExklMwstTotalSummaries.KeepTogether = true;
            this.DetailExklMwstTotalSummaries.KeepTogetherWithDetailReports = true;
            this.DetailExklMwstTotalSummaries.Name = "DetailExklMwstTotalSummaries";
            this.DetailExklMwstTotalSummaries.StyleName = "Standard";
            this.pageBreakVorTotalExklusiv.Dpi = 254F;
            this.pageBreakVorTotalExklusiv.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.pageBreakVorTotalExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.pageBreakVorTotalExklusiv.Name = "pageBreakVorTotalExklusiv";
            this.pageBreakVorTotalExklusiv.Visible = false;
            this.DetailReportTotalExklusiv.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstMwstSummaries,
            this.GroupHeaderTotalNettoExklusiv,
            this.GroupFooterTotalBruttoExklusiv});
            this.DetailReportTotalExklusiv.DataMember = "TotalSummaries.MwstSummaries";
            this.DetailReportTotalExklusiv.DataSource = this.Rechnungen;
            this.DetailReportTotalExklusiv.Dpi = 254F;
            this.DetailReportTotalExklusiv.Level = 1;
            this.DetailReportTotalExklusiv.Name = "DetailReportTotalExklusiv";
            this.GroupHeaderTotalNettoExklusiv.BorderColor = System.Drawing.Color.Gray;
            this.GroupHeaderTotalNettoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalNettoExklusivTop,
            this.tableTotalNettoExklusiv});
            this.GroupHeaderTotalNettoExklusiv.Dpi = 254F;
            this.GroupHeaderTotalNettoExklusiv.ForeColor = System.Drawing.Color.Gray;
            this.GroupHeaderTotalNettoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderTotalNettoExklusiv.HeightF = 47F;
            this.GroupHeaderTotalNettoExklusiv.KeepTogether = true;
            this.GroupHeaderTotalNettoExklusiv.Name = "GroupHeaderTotalNettoExklusiv";
            this.GroupHeaderTotalNettoExklusiv.StyleName = "Standard";
            this.GroupHeaderTotalNettoExklusiv.StylePriority.UseBorderColor = false;
            this.GroupHeaderTotalNettoExklusiv.StylePriority.UseForeColor = false;
            this.lineTotalNettoExklusivTop.Dpi = 254F;
            this.lineTotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.lineTotalNettoExklusivTop.Name = "lineTotalNettoExklusivTop";
            this.lineTotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalNettoExklusivTop.StylePriority.UseForeColor = false;
            this.tableTotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableTotalNettoExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableTotalNettoExklusiv.Dpi = 254F;
            this.tableTotalNettoExklusiv.ForeColor = System.Drawing.Color.Black;
            this.tableTotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(200F, 5F);
            this.tableTotalNettoExklusiv.Name = "tableTotalNettoExklusiv";
            this.tableTotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableTotalNettoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalNettoExklusiv});
            this.tableTotalNettoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableTotalNettoExklusiv.StyleName = "StandardPosition";
            this.tableTotalNettoExklusiv.StylePriority.UseBackColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UseBorderColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UseFont = false;
            this.tableTotalNettoExklusiv.StylePriority.UseForeColor = false;
            this.tableTotalNettoExklusiv.StylePriority.UsePadding = false;
            this.tableTotalNettoExklusiv.StylePriority.UseTextAlignment = false;
            this.tableTotalNettoExklusiv.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.cellTotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellTotalNettoExklusivBezeichnung.Multiline = true;
            this.cellTotalNettoExklusivBezeichnung.Name = "cellTotalNettoExklusivBezeichnung";
            this.cellTotalNettoExklusivBezeichnung.Text = "Total exkl. MwSt.";
            this.cellTotalNettoExklusivBezeichnung.Weight = 1.3714285936448294;
            this.cellTotalNettoExklusivEmpty1.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty1.Name = "cellTotalNettoExklusivEmpty1";
            this.cellTotalNettoExklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty1.Weight = 0.3599999955412046;
            this.cellTotalNettoExklusivEmpty2.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty2.Name = "cellTotalNettoExklusivEmpty2";
            this.cellTotalNettoExklusivEmpty2.Weight = 0.1457142892431697;
            this.cellTotalNettoExklusivEmpty3.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty3.Name = "cellTotalNettoExklusivEmpty3";
            this.cellTotalNettoExklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty3.Weight = 0.3857142827665734;
            this.cellTotalNettoExklusivEmpty4.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty4.Name = "cellTotalNettoExklusivEmpty4";
            this.cellTotalNettoExklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty4.Weight = 0.17142857196625347;
            this.cellTotalNettoExklusivBetrag.Dpi = 254F;
            this.cellTotalNettoExklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rechnung.TotalNetto]")});
            this.cellTotalNettoExklusivBetrag.Name = "cellTotalNettoExklusivBetrag";
            this.cellTotalNettoExklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellTotalNettoExklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivBetrag.Text = "Betrag";
            this.cellTotalNettoExklusivBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivBetrag.TextFormatString = "{0:n2}";
            this.cellTotalNettoExklusivBetrag.Weight = 0.5657142668379693;
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelnfo1,
            this.linePageHeaderBottom,
            this.labelRechnungsNrSeite2,
            this.pageInfoSeite2});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 300F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StyleName = "Standard";
            this.labelnfo1.BackColor = System.Drawing.SystemColors.Info;
            this.labelnfo1.Dpi = 254F;
            this.labelnfo1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.labelnfo1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.labelnfo1.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.labelnfo1.Multiline = true;
            this.labelnfo1.Name = "labelnfo1";
            this.labelnfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelnfo1.SizeF = new System.Drawing.SizeF(1750F, 74.125F);
            this.labelnfo1.StylePriority.UseBackColor = false;
            this.labelnfo1.StylePriority.UseFont = false;
            this.labelnfo1.StylePriority.UseForeColor = false;
            this.labelnfo1.StylePriority.UseTextAlignment = false;
            this.labelnfo1.Text = "HINWEIS: Dieses Band wird erst ab der 2. Seite gedruckt!\r\nsiehe Script: new BandV" +
    "isibilityController(this.PageHeader, BandVisibility.DisablePrintOnFirstPage);";
            this.labelnfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelnfo1.Visible = false;
            this.DetailPositionen.Dpi = 254F;
            this.DetailPositionen.HeightF = 0F;
            this.DetailPositionen.Name = "DetailPositionen";
            this.DetailPositionen.StyleName = "Standard";
            this.DetailReportGruppenFusstext.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGruppenFusstext});
            this.DetailReportGruppenFusstext.DataMember = "PrintRechnungspositionen.GroupFooter";
            this.DetailReportGruppenFusstext.DataSource = this.Rechnungen;
            this.DetailReportGruppenFusstext.Dpi = 254F;
            this.DetailReportGruppenFusstext.Level = 1;
            this.DetailReportGruppenFusstext.Name = "DetailReportGruppenFusstext";
            this.DetailReportGruppenFusstext.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportGruppenFusstext.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReportTextposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailTextposition});
            this.DetailReportTextposition.DataMember = "PrintRechnungspositionen.TextPosition";
            this.DetailReportTextposition.DataSource = this.Rechnungen;
            this.DetailReportTextposition.Dpi = 254F;
            this.DetailReportTextposition.Level = 8;
            this.DetailReportTextposition.Name = "DetailReportTextposition";
            this.DetailReportTextposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportTextposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailTextposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rtfTextposition});
            this.DetailTextposition.Dpi = 254F;
            this.DetailTextposition.HeightF = 60F;
            this.DetailTextposition.KeepTogether = true;
            this.DetailTextposition.Name = "DetailTextposition";
            this.DetailTextposition.StyleName = "StandardPosition";
            this.DetailReportPositionen.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionen,
            this.GroupHeaderDetailPositionen,
            this.DetailReportGruppenKopf,
            this.DetailReportGruppenFusstext,
            this.DetailReportGruppenTotal,
            this.DetailReportRechnungsposition,
            this.DetailReportAuftragsposition,
            this.DetailReportAkontoposition,
            this.DetailReportAkontoverrechnungsposition,
            this.DetailReportLieferscheinposition,
            this.DetailReportTextposition});
            this.DetailReportPositionen.DataMember = "PrintRechnungspositionen";
            this.DetailReportPositionen.DataSource = this.Rechnungen;
            this.DetailReportPositionen.Dpi = 254F;
            this.DetailReportPositionen.Font = new System.Drawing.Font("Arial", 8F);
            this.DetailReportPositionen.Level = 0;
            this.DetailReportPositionen.Name = "DetailReportPositionen";
            this.GroupHeaderDetailPositionen.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableBezeichnungen});
            this.GroupHeaderDetailPositionen.Dpi = 254F;
            this.GroupHeaderDetailPositionen.HeightF = 50F;
            this.GroupHeaderDetailPositionen.Name = "GroupHeaderDetailPositionen";
            this.GroupHeaderDetailPositionen.StyleName = "Standard";
            this.tableBezeichnungen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tableBezeichnungen.Dpi = 254F;
            this.tableBezeichnungen.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.tableBezeichnungen.Name = "tableBezeichnungen";
            this.tableBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableBezeichnungen.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowBezeichnungen});
            this.tableBezeichnungen.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableBezeichnungen.StyleName = "PositionsUeberschrift";
            this.tableBezeichnungen.StylePriority.UseBackColor = false;
            this.tableBezeichnungen.StylePriority.UseFont = false;
            this.tableBezeichnungen.StylePriority.UsePadding = false;
            this.tableBezeichnungen.StylePriority.UseTextAlignment = false;
            this.tableBezeichnungen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowBezeichnungen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPositionstext,
            this.cellMenge,
            this.cellEinheit,
            this.cellPreis,
            this.cellRabatt,
            this.cellMwst,
            this.cellBetrag});
            this.rowBezeichnungen.Dpi = 254F;
            this.rowBezeichnungen.Name = "rowBezeichnungen";
            this.rowBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowBezeichnungen.StylePriority.UsePadding = false;
            this.rowBezeichnungen.Weight = 1;
            this.cellPositionstext.Dpi = 254F;
            this.cellPositionstext.Name = "cellPositionstext";
            this.cellPositionstext.Text = "Position / Text";
            this.cellPositionstext.Weight = 1.3714285936448294;
            this.cellMenge.Dpi = 254F;
            this.cellMenge.Name = "cellMenge";
            this.cellMenge.StylePriority.UseTextAlignment = false;
            this.cellMenge.Text = "Menge";
            this.cellMenge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMenge.Weight = 0.3599999955412046;
            this.cellEinheit.Dpi = 254F;
            this.cellEinheit.Name = "cellEinheit";
            this.cellEinheit.Weight = 0.13714286067174114;
            this.cellPreis.Dpi = 254F;
            this.cellPreis.Name = "cellPreis";
            this.cellPreis.StylePriority.UseTextAlignment = false;
            this.cellPreis.Text = "Preis";
            this.cellPreis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellPreis.Weight = 0.3942857162754414;
            this.cellRabatt.Dpi = 254F;
            this.cellRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[Positionen][[RabattBetrag] > 0].Count() <= 0, \'Transparent\', \'Black\')")});
            this.cellRabatt.Name = "cellRabatt";
            this.cellRabatt.StylePriority.UseTextAlignment = false;
            this.cellRabatt.Text = "Rabatt";
            this.cellRabatt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRabatt.Weight = 0.17142856702881398;
            this.cellMwst.Dpi = 254F;
            this.cellMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellMwst.Name = "cellMwst";
            this.cellMwst.StylePriority.UseTextAlignment = false;
            this.cellMwst.Text = "Mwst";
            this.cellMwst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwst.Weight = 0.17142856659106231;
            this.cellBetrag.Dpi = 254F;
            this.cellBetrag.Name = "cellBetrag";
            this.cellBetrag.StylePriority.UseTextAlignment = false;
            this.cellBetrag.Text = "Betrag";
            this.cellBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBetrag.Weight = 0.3942857002469071;
            this.DetailReportGruppenTotal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGruppenTotal});
            this.DetailReportGruppenTotal.DataMember = "PrintRechnungspositionen.GroupTotal";
            this.DetailReportGruppenTotal.DataSource = this.Rechnungen;
            this.DetailReportGruppenTotal.Dpi = 254F;
            this.DetailReportGruppenTotal.Level = 2;
            this.DetailReportGruppenTotal.Name = "DetailReportGruppenTotal";
            this.DetailReportGruppenTotal.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportGruppenTotal.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReportAuftragsposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailAuftragsposition});
            this.DetailReportAuftragsposition.DataMember = "PrintRechnungspositionen.Auftragsposition";
            this.DetailReportAuftragsposition.DataSource = this.Rechnungen;
            this.DetailReportAuftragsposition.Dpi = 254F;
            this.DetailReportAuftragsposition.Level = 5;
            this.DetailReportAuftragsposition.Name = "DetailReportAuftragsposition";
            this.DetailReportAuftragsposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportAuftragsposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailAuftragsposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableAuftragsposition});
            this.DetailAuftragsposition.Dpi = 254F;
            this.DetailAuftragsposition.HeightF = 90F;
            this.DetailAuftragsposition.KeepTogether = true;
            this.DetailAuftragsposition.Name = "DetailAuftragsposition";
            this.DetailAuftragsposition.StyleName = "StandardPosition";
            this.tableAuftragsposition.BackColor = System.Drawing.Color.Empty;
            this.tableAuftragsposition.Dpi = 254F;
            this.tableAuftragsposition.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.tableAuftragsposition.Name = "tableAuftragsposition";
            this.tableAuftragsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableAuftragsposition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAuftragsposition,
            this.rowAuftragspositionstext});
            this.tableAuftragsposition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableAuftragsposition.StylePriority.UseBackColor = false;
            this.tableAuftragsposition.StylePriority.UseFont = false;
            this.tableAuftragsposition.StylePriority.UsePadding = false;
            this.tableAuftragsposition.StylePriority.UseTextAlignment = false;
            this.rowAuftragsposition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAuftragsposText,
            this.cellAuftragsposMenge,
            this.cellAuftragsposEinheit,
            this.cellAuftragsposPreis,
            this.cellAuftragsposRabatt,
            this.cellAuftragsposMwst,
            this.cellAuftragsposBetrag});
            this.rowAuftragsposition.Dpi = 254F;
            this.rowAuftragsposition.Name = "rowAuftragsposition";
            this.rowAuftragsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowAuftragsposition.StylePriority.UsePadding = false;
            this.rowAuftragsposition.Weight = 1;
            this.cellAuftragsposText.Dpi = 254F;
            this.cellAuftragsposText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellAuftragsposText.Multiline = true;
            this.cellAuftragsposText.Name = "cellAuftragsposText";
            this.cellAuftragsposText.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposText.Text = "Position / Text";
            this.cellAuftragsposText.Weight = 1.3714289075399186;
            this.cellAuftragsposMenge.Dpi = 254F;
            this.cellAuftragsposMenge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MengeFormattiert]")});
            this.cellAuftragsposMenge.Name = "cellAuftragsposMenge";
            this.cellAuftragsposMenge.StyleName = "StandardPositionsbetrag";
            this.cellAuftragsposMenge.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposMenge.Text = "Menge";
            this.cellAuftragsposMenge.Weight = 0.36000041406799027;
            this.cellAuftragsposEinheit.Dpi = 254F;
            this.cellAuftragsposEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produkt.Einheit.Kurzbezeichnung1]")});
            this.cellAuftragsposEinheit.Name = "cellAuftragsposEinheit";
            this.cellAuftragsposEinheit.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposEinheit.Text = "Eht";
            this.cellAuftragsposEinheit.Weight = 0.1371428606717411;
            this.cellAuftragsposPreis.Dpi = 254F;
            this.cellAuftragsposPreis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Preis]")});
            this.cellAuftragsposPreis.Name = "cellAuftragsposPreis";
            this.cellAuftragsposPreis.StyleName = "StandardPositionsbetrag";
            this.cellAuftragsposPreis.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposPreis.Text = "Preis";
            this.cellAuftragsposPreis.TextFormatString = "{0:n2}";
            this.cellAuftragsposPreis.Weight = 0.39428571627544146;
            this.cellAuftragsposRabatt.Dpi = 254F;
            this.cellAuftragsposRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattProzent]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIF([RabattProzent] > 0, \'Black\', \'Transparent\')")});
            this.cellAuftragsposRabatt.Name = "cellAuftragsposRabatt";
            this.cellAuftragsposRabatt.Scripts.OnEvaluateBinding = "HideZeroValues_OnEvaluateBinding";
            this.cellAuftragsposRabatt.StyleName = "StandardPositionsbetrag";
            this.cellAuftragsposRabatt.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposRabatt.Text = "Rabatt";
            this.cellAuftragsposRabatt.TextFormatString = "{0:0.0###}";
            this.cellAuftragsposRabatt.Weight = 0.171428567028814;
            this.cellAuftragsposMwst.Dpi = 254F;
            this.cellAuftragsposMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellAuftragsposMwst.Name = "cellAuftragsposMwst";
            this.cellAuftragsposMwst.StyleName = "StandardPositionsbetrag";
            this.cellAuftragsposMwst.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposMwst.Text = "Mwst";
            this.cellAuftragsposMwst.TextFormatString = "{0:0.0###}";
            this.cellAuftragsposMwst.Weight = 0.1714286712227587;
            this.cellAuftragsposBetrag.Dpi = 254F;
            this.cellAuftragsposBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellAuftragsposBetrag.Name = "cellAuftragsposBetrag";
            this.cellAuftragsposBetrag.StyleName = "StandardPositionsbetrag";
            this.cellAuftragsposBetrag.StylePriority.UseTextAlignment = false;
            this.cellAuftragsposBetrag.Text = "Betrag";
            this.cellAuftragsposBetrag.TextFormatString = "{0:n2}";
            this.cellAuftragsposBetrag.Weight = 0.39428486319333567;
            this.rowAuftragspositionstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAuftragspositionstext,
            this.cellAuftragspositionstextEmpty});
            this.rowAuftragspositionstext.Dpi = 254F;
            this.rowAuftragspositionstext.Name = "rowAuftragspositionstext";
            this.rowAuftragspositionstext.StyleName = "StandardPositionstext";
            this.rowAuftragspositionstext.StylePriority.UseFont = false;
            this.rowAuftragspositionstext.Weight = 1;
            this.cellAuftragspositionstext.CanShrink = true;
            this.cellAuftragspositionstext.Dpi = 254F;
            this.cellAuftragspositionstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellAuftragspositionstext.Multiline = true;
            this.cellAuftragspositionstext.Name = "cellAuftragspositionstext";
            this.cellAuftragspositionstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAuftragspositionstext.Text = "cellAuftragspositionstext";
            this.cellAuftragspositionstext.Weight = 1.3714285936448294;
            this.cellAuftragspositionstextEmpty.CanShrink = true;
            this.cellAuftragspositionstextEmpty.Dpi = 254F;
            this.cellAuftragspositionstextEmpty.Multiline = true;
            this.cellAuftragspositionstextEmpty.Name = "cellAuftragspositionstextEmpty";
            this.cellAuftragspositionstextEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAuftragspositionstextEmpty.Weight = 1.6285714063551706;
            this.DetailReportAkontoposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailAkontoposition});
            this.DetailReportAkontoposition.DataMember = "PrintRechnungspositionen.Akontoposition";
            this.DetailReportAkontoposition.DataSource = this.Rechnungen;
            this.DetailReportAkontoposition.Dpi = 254F;
            this.DetailReportAkontoposition.Level = 6;
            this.DetailReportAkontoposition.Name = "DetailReportAkontoposition";
            this.DetailReportAkontoposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportAkontoposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReportLieferscheinposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailLieferscheinposition});
            this.DetailReportLieferscheinposition.DataMember = "PrintRechnungspositionen.Lieferscheinposition";
            this.DetailReportLieferscheinposition.DataSource = this.Rechnungen;
            this.DetailReportLieferscheinposition.Dpi = 254F;
            this.DetailReportLieferscheinposition.Level = 4;
            this.DetailReportLieferscheinposition.Name = "DetailReportLieferscheinposition";
            this.DetailReportLieferscheinposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportLieferscheinposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.GroupFooterQRCode.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox2,
            this.xrPictureBox1,
            this.xrBarCodeQRCode,
            this.xrLabel3,
            this.xrLabel2,
            this.xrTable4,
            this.xrTable3,
            this.xrTable2,
            this.xrTable1,
            this.xrLabel1,
            this.xrLine2,
            this.xrLine1});
            this.GroupFooterQRCode.Dpi = 254F;
            this.GroupFooterQRCode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeEinzahlungsschein] = True, True, False)")});
            this.GroupFooterQRCode.HeightF = 1100F;
            this.GroupFooterQRCode.KeepTogether = true;
            this.GroupFooterQRCode.Level = 3;
            this.GroupFooterQRCode.Name = "GroupFooterQRCode";
            this.GroupFooterQRCode.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.GroupFooterQRCode.PrintAtBottom = true;
            this.GroupFooterQRCode.StyleName = "Standard";
            this.xrPictureBox2.Dpi = 254F;
            this.xrPictureBox2.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox2.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::TelviTo.Reports.Properties.Resources.Scissors_Vertical, true);
            this.xrPictureBox2.LocationFloat = new DevExpress.Utils.PointFloat(598.4636F, 100.0005F);
            this.xrPictureBox2.Name = "xrPictureBox2";
            this.xrPictureBox2.SizeF = new System.Drawing.SizeF(40F, 40F);
            this.xrPictureBox1.Dpi = 254F;
            this.xrPictureBox1.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureBox1.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource(global::TelviTo.Reports.Properties.Resources.Scissors_Horizontal, true);
            this.xrPictureBox1.LocationFloat = new DevExpress.Utils.PointFloat(70.28475F, 33.37848F);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.SizeF = new System.Drawing.SizeF(40F, 40F);
            this.xrBarCodeQRCode.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrBarCodeQRCode.BorderWidth = 0F;
            this.xrBarCodeQRCode.Dpi = 254F;
            this.xrBarCodeQRCode.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[QRData].[QRCodeData]")});
            this.xrBarCodeQRCode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCodeQRCode.LocationFloat = new DevExpress.Utils.PointFloat(670F, 220.0003F);
            this.xrBarCodeQRCode.Module = 4F;
            this.xrBarCodeQRCode.Name = "xrBarCodeQRCode";
            this.xrBarCodeQRCode.ShowText = false;
            this.xrBarCodeQRCode.SizeF = new System.Drawing.SizeF(460F, 460F);
            this.xrBarCodeQRCode.StylePriority.UseBorderWidth = false;
            this.xrBarCodeQRCode.StylePriority.UseFont = false;
            this.xrBarCodeQRCode.StylePriority.UsePadding = false;
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.ErrorCorrectionLevel = DevExpress.XtraPrinting.BarCode.QRCodeErrorCorrectionLevel.M;
            qrCodeGenerator1.Logo = new DevExpress.XtraPrinting.Drawing.ImageSource(global::TelviTo.Reports.Properties.Resources.CH_Kreuz_7mm1, true);
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version23;
            this.xrBarCodeQRCode.Symbology = qrCodeGenerator1;
            this.xrLabel3.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(670F, 100.0003F);
            this.xrLabel3.Multiline = true;
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(460F, 45F);
            this.xrLabel3.StyleName = "QRCodeTitle";
            this.xrLabel3.Text = "Zahlteil";
            this.xrLabel2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Bottom;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(71.16669F, 870.0005F);
            this.xrLabel2.Multiline = true;
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(498.8334F, 69.00342F);
            this.xrLabel2.StyleName = "QRCodeReceiptTitle";
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Annahmestelle";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrTable4.BorderWidth = 0F;
            this.xrTable4.Dpi = 254F;
        }

        #endregion
    }
}
