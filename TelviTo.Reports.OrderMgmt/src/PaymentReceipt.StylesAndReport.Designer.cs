#pragma warning disable 1591

namespace TelviTo.Reports.OrderMgmt
{
    public partial class PaymentReceipt
    {
        /// <summary>
        /// The last piece of the layout: the bottom margin and advertising footers, the styles, the
        /// page-break parameter, the bookmark and the report's own bands and settings.
        /// </summary>
        private void InitializeComponentStylesAndReport()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentReceipt));
            this.GroupFooterRandUnten.RepeatEveryPage = true;
            this.GroupFooterRandUnten.StyleName = "Standard";
            this.GroupFooterRandUnten.StylePriority.UseBackColor = false;
            // 
            // labelHeightPageFooter
            // 
            this.labelHeightPageFooter.Dpi = 254F;
            this.labelHeightPageFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelHeightPageFooter.Name = "labelHeightPageFooter";
            this.labelHeightPageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelHeightPageFooter.SizeF = new System.Drawing.SizeF(140F, 100F);
            // 
            // infoSeitenabstandUnten
            // 
            this.infoSeitenabstandUnten.BackColor = System.Drawing.SystemColors.Info;
            this.infoSeitenabstandUnten.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.infoSeitenabstandUnten.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.infoSeitenabstandUnten.BorderWidth = 3F;
            this.infoSeitenabstandUnten.Dpi = 254F;
            this.infoSeitenabstandUnten.Font = new System.Drawing.Font("Arial", 8F);
            this.infoSeitenabstandUnten.ForeColor = System.Drawing.SystemColors.InfoText;
            this.infoSeitenabstandUnten.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.infoSeitenabstandUnten.Name = "infoSeitenabstandUnten";
            this.infoSeitenabstandUnten.SerializableRtfString = resources.GetString("infoSeitenabstandUnten.SerializableRtfString");
            this.infoSeitenabstandUnten.SizeF = new System.Drawing.SizeF(1749.998F, 100F);
            this.infoSeitenabstandUnten.StylePriority.UseBackColor = false;
            this.infoSeitenabstandUnten.StylePriority.UseBorderColor = false;
            this.infoSeitenabstandUnten.StylePriority.UseBorders = false;
            this.infoSeitenabstandUnten.StylePriority.UseBorderWidth = false;
            this.infoSeitenabstandUnten.StylePriority.UseFont = false;
            this.infoSeitenabstandUnten.StylePriority.UseForeColor = false;
            this.infoSeitenabstandUnten.Visible = false;
            // 
            // GroupFooterWerbung
            // 
            this.GroupFooterWerbung.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.infoWerbung});
            this.GroupFooterWerbung.Dpi = 254F;
            this.GroupFooterWerbung.HeightF = 400F;
            this.GroupFooterWerbung.KeepTogether = true;
            this.GroupFooterWerbung.Level = 2;
            this.GroupFooterWerbung.Name = "GroupFooterWerbung";
            this.GroupFooterWerbung.StyleName = "Standard";
            this.GroupFooterWerbung.Visible = false;
            // 
            // infoWerbung
            // 
            this.infoWerbung.BackColor = System.Drawing.SystemColors.Info;
            this.infoWerbung.BorderColor = System.Drawing.SystemColors.HotTrack;
            this.infoWerbung.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.infoWerbung.BorderWidth = 3F;
            this.infoWerbung.Dpi = 254F;
            this.infoWerbung.Font = new System.Drawing.Font("Arial", 8.75F);
            this.infoWerbung.ForeColor = System.Drawing.SystemColors.InfoText;
            this.infoWerbung.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.infoWerbung.Name = "infoWerbung";
            this.infoWerbung.SerializableRtfString = resources.GetString("infoWerbung.SerializableRtfString");
            this.infoWerbung.SizeF = new System.Drawing.SizeF(1750F, 400F);
            this.infoWerbung.StylePriority.UseBackColor = false;
            this.infoWerbung.StylePriority.UseBorderColor = false;
            this.infoWerbung.StylePriority.UseBorders = false;
            this.infoWerbung.StylePriority.UseBorderWidth = false;
            this.infoWerbung.StylePriority.UseFont = false;
            this.infoWerbung.StylePriority.UseForeColor = false;
            this.infoWerbung.Visible = false;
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
            this.StandardPositionsbetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // StandardPosition
            // 
            this.StandardPosition.Font = new System.Drawing.Font("Arial", 8.75F);
            this.StandardPosition.Name = "StandardPosition";
            this.StandardPosition.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // StanardTotal
            // 
            this.StanardTotal.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.StanardTotal.Name = "StanardTotal";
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
            // paramSeitenumbruchVorTotal
            // 
            this.paramSeitenumbruchVorTotal.Description = "Seitenumbruch vor Totalisierung einfügen";
            this.paramSeitenumbruchVorTotal.Name = "paramSeitenumbruchVorTotal";
            this.paramSeitenumbruchVorTotal.Type = typeof(bool);
            this.paramSeitenumbruchVorTotal.ValueInfo = "False";
            // 
            // bookmark
            // 
            this.bookmark.Expression = "Concat(ToStr([Nr]), \', \', [Kunde.Name_Vorname])";
            this.bookmark.Name = "bookmark";
            // 
            // Invoice
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.TopMargin,
            this.DetailReportPositionen,
            this.GroupHeader,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooterEinzahlungsschein,
            this.DetailReportExklMwstTotalSummaries,
            this.DetailReportInklMwstTotalSummaries,
            this.DetailReportZahlungen,
            this.DetailReportMwstInfoInklusiv,
            this.GroupFooterSchlusstext,
            this.GroupFooterRandUnten,
            this.GroupFooterWerbung});
            this.Bookmark = "Rechnungen";
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1,
            this.bookmark});
            this.DataSource = this.Rechnungen;
            this.DisplayName = "Quittung";
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 150, 0);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramDruckeEinzahlungsschein,
            this.paramDruckeAnzahlungen,
            this.paramSeitenumbruchVorTotal});
            this.RequestParameters = false;
            this.Scripts.OnBeforePrint = "Report_BeforePrint";
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            this.ShowPrintMarginsWarning = false;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.Standard,
            this.PositionsUeberschrift,
            this.StandardPositionstext,
            this.StandardPositionsbetrag,
            this.StandardPosition,
            this.StanardTotal,
            this.Betreff,
            this.InfoUeberschrift,
            this.InfoText,
            this.StandardLinie,
            this.StandardPositionsGruppenkopf,
            this.StandardPositionsGruppentext,
            this.StandardPositionsGruppenTotal});
            this.Version = "20.1";
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rechnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAkontoverrechnungsposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLieferscheinposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfTextposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRechnungsposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAkontoposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalInklCHF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKundeninformationen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalBruttoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalNettoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBezeichnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAuftragsposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZahlungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZahlungenTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusivLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSeitenabstandUnten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWerbung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}

#pragma warning restore 1591
