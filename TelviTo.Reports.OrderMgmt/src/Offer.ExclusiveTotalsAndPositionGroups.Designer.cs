using DevExpress.XtraReports.Parameters;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraReports.UI;

namespace TelviTo.Reports.OrderMgmt
{
    public partial class Offer : Lorsanix.Framework.Reports.BaseReport
    {
        private void InitializeComponentExclusiveTotalsAndPositionGroups()
        {
            this.cellZwischentotalNettoExklusivBezeichnung.Weight = 1.3714285936448294D;
            this.cellZwischentotalNettoExklusivEmpty1.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty1.Name = "cellZwischentotalNettoExklusivEmpty1";
            this.cellZwischentotalNettoExklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivEmpty1.Weight = 0.3599999955412046D;
            this.cellZwischentotalNettoExklusivEmpty2.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty2.Name = "cellZwischentotalNettoExklusivEmpty2";
            this.cellZwischentotalNettoExklusivEmpty2.Weight = 0.13714286067174114D;
            this.cellZwischentotalNettoExklusivEmpty3.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty3.Name = "cellZwischentotalNettoExklusivEmpty3";
            this.cellZwischentotalNettoExklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivEmpty3.Weight = 0.39428571133800194D;
            this.cellZwischentotalNettoExklusivEmpty4.Dpi = 254F;
            this.cellZwischentotalNettoExklusivEmpty4.Name = "cellZwischentotalNettoExklusivEmpty4";
            this.cellZwischentotalNettoExklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivEmpty4.Weight = 0.17142857490770677D;
            this.cellZwischentotalNettoExklusivBetrag.Dpi = 254F;
            this.cellZwischentotalNettoExklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.Zwischentotal]")});
            this.cellZwischentotalNettoExklusivBetrag.Name = "cellZwischentotalNettoExklusivBetrag";
            this.cellZwischentotalNettoExklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellZwischentotalNettoExklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellZwischentotalNettoExklusivBetrag.Text = "Betrag";
            this.cellZwischentotalNettoExklusivBetrag.TextFormatString = "{0:n2}";
            this.cellZwischentotalNettoExklusivBetrag.Weight = 0.565714263896516D;
            // 
            // DetailReportExklMwstMwstSummaries
            // 
            this.DetailReportExklMwstMwstSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailExklMwstMwstSummaries,
            this.GroupHeaderExklMwstMwstSummaries,
            this.GroupFooterExklMwstMwstSummaries});
            this.DetailReportExklMwstMwstSummaries.DataMember = "TotalSummaries.MwstSummaries";
            this.DetailReportExklMwstMwstSummaries.DataSource = this.Offerten;
            this.DetailReportExklMwstMwstSummaries.Dpi = 254F;
            this.DetailReportExklMwstMwstSummaries.Level = 1;
            this.DetailReportExklMwstMwstSummaries.Name = "DetailReportExklMwstMwstSummaries";
            // 
            // DetailExklMwstMwstSummaries
            // 
            this.DetailExklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstExklusiv});
            this.DetailExklMwstMwstSummaries.Dpi = 254F;
            this.DetailExklMwstMwstSummaries.HeightF = 42F;
            this.DetailExklMwstMwstSummaries.KeepTogetherWithDetailReports = true;
            this.DetailExklMwstMwstSummaries.Name = "DetailExklMwstMwstSummaries";
            this.DetailExklMwstMwstSummaries.StyleName = "Standard";
            // 
            // tableMwstExklusiv
            // 
            this.tableMwstExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.Dpi = 254F;
            this.tableMwstExklusiv.ForeColor = System.Drawing.Color.Black;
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
            this.cellMwstExklusivBezeichnung.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Suppress;
            this.cellMwstExklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBezeichnung.Text = "Mehrwertsteuer";
            this.cellMwstExklusivBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellMwstExklusivProzent
            // 
            this.cellMwstExklusivProzent.Dpi = 254F;
            this.cellMwstExklusivProzent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstExklusivProzent.Name = "cellMwstExklusivProzent";
            this.cellMwstExklusivProzent.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivProzent.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivProzent.TextFormatString = "{0:0.0###}";
            this.cellMwstExklusivProzent.Weight = 0.3599999955412046D;
            // 
            // cellMwstExklusivProzentBezeichnung
            // 
            this.cellMwstExklusivProzentBezeichnung.Dpi = 254F;
            this.cellMwstExklusivProzentBezeichnung.Name = "cellMwstExklusivProzentBezeichnung";
            this.cellMwstExklusivProzentBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzentBezeichnung.Text = "%";
            this.cellMwstExklusivProzentBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivProzentBezeichnung.Weight = 0.1371434819224387D;
            // 
            // cellMwstExklusivBruttoBetrag
            // 
            this.cellMwstExklusivBruttoBetrag.Dpi = 254F;
            this.cellMwstExklusivBruttoBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
            this.cellMwstExklusivBruttoBetrag.Name = "cellMwstExklusivBruttoBetrag";
            this.cellMwstExklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBruttoBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivBruttoBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivBruttoBetrag.Weight = 0.3942850900873044D;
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
            this.cellMwstExklusivMwstBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstExklusivMwstBetrag.Name = "cellMwstExklusivMwstBetrag";
            this.cellMwstExklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivMwstBetrag.Text = "Betrag";
            this.cellMwstExklusivMwstBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivMwstBetrag.Weight = 0.5657142668379693D;
            // 
            // GroupHeaderExklMwstMwstSummaries
            // 
            this.GroupHeaderExklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalNettoExklusivTop,
            this.tableTotalNettoExklusiv});
            this.GroupHeaderExklMwstMwstSummaries.Dpi = 254F;
            this.GroupHeaderExklMwstMwstSummaries.HeightF = 47F;
            this.GroupHeaderExklMwstMwstSummaries.Name = "GroupHeaderExklMwstMwstSummaries";
            this.GroupHeaderExklMwstMwstSummaries.StyleName = "Standard";
            // 
            // lineTotalNettoExklusivTop
            // 
            this.lineTotalNettoExklusivTop.Dpi = 254F;
            this.lineTotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTotalNettoExklusivTop.Name = "lineTotalNettoExklusivTop";
            this.lineTotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalNettoExklusivTop.StylePriority.UseForeColor = false;
            // 
            // tableTotalNettoExklusiv
            // 
            this.tableTotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableTotalNettoExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableTotalNettoExklusiv.Dpi = 254F;
            this.tableTotalNettoExklusiv.ForeColor = System.Drawing.Color.Black;
            this.tableTotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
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
            this.rowTotalNettoExklusiv.Weight = 1D;
            // 
            // cellTotalNettoExklusivBezeichnung
            // 
            this.cellTotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellTotalNettoExklusivBezeichnung.Multiline = true;
            this.cellTotalNettoExklusivBezeichnung.Name = "cellTotalNettoExklusivBezeichnung";
            this.cellTotalNettoExklusivBezeichnung.Text = "Total exkl. MwSt.";
            this.cellTotalNettoExklusivBezeichnung.Weight = 1.3714285936448294D;
            // 
            // cellTotalNettoExklusivEmpty1
            // 
            this.cellTotalNettoExklusivEmpty1.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty1.Name = "cellTotalNettoExklusivEmpty1";
            this.cellTotalNettoExklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty1.Weight = 0.3599999955412046D;
            // 
            // cellTotalNettoExklusivEmpty2
            // 
            this.cellTotalNettoExklusivEmpty2.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty2.Name = "cellTotalNettoExklusivEmpty2";
            this.cellTotalNettoExklusivEmpty2.Weight = 0.1457142892431697D;
            // 
            // cellTotalNettoExklusivEmpty3
            // 
            this.cellTotalNettoExklusivEmpty3.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty3.Name = "cellTotalNettoExklusivEmpty3";
            this.cellTotalNettoExklusivEmpty3.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty3.Weight = 0.3857142827665734D;
            // 
            // cellTotalNettoExklusivEmpty4
            // 
            this.cellTotalNettoExklusivEmpty4.Dpi = 254F;
            this.cellTotalNettoExklusivEmpty4.Name = "cellTotalNettoExklusivEmpty4";
            this.cellTotalNettoExklusivEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivEmpty4.Weight = 0.17142857196625347D;
            // 
            // cellTotalNettoExklusivBetrag
            // 
            this.cellTotalNettoExklusivBetrag.Dpi = 254F;
            this.cellTotalNettoExklusivBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.TotalNetto]")});
            this.cellTotalNettoExklusivBetrag.Name = "cellTotalNettoExklusivBetrag";
            this.cellTotalNettoExklusivBetrag.StyleName = "StandardPositionsbetrag";
            this.cellTotalNettoExklusivBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalNettoExklusivBetrag.Text = "Betrag";
            this.cellTotalNettoExklusivBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalNettoExklusivBetrag.TextFormatString = "{0:n2}";
            this.cellTotalNettoExklusivBetrag.Weight = 0.5657142668379693D;
            // 
            // GroupFooterExklMwstMwstSummaries
            // 
            this.GroupFooterExklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalBruttoExklusivBottom1,
            this.tableTotalBruttoExklusiv,
            this.lineTotalBruttoExklusivBottom2,
            this.lineTotalBruttoExklusivTop});
            this.GroupFooterExklMwstMwstSummaries.Dpi = 254F;
            this.GroupFooterExklMwstMwstSummaries.HeightF = 99.00008F;
            this.GroupFooterExklMwstMwstSummaries.Name = "GroupFooterExklMwstMwstSummaries";
            this.GroupFooterExklMwstMwstSummaries.StyleName = "Standard";
            // 
            // lineTotalBruttoExklusivBottom1
            // 
            this.lineTotalBruttoExklusivBottom1.Dpi = 254F;
            this.lineTotalBruttoExklusivBottom1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.00006F);
            this.lineTotalBruttoExklusivBottom1.Name = "lineTotalBruttoExklusivBottom1";
            this.lineTotalBruttoExklusivBottom1.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom1.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseForeColor = false;
            // 
            // tableTotalBruttoExklusiv
            // 
            this.tableTotalBruttoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableTotalBruttoExklusiv.Dpi = 254F;
            this.tableTotalBruttoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.000018F);
            this.tableTotalBruttoExklusiv.Name = "tableTotalBruttoExklusiv";
            this.tableTotalBruttoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableTotalBruttoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowTotalBruttoExklusivCHF,
            this.rowTotalBruttoExklusivFW});
            this.tableTotalBruttoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 84F);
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
            this.cellTotalBruttoExklusivCHFWaehrung.Name = "cellTotalBruttoExklusivCHFWaehrung";
            this.cellTotalBruttoExklusivCHFWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFWaehrung.Weight = 0.17142857196625347D;
            // 
            // cellTotalBruttoExklusivCHFBetrag
            // 
            this.cellTotalBruttoExklusivCHFBetrag.Dpi = 254F;
            this.cellTotalBruttoExklusivCHFBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.TotalBrutto]")});
            this.cellTotalBruttoExklusivCHFBetrag.Name = "cellTotalBruttoExklusivCHFBetrag";
            this.cellTotalBruttoExklusivCHFBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivCHFBetrag.Text = "Betrag";
            this.cellTotalBruttoExklusivCHFBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivCHFBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoExklusivCHFBetrag.Weight = 0.5657142668379693D;
            // 
            // rowTotalBruttoExklusivFW
            // 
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
            this.rowTotalBruttoExklusivFW.Weight = 1D;
            // 
            // cellTotalBruttoExklusivFWEmpty1
            // 
            this.cellTotalBruttoExklusivFWEmpty1.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty1.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty1.Name = "cellTotalBruttoExklusivFWEmpty1";
            this.cellTotalBruttoExklusivFWEmpty1.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWEmpty1.Weight = 1.3714285936448294D;
            // 
            // cellTotalBruttoExklusivFWEmpty2
            // 
            this.cellTotalBruttoExklusivFWEmpty2.CanShrink = true;
            this.cellTotalBruttoExklusivFWEmpty2.Dpi = 254F;
            this.cellTotalBruttoExklusivFWEmpty2.Name = "cellTotalBruttoExklusivFWEmpty2";
            this.cellTotalBruttoExklusivFWEmpty2.Weight = 0.3599999955412046D;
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
            this.cellTotalBruttoExklusivFWEmpty4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Waehrung.Drucktext]")});
            this.cellTotalBruttoExklusivFWEmpty4.Name = "cellTotalBruttoExklusivFWEmpty4";
            this.cellTotalBruttoExklusivFWEmpty4.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWEmpty4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWEmpty4.Weight = 0.39428571133800194D;
            // 
            // cellTotalBruttoExklusivFWWaehrung
            // 
            this.cellTotalBruttoExklusivFWWaehrung.CanShrink = true;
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
            this.cellTotalBruttoExklusivFWBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalSummaries.TotalBruttoFremdwaehrung]")});
            this.cellTotalBruttoExklusivFWBetrag.Name = "cellTotalBruttoExklusivFWBetrag";
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseFont = false;
            this.cellTotalBruttoExklusivFWBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalBruttoExklusivFWBetrag.Text = "xrTableCell41";
            this.cellTotalBruttoExklusivFWBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalBruttoExklusivFWBetrag.TextFormatString = "{0:n2}";
            this.cellTotalBruttoExklusivFWBetrag.Weight = 0.5657142668379693D;
            // 
            // lineTotalBruttoExklusivBottom2
            // 
            this.lineTotalBruttoExklusivBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lineTotalBruttoExklusivBottom2.Dpi = 254F;
            this.lineTotalBruttoExklusivBottom2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 94.00008F);
            this.lineTotalBruttoExklusivBottom2.Name = "lineTotalBruttoExklusivBottom2";
            this.lineTotalBruttoExklusivBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom2.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorders = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseForeColor = false;
            // 
            // lineTotalBruttoExklusivTop
            // 
            this.lineTotalBruttoExklusivTop.Dpi = 254F;
            this.lineTotalBruttoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lineTotalBruttoExklusivTop.Name = "lineTotalBruttoExklusivTop";
            this.lineTotalBruttoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivTop.StylePriority.UseForeColor = false;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreak1});
            this.GroupHeader1.Dpi = 254F;
            this.GroupHeader1.HeightF = 5.08F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrPageBreak1
            // 
            this.xrPageBreak1.Dpi = 254F;
            this.xrPageBreak1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramSeitenumbruchVorTotal] = True, True, False)")});
            this.xrPageBreak1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreak1.Name = "xrPageBreak1";
            this.xrPageBreak1.Visible = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 150F;
            this.TopMargin.Name = "TopMargin";
            // 
            // DetailPositionenGruppenTotal
            // 
            this.DetailPositionenGruppenTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableGroupFooter});
            this.DetailPositionenGruppenTotal.Dpi = 254F;
            this.DetailPositionenGruppenTotal.HeightF = 60F;
            this.DetailPositionenGruppenTotal.KeepTogether = true;
            this.DetailPositionenGruppenTotal.Name = "DetailPositionenGruppenTotal";
            this.DetailPositionenGruppenTotal.StyleName = "Standard";
            // 
            // tableGroupFooter
            // 
            this.tableGroupFooter.BackColor = System.Drawing.Color.Empty;
            this.tableGroupFooter.Dpi = 254F;
            this.tableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableGroupFooter.Name = "tableGroupFooter";
            this.tableGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupFooter});
            this.tableGroupFooter.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableGroupFooter.StylePriority.UseBackColor = false;
            this.tableGroupFooter.StylePriority.UseFont = false;
            this.tableGroupFooter.StylePriority.UsePadding = false;
            this.tableGroupFooter.StylePriority.UseTextAlignment = false;
            this.tableGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupFooter
            // 
            this.rowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupFooterText,
            this.cellGroupFooterTotal});
            this.rowGroupFooter.Dpi = 254F;
            this.rowGroupFooter.Name = "rowGroupFooter";
            this.rowGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowGroupFooter.StyleName = "StandardPositionsGruppenTotal";
            this.rowGroupFooter.StylePriority.UsePadding = false;
            this.rowGroupFooter.Weight = 0.9921261034538814D;
            // 
            // cellGroupFooterText
            // 
            this.cellGroupFooterText.Dpi = 254F;
            this.cellGroupFooterText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]")});
            this.cellGroupFooterText.Multiline = true;
            this.cellGroupFooterText.Name = "cellGroupFooterText";
            this.cellGroupFooterText.StylePriority.UseFont = false;
            this.cellGroupFooterText.Text = "Position / Text";
            this.cellGroupFooterText.TextFormatString = "Total {0}";
            this.cellGroupFooterText.Weight = 1.3714285495230298D;
            // 
            // cellGroupFooterTotal
            // 
            this.cellGroupFooterTotal.Dpi = 254F;
            this.cellGroupFooterTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellGroupFooterTotal.Name = "cellGroupFooterTotal";
            this.cellGroupFooterTotal.StylePriority.UseFont = false;
            this.cellGroupFooterTotal.StylePriority.UseTextAlignment = false;
            this.cellGroupFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupFooterTotal.TextFormatString = "{0:n2}";
            this.cellGroupFooterTotal.Weight = 1.6285714504769702D;
            // 
            // DetailReportPositionenGruppenTotalVariante
            // 
            this.DetailReportPositionenGruppenTotalVariante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenGruppenTotalVariante});
            this.DetailReportPositionenGruppenTotalVariante.DataMember = "PrintOffertenpositionen.VariantenTotal";
            this.DetailReportPositionenGruppenTotalVariante.DataSource = this.Offerten;
            this.DetailReportPositionenGruppenTotalVariante.Dpi = 254F;
            this.DetailReportPositionenGruppenTotalVariante.Level = 5;
            this.DetailReportPositionenGruppenTotalVariante.Name = "DetailReportPositionenGruppenTotalVariante";
            this.DetailReportPositionenGruppenTotalVariante.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenTotalVariante
            // 
            this.DetailPositionenGruppenTotalVariante.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableVariantenTotal});
            this.DetailPositionenGruppenTotalVariante.Dpi = 254F;
            this.DetailPositionenGruppenTotalVariante.HeightF = 90F;
            this.DetailPositionenGruppenTotalVariante.Name = "DetailPositionenGruppenTotalVariante";
            this.DetailPositionenGruppenTotalVariante.StyleName = "Standard";
            // 
            // tableVariantenTotal
            // 
            this.tableVariantenTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableVariantenTotal.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableVariantenTotal.Dpi = 254F;
            this.tableVariantenTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableVariantenTotal.Name = "tableVariantenTotal";
            this.tableVariantenTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableVariantenTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tableVariantenTotal.SizeF = new System.Drawing.SizeF(1750F, 60F);
            this.tableVariantenTotal.StylePriority.UseBackColor = false;
            this.tableVariantenTotal.StylePriority.UseBorders = false;
            this.tableVariantenTotal.StylePriority.UseFont = false;
            this.tableVariantenTotal.StylePriority.UsePadding = false;
            this.tableVariantenTotal.StylePriority.UseTextAlignment = false;
            this.tableVariantenTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12,
            this.xrTableCell14});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableRow3.StyleName = "StandardPositionsGruppenTotal";
            this.xrTableRow3.StylePriority.UsePadding = false;
            this.xrTableRow3.Weight = 1.4173230049341163D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]")});
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StylePriority.UseBorders = false;
            this.xrTableCell12.StylePriority.UseFont = false;
            this.xrTableCell12.Text = "Position / Text";
            this.xrTableCell12.TextFormatString = "Total {0}";
            this.xrTableCell12.Weight = 1.3714285495230298D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StylePriority.UseBorders = false;
            this.xrTableCell14.StylePriority.UseFont = false;
            this.xrTableCell14.StylePriority.UseTextAlignment = false;
            this.xrTableCell14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell14.TextFormatString = "{0:n2}";
            this.xrTableCell14.Weight = 1.6285714504769702D;
            // 
            // DetailReportPositionenGruppenKopf
            // 
            this.DetailReportPositionenGruppenKopf.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenGruppenKopf});
            this.DetailReportPositionenGruppenKopf.DataMember = "PrintOffertenpositionen.GroupHeader";
            this.DetailReportPositionenGruppenKopf.DataSource = this.Offerten;
            this.DetailReportPositionenGruppenKopf.Dpi = 254F;
            this.DetailReportPositionenGruppenKopf.Expanded = false;
            this.DetailReportPositionenGruppenKopf.Level = 0;
            this.DetailReportPositionenGruppenKopf.Name = "DetailReportPositionenGruppenKopf";
            this.DetailReportPositionenGruppenKopf.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenKopf
            // 
            this.DetailPositionenGruppenKopf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableGroupHeader});
            this.DetailPositionenGruppenKopf.Dpi = 254F;
            this.DetailPositionenGruppenKopf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DetailPositionenGruppenKopf.HeightF = 95F;
            this.DetailPositionenGruppenKopf.KeepTogether = true;
            this.DetailPositionenGruppenKopf.KeepTogetherWithDetailReports = true;
            this.DetailPositionenGruppenKopf.Name = "DetailPositionenGruppenKopf";
            this.DetailPositionenGruppenKopf.StyleName = "Standard";
            // 
            // tableGroupHeader
            // 
            this.tableGroupHeader.BackColor = System.Drawing.Color.Empty;
            this.tableGroupHeader.Dpi = 254F;
            this.tableGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441407F, 0F);
            this.tableGroupHeader.Name = "tableGroupHeader";
            this.tableGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableGroupHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupHeader,
            this.rowGroupHeaderAnfangstext});
            this.tableGroupHeader.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableGroupHeader.StylePriority.UseBackColor = false;
            this.tableGroupHeader.StylePriority.UseFont = false;
            this.tableGroupHeader.StylePriority.UsePadding = false;
            this.tableGroupHeader.StylePriority.UseTextAlignment = false;
            this.tableGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupHeader
            // 
            this.rowGroupHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupHeaderText,
            this.cellGroupHeaderAmount});
            this.rowGroupHeader.Dpi = 254F;
            this.rowGroupHeader.Name = "rowGroupHeader";
            this.rowGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowGroupHeader.StyleName = "StandardPositionsGruppenkopf";
            this.rowGroupHeader.StylePriority.UsePadding = false;
            this.rowGroupHeader.Weight = 0.9921261034538814D;
            // 
            // cellGroupHeaderText
            // 
            this.cellGroupHeaderText.Dpi = 254F;
            this.cellGroupHeaderText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]")});
            this.cellGroupHeaderText.Multiline = true;
            this.cellGroupHeaderText.Name = "cellGroupHeaderText";
            this.cellGroupHeaderText.StylePriority.UseFont = false;
            this.cellGroupHeaderText.Text = "Position / Text";
            this.cellGroupHeaderText.Weight = 1.3714285495230298D;
            // 
            // cellGroupHeaderAmount
            // 
            this.cellGroupHeaderAmount.Dpi = 254F;
            this.cellGroupHeaderAmount.Name = "cellGroupHeaderAmount";
            this.cellGroupHeaderAmount.StylePriority.UseTextAlignment = false;
            this.cellGroupHeaderAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupHeaderAmount.Weight = 1.6285714504769702D;
            // 
            // rowGroupHeaderAnfangstext
            // 
            this.rowGroupHeaderAnfangstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupHeaderAnfangstext,
            this.cellGroupHeaderEmpty1});
            this.rowGroupHeaderAnfangstext.Dpi = 254F;
            this.rowGroupHeaderAnfangstext.Name = "rowGroupHeaderAnfangstext";
            this.rowGroupHeaderAnfangstext.StyleName = "StandardPositionsGruppentext";
            this.rowGroupHeaderAnfangstext.Weight = 0.9921261034538815D;
            // 
            // cellGroupHeaderAnfangstext
            // 
            this.cellGroupHeaderAnfangstext.CanShrink = true;
            this.cellGroupHeaderAnfangstext.Dpi = 254F;
            this.cellGroupHeaderAnfangstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AnfangsText]")});
            this.cellGroupHeaderAnfangstext.Multiline = true;
            this.cellGroupHeaderAnfangstext.Name = "cellGroupHeaderAnfangstext";
            this.cellGroupHeaderAnfangstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellGroupHeaderAnfangstext.StylePriority.UseFont = false;
            this.cellGroupHeaderAnfangstext.Text = "cellGroupHeaderAnfangstext";
            this.cellGroupHeaderAnfangstext.Weight = 1.3714285495230298D;
            // 
            // cellGroupHeaderEmpty1
            // 
            this.cellGroupHeaderEmpty1.CanShrink = true;
            this.cellGroupHeaderEmpty1.Dpi = 254F;
            this.cellGroupHeaderEmpty1.Name = "cellGroupHeaderEmpty1";
        }
    }
}
