#pragma warning disable 1591

namespace TelviTo.Reports.OrderMgmt {
    
    partial class Invoice {
        
        private void InitializeComponentStylesAndReport() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice));
            this.tableMwstInfoInklusivLabels.Font = new System.Drawing.Font("Arial", 6.25F, System.Drawing.FontStyle.Underline);
            this.tableMwstInfoInklusivLabels.LocationFloat = new DevExpress.Utils.PointFloat(200F, 10F);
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
            // Standard
            // 
            this.Standard.BorderColor = System.Drawing.Color.Gray;
            this.Standard.Font = new System.Drawing.Font("Arial", 8.75F);
            this.Standard.Name = "Standard";
            // 
            // GroupFooterSchlusstext
            // 
            this.GroupFooterSchlusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelSchlusstext});
            this.GroupFooterSchlusstext.Dpi = 254F;
            this.GroupFooterSchlusstext.HeightF = 82F;
            this.GroupFooterSchlusstext.KeepTogether = true;
            this.GroupFooterSchlusstext.Name = "GroupFooterSchlusstext";
            this.GroupFooterSchlusstext.StyleName = "Standard";
            // 
            // GroupFooterRandUnten
            // 
            this.GroupFooterRandUnten.BackColor = System.Drawing.Color.White;
            this.GroupFooterRandUnten.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelHeightPageFooter,
            this.infoSeitenabstandUnten});
            this.GroupFooterRandUnten.Dpi = 254F;
            this.GroupFooterRandUnten.Level = 1;
            this.GroupFooterRandUnten.Name = "GroupFooterRandUnten";
            this.GroupFooterRandUnten.PrintAtBottom = true;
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
            this.infoSeitenabstandUnten.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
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
            this.infoWerbung.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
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
            // QRCodeTitle
            // 
            this.QRCodeTitle.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.QRCodeTitle.Name = "QRCodeTitle";
            // 
            // QRCodeReceiptTitle
            // 
            this.QRCodeReceiptTitle.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold);
            this.QRCodeReceiptTitle.Name = "QRCodeReceiptTitle";
            // 
            // QRCodeReceiptValue
            // 
            this.QRCodeReceiptValue.Font = new System.Drawing.Font("Arial", 8F);
            this.QRCodeReceiptValue.Name = "QRCodeReceiptValue";
            // 
            // QRCodeReceiptAmount
            // 
            this.QRCodeReceiptAmount.Font = new System.Drawing.Font("Arial", 8F);
            this.QRCodeReceiptAmount.Name = "QRCodeReceiptAmount";
            // 
            // QRCodePaymentTitle
            // 
            this.QRCodePaymentTitle.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.QRCodePaymentTitle.Name = "QRCodePaymentTitle";
            // 
            // QRCodePaymentValue
            // 
            this.QRCodePaymentValue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.QRCodePaymentValue.Name = "QRCodePaymentValue";
            // 
            // QRCodePaymentAmount
            // 
            this.QRCodePaymentAmount.Font = new System.Drawing.Font("Arial", 10F);
            this.QRCodePaymentAmount.Name = "QRCodePaymentAmount";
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
            this.GroupFooterQRCode,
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
            this.DisplayName = "Rechnung";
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
            this.StandardPositionsGruppenTotal,
            this.QRCodeTitle,
            this.QRCodeReceiptTitle,
            this.QRCodeReceiptValue,
            this.QRCodeReceiptAmount,
            this.QRCodePaymentTitle,
            this.QRCodePaymentValue,
            this.QRCodePaymentAmount});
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
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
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
