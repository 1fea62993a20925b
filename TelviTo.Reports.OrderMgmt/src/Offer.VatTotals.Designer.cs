namespace TelviTo.Reports.OrderMgmt {
    partial class Offer {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentVatTotals() {
            //
            // DetailInklMwstMwstSummaries
            //
            this.DetailInklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstInfoInklusiv});
            this.DetailInklMwstMwstSummaries.Dpi = 254F;
            this.DetailInklMwstMwstSummaries.HeightF = 42F;
            this.DetailInklMwstMwstSummaries.Name = "DetailInklMwstMwstSummaries";
            this.DetailInklMwstMwstSummaries.StyleName = "Standard";
            //
            // tableMwstInfoInklusiv
            //
            this.tableMwstInfoInklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableMwstInfoInklusiv.Dpi = 254F;
            this.tableMwstInfoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableMwstInfoInklusiv.Name = "tableMwstInfoInklusiv";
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
            this.cellMwstInfoInklusivBezeichnung.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Suppress;
            this.cellMwstInfoInklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBezeichnung.Text = "Mehrwertsteuer";
            this.cellMwstInfoInklusivBezeichnung.Weight = 1.1142857253938432D;
            //
            // cellMwstInfoInklusivMwstSatz
            //
            this.cellMwstInfoInklusivMwstSatz.Dpi = 254F;
            this.cellMwstInfoInklusivMwstSatz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstInfoInklusivMwstSatz.Name = "cellMwstInfoInklusivMwstSatz";
            this.cellMwstInfoInklusivMwstSatz.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstSatz.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivMwstSatz.Text = "Mwst-Satz";
            this.cellMwstInfoInklusivMwstSatz.TextFormatString = "{0:0.0#}";
            this.cellMwstInfoInklusivMwstSatz.Weight = 0.2571432867777719D;
            //
            // cellMwstInfoInklusivMwstBetrag
            //
            this.cellMwstInfoInklusivMwstBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivMwstBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstInfoInklusivMwstBetrag.Name = "cellMwstInfoInklusivMwstBetrag";
            this.cellMwstInfoInklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivMwstBetrag.Text = "MwSt-Betrag CHF";
            this.cellMwstInfoInklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstInfoInklusivMwstBetrag.Weight = 0.36000041406799027D;
            //
            // cellMwstInfoInklusivBruttoBetrag
            //
            this.cellMwstInfoInklusivBruttoBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivBruttoBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
            this.cellMwstInfoInklusivBruttoBetrag.Name = "cellMwstInfoInklusivBruttoBetrag";
            this.cellMwstInfoInklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBruttoBetrag.Text = "Brutto-Betrag CHF";
            this.cellMwstInfoInklusivBruttoBetrag.TextFormatString = "{0:n2}";
            this.cellMwstInfoInklusivBruttoBetrag.Weight = 0.5250249813986939D;
            //
            // cellMwstInfoInklusivEmpty1
            //
            this.cellMwstInfoInklusivEmpty1.Dpi = 254F;
            this.cellMwstInfoInklusivEmpty1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty1.Name = "cellMwstInfoInklusivEmpty1";
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivEmpty1.Weight = 0.22321407121072018D;
            //
            // cellMwstInfoInklusivEmpty2
            //
            this.cellMwstInfoInklusivEmpty2.Dpi = 254F;
            this.cellMwstInfoInklusivEmpty2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty2.Name = "cellMwstInfoInklusivEmpty2";
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivEmpty2.Weight = 0.5203315211509804D;
            //
            // GroupHeaderInklMwstMwstSummaries
            //
            this.GroupHeaderInklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstInfoInklusivLabels});
            this.GroupHeaderInklMwstMwstSummaries.Dpi = 254F;
            this.GroupHeaderInklMwstMwstSummaries.HeightF = 35F;
            this.GroupHeaderInklMwstMwstSummaries.Name = "GroupHeaderInklMwstMwstSummaries";
            this.GroupHeaderInklMwstMwstSummaries.StyleName = "Standard";
            //
            // tableMwstInfoInklusivLabels
            //
            this.tableMwstInfoInklusivLabels.BackColor = System.Drawing.Color.Empty;
            this.tableMwstInfoInklusivLabels.Dpi = 254F;
            this.tableMwstInfoInklusivLabels.Font = new System.Drawing.Font("Arial", 6.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableMwstInfoInklusivLabels.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableMwstInfoInklusivLabels.Name = "tableMwstInfoInklusivLabels";
            this.tableMwstInfoInklusivLabels.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstInfoInklusivLabels.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMwstInfoInklusivLabels});
            this.tableMwstInfoInklusivLabels.SizeF = new System.Drawing.SizeF(1750F, 35F);
            this.tableMwstInfoInklusivLabels.StylePriority.UseBackColor = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UseFont = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UsePadding = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UseTextAlignment = false;
            this.tableMwstInfoInklusivLabels.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // rowMwstInfoInklusivLabels
            //
            this.rowMwstInfoInklusivLabels.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMwstInfoInklusivLabelsEmpty1,
            this.cellMwstInfoInklusivLabelsMwstSatz,
            this.cellMwstInfoInklusivLabelsMwstBetrag,
            this.cellMwstInfoInklusivLabelsBruttoBetrag,
            this.cellMwstInfoInklusivLabelsEmpty2,
            this.cellMwstInfoInklusivLabelsEmpty3});
            this.rowMwstInfoInklusivLabels.Dpi = 254F;
            this.rowMwstInfoInklusivLabels.Name = "rowMwstInfoInklusivLabels";
            this.rowMwstInfoInklusivLabels.Weight = 1D;
            //
            // cellMwstInfoInklusivLabelsEmpty1
            //
            this.cellMwstInfoInklusivLabelsEmpty1.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsEmpty1.Name = "cellMwstInfoInklusivLabelsEmpty1";
            this.cellMwstInfoInklusivLabelsEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstInfoInklusivLabelsEmpty1.Weight = 1.1142857253938432D;
            //
            // cellMwstInfoInklusivLabelsMwstSatz
            //
            this.cellMwstInfoInklusivLabelsMwstSatz.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsMwstSatz.Name = "cellMwstInfoInklusivLabelsMwstSatz";
            this.cellMwstInfoInklusivLabelsMwstSatz.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsMwstSatz.Text = "Mwst-Satz";
            this.cellMwstInfoInklusivLabelsMwstSatz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstInfoInklusivLabelsMwstSatz.Weight = 0.2571432867777719D;
            //
            // cellMwstInfoInklusivLabelsMwstBetrag
            //
            this.cellMwstInfoInklusivLabelsMwstBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsMwstBetrag.Name = "cellMwstInfoInklusivLabelsMwstBetrag";
            this.cellMwstInfoInklusivLabelsMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsMwstBetrag.Text = "MwSt-Betrag CHF";
            this.cellMwstInfoInklusivLabelsMwstBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstInfoInklusivLabelsMwstBetrag.Weight = 0.36000041406799027D;
            //
            // cellMwstInfoInklusivLabelsBruttoBetrag
            //
            this.cellMwstInfoInklusivLabelsBruttoBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsBruttoBetrag.Name = "cellMwstInfoInklusivLabelsBruttoBetrag";
            this.cellMwstInfoInklusivLabelsBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsBruttoBetrag.Text = "Basis-Betrag CHF";
            this.cellMwstInfoInklusivLabelsBruttoBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstInfoInklusivLabelsBruttoBetrag.Weight = 0.5250249813986939D;
            //
            // cellMwstInfoInklusivLabelsEmpty2
            //
            this.cellMwstInfoInklusivLabelsEmpty2.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsEmpty2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivLabelsEmpty2.Name = "cellMwstInfoInklusivLabelsEmpty2";
            this.cellMwstInfoInklusivLabelsEmpty2.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivLabelsEmpty2.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsEmpty2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstInfoInklusivLabelsEmpty2.Weight = 0.22321407121072018D;
            //
            // cellMwstInfoInklusivLabelsEmpty3
            //
            this.cellMwstInfoInklusivLabelsEmpty3.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsEmpty3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivLabelsEmpty3.Name = "cellMwstInfoInklusivLabelsEmpty3";
            this.cellMwstInfoInklusivLabelsEmpty3.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivLabelsEmpty3.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstInfoInklusivLabelsEmpty3.Weight = 0.5203315211509804D;
            //
            // DetailReportInklTotal
            //
            this.DetailReportInklTotal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklTotal});
            this.DetailReportInklTotal.DataMember = "TotalSummaries.Offerte";
            this.DetailReportInklTotal.DataSource = this.Offerten;
            this.DetailReportInklTotal.Dpi = 254F;
            this.DetailReportInklTotal.Level = 1;
            this.DetailReportInklTotal.Name = "DetailReportInklTotal";
            //
            // DetailInklTotal
            //
            this.DetailInklTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableTotalInklCHF,
            this.lineTotalInklBottom,
            this.lineTotalInklTop,
            this.lineTotalInklBottom2});
            this.DetailInklTotal.Dpi = 254F;
            this.DetailInklTotal.HeightF = 99.00008F;
            this.DetailInklTotal.KeepTogether = true;
            this.DetailInklTotal.Name = "DetailInklTotal";
            this.DetailInklTotal.StyleName = "Standard";
            //
            // tableTotalInklCHF
            //
            this.tableTotalInklCHF.BackColor = System.Drawing.Color.Empty;
            this.tableTotalInklCHF.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.tableTotalInklCHF.Dpi = 254F;
            this.tableTotalInklCHF.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 5.000018F);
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
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung].[Default].[Drucktext]")});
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
            this.cellTotalInklCHFWaehrung.Weight = 0.17142857490770677D;
            //
            // cellTotalInklCHFBetrag
            //
            this.cellTotalInklCHFBetrag.Dpi = 254F;
            this.cellTotalInklCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries].[TotalBrutto]")});
            this.cellTotalInklCHFBetrag.Name = "cellTotalInklCHFBetrag";
            this.cellTotalInklCHFBetrag.StylePriority.UseTextAlignment = false;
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
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung].[Drucktext]")});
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
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries].[TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoInklFWBetrag.Name = "cellTotalBruttoInklFWBetrag";
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoInklFWBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoInklFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoInklFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoInklFWBetrag.Weight = 0.5657142638965161D;
            //
            // lineTotalInklBottom
            //
            this.lineTotalInklBottom.Dpi = 254F;
            this.lineTotalInklBottom.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 89.00006F);
            this.lineTotalInklBottom.Name = "lineTotalInklBottom";
            this.lineTotalInklBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom.StyleName = "StandardLinie";
            this.lineTotalInklBottom.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom.StylePriority.UseForeColor = false;
            //
            // lineTotalInklTop
            //
            this.lineTotalInklTop.Dpi = 254F;
            this.lineTotalInklTop.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 0F);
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
            this.lineTotalInklBottom2.LocationFloat = new DevExpress.Utils.PointFloat(0.0004844666F, 94.00008F);
            this.lineTotalInklBottom2.Name = "lineTotalInklBottom2";
            this.lineTotalInklBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom2.StyleName = "StandardLinie";
            this.lineTotalInklBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom2.StylePriority.UseBorders = false;
            this.lineTotalInklBottom2.StylePriority.UseForeColor = false;
            //
            // GroupHeader2
            //
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak2});
            this.GroupHeader2.Dpi = 254F;
            this.GroupHeader2.HeightF = 5.08F;
            this.GroupHeader2.Name = "GroupHeader2";
            //
            // xrPageBreak2
            //
            this.xrPageBreak2.Dpi = 254F;
            this.xrPageBreak2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.xrPageBreak2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak2.Name = "xrPageBreak2";
            this.xrPageBreak2.Visible = false;
            //
            // DetailReportExklMwstTotalSummaries
            //
            this.DetailReportExklMwstTotalSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstTotalSummaries,
            this.DetailReportExklMwstRabatte,
            this.DetailReportExklMwstMwstSummaries,
            this.GroupHeader1});
            this.DetailReportExklMwstTotalSummaries.DataMember = "TotalSummaries";
            this.DetailReportExklMwstTotalSummaries.DataSource = this.Offerten;
            this.DetailReportExklMwstTotalSummaries.Dpi = 254F;
            this.DetailReportExklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = False, False, True)")});
            this.DetailReportExklMwstTotalSummaries.Level = 1;
            this.DetailReportExklMwstTotalSummaries.Name = "DetailReportExklMwstTotalSummaries";
            //
            // DetailExklMwstTotalSummaries
            //
            this.DetailExklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable3});
            this.DetailExklMwstTotalSummaries.Dpi = 254F;
            this.DetailExklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(Not [HasVariants], False, True)")});
            this.DetailExklMwstTotalSummaries.HeightF = 169F;
            this.DetailExklMwstTotalSummaries.KeepTogether = true;
            this.DetailExklMwstTotalSummaries.KeepTogetherWithDetailReports = true;
            this.DetailExklMwstTotalSummaries.Name = "DetailExklMwstTotalSummaries";
            this.DetailExklMwstTotalSummaries.StyleName = "Standard";
            //
            // xrTable3
            //
            this.xrTable3.BackColor = System.Drawing.Color.Empty;
            this.xrTable3.Dpi = 254F;
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(0.0003229777F, 25.00001F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6});
            this.xrTable3.SizeF = new System.Drawing.SizeF(1750F, 144F);
            this.xrTable3.StylePriority.UseBackColor = false;
            this.xrTable3.StylePriority.UseFont = false;
            this.xrTable3.StylePriority.UsePadding = false;
            this.xrTable3.StylePriority.UseTextAlignment = false;
            //
            // xrTableRow4
            //
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell20});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableRow4.StylePriority.UsePadding = false;
            this.xrTableRow4.StylePriority.UseTextAlignment = false;
            this.xrTableRow4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow4.Weight = 1.4173230049341163D;
            //
            // xrTableCell15
            //
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]")});
            this.xrTableCell15.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.NullValueText = "Zwischentotal Netto";
            this.xrTableCell15.StylePriority.UseFont = false;
            this.xrTableCell15.TextFormatString = "Zusammenfassung {0}";
            this.xrTableCell15.Weight = 2.4342851087117934D;
            //
            // xrTableCell20
            //
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "StandardPositionsbetrag";
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Weight = 0.5657148912882062D;
            //
            // xrTableRow5
            //
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCell24,
            this.xrTableCell25,
            this.xrTableCell26});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.StylePriority.UseTextAlignment = false;
            this.xrTableRow5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow5.Weight = 0.9921261034538813D;
            //
            // xrTableCell21
            //
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]")});
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "xrTableCell21";
            this.xrTableCell21.TextFormatString = "Total {0}";
            this.xrTableCell21.Weight = 1.3714285936448294D;
            //
            // xrTableCell22
            //
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Weight = 0.3599999955412046D;
            //
            // xrTableCell23
            //
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 0.13714286067174114D;
            //
            // xrTableCell24
            //
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 0.39428571133800194D;
            //
            // xrTableCell25
            //
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Weight = 0.17142857490770677D;
            //
            // xrTableCell26
            //
            this.xrTableCell26.Dpi = 254F;
            this.xrTableCell26.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalVariante]")});
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StylePriority.UseTextAlignment = false;
            this.xrTableCell26.Text = "xrTableCell26";
            this.xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell26.TextFormatString = "{0:n2}";
            this.xrTableCell26.Weight = 0.565714263896516D;
            //
            // xrTableRow6
            //
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCell29,
            this.xrTableCell30,
            this.xrTableCell31,
            this.xrTableCell32});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.StylePriority.UseTextAlignment = false;
            this.xrTableRow6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow6.Weight = 0.9921261034538814D;
            //
            // xrTableCell27
            //
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "Total übrige Positionen";
            this.xrTableCell27.Weight = 1.3714285936448294D;
            //
            // xrTableCell28
            //
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Weight = 0.3599999955412046D;
            //
            // xrTableCell29
            //
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.Weight = 0.13714286067174114D;
            //
            // xrTableCell30
            //
            this.xrTableCell30.Dpi = 254F;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.Weight = 0.39428571133800194D;
            //
            // xrTableCell31
            //
            this.xrTableCell31.Dpi = 254F;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.Weight = 0.17142857490770677D;
            //
            // xrTableCell32
            //
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalAllgemeinePositionen]")});
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StylePriority.UseTextAlignment = false;
            this.xrTableCell32.Text = "xrTableCell32";
            this.xrTableCell32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell32.TextFormatString = "{0:n2}";
            this.xrTableCell32.Weight = 0.565714263896516D;
            //
            // DetailReportExklMwstRabatte
            //
            this.DetailReportExklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstRabatte,
            this.GroupHeaderExklMwstRabatte});
            this.DetailReportExklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportExklMwstRabatte.DataSource = this.Offerten;
            this.DetailReportExklMwstRabatte.Dpi = 254F;
            this.DetailReportExklMwstRabatte.Level = 0;
            this.DetailReportExklMwstRabatte.Name = "DetailReportExklMwstRabatte";
            this.DetailReportExklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;
            //
            // DetailExklMwstRabatte
            //
            this.DetailExklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteExklusiv});
            this.DetailExklMwstRabatte.Dpi = 254F;
            this.DetailExklMwstRabatte.HeightF = 42.33333F;
            this.DetailExklMwstRabatte.KeepTogetherWithDetailReports = true;
            this.DetailExklMwstRabatte.Name = "DetailExklMwstRabatte";
            this.DetailExklMwstRabatte.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailExklMwstRabatte.StyleName = "Standard";
            //
            // tableRabatteExklusiv
            //
            this.tableRabatteExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableRabatteExklusiv.Dpi = 254F;
            this.tableRabatteExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableRabatteExklusiv.Name = "tableRabatteExklusiv";
            this.tableRabatteExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRabatteExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteExklusiv});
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
            this.cellRabattExklusivRabatt.TextFormatString = "{0:0.0###}";
            this.cellRabattExklusivRabatt.Weight = 0.3600004140679903D;
            //
            // cellRabattExklusivEinheit
            //
            this.cellRabattExklusivEinheit.Dpi = 254F;
            this.cellRabattExklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattExklusivEinheit.Name = "cellRabattExklusivEinheit";
            this.cellRabattExklusivEinheit.Weight = 0.1457142892431697D;
            //
            // cellRabattExklusivBasisbetrag
            //
            this.cellRabattExklusivBasisbetrag.Dpi = 254F;
            this.cellRabattExklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
            this.cellRabattExklusivBasisbetrag.Name = "cellRabattExklusivBasisbetrag";
            this.cellRabattExklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivBasisbetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivBasisbetrag.TextFormatString = "{0:n2}";
            this.cellRabattExklusivBasisbetrag.Weight = 0.3857138642397877D;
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
            this.cellRabattExklusivRabattBetrag.TextFormatString = "-{0:n2}";
            this.cellRabattExklusivRabattBetrag.Weight = 0.5657142668379693D;
            //
            // GroupHeaderExklMwstRabatte
            //
            this.GroupHeaderExklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoExklusivTop,
            this.tableZwischentotalNettoExklusiv});
            this.GroupHeaderExklMwstRabatte.Dpi = 254F;
            this.GroupHeaderExklMwstRabatte.HeightF = 47.33333F;
            this.GroupHeaderExklMwstRabatte.Name = "GroupHeaderExklMwstRabatte";
            this.GroupHeaderExklMwstRabatte.StyleName = "Standard";
            //
            // lineZwischentotalNettoExklusivTop
            //
            this.lineZwischentotalNettoExklusivTop.Dpi = 254F;
            this.lineZwischentotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineZwischentotalNettoExklusivTop.Name = "lineZwischentotalNettoExklusivTop";
            this.lineZwischentotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineZwischentotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseForeColor = false;
            //
            // tableZwischentotalNettoExklusiv
            //
            this.tableZwischentotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableZwischentotalNettoExklusiv.Dpi = 254F;
            this.tableZwischentotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
            this.tableZwischentotalNettoExklusiv.Name = "tableZwischentotalNettoExklusiv";
            this.tableZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZwischentotalNettoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoExklusiv});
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
            this.rowZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowZwischentotalNettoExklusiv.StylePriority.UsePadding = false;
            this.rowZwischentotalNettoExklusiv.Weight = 1D;
            //
            // cellZwischentotalNettoExklusivBezeichnung
            //
            this.cellZwischentotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellZwischentotalNettoExklusivBezeichnung.Multiline = true;
            this.cellZwischentotalNettoExklusivBezeichnung.Name = "cellZwischentotalNettoExklusivBezeichnung";
            this.cellZwischentotalNettoExklusivBezeichnung.NullValueText = "Zwischentotal Netto";
            this.cellZwischentotalNettoExklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
        }
    }
}
