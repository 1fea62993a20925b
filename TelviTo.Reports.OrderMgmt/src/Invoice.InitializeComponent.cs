/*
 * Builds the invoice layout, binding detail bands to members of the Rechnungen collection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using Lorsanix.Business.Entities.OrderMgmt;

namespace TelviTo.Reports.OrderMgmt {
    public partial class Invoice : Lorsanix.Framework.Reports.BaseReport {
        /// <summary>
        /// All controls are created before any is configured, so each later step may reference any
        /// of them.
        /// </summary>
        void InitializeComponent() {
            components = new System.ComponentModel.Container();
            labelSchlusstext = new XRLabel();
            TopMargin = new TopMarginBand();
            DetailReportGruppenKopf = new DetailReportBand();
            DetailGruppenKopf = new DetailBand();
            xrPageBreakGruppenKopf = new XRPageBreak();
            tableGroupHeader = new XRTable();
            rowGroupHeader = new XRTableRow();
            cellGroupHeaderText = new XRTableCell();
            cellGroupHeaderAmount = new XRTableCell();
            rowGroupHeaderAnfangstext = new XRTableRow();
            cellGroupHeaderAnfangstext = new XRTableCell();
            cellGroupHeaderEmpty1 = new XRTableCell();
            Rechnungen = new DevExpress.Xpo.XPCollection(components);
            DetailReportAkontoverrechnungsposition = new DetailReportBand();
            DetailAkontoverrechnungsposition = new DetailBand();
            tableAkontoverrechnungsposition = new XRTable();
            rowAkontoverrechnungsposition = new XRTableRow();
            cellAkontoverrechnungposText = new XRTableCell();
            cellAkontoverrechnungposMenge = new XRTableCell();
            cellAkontoverrechnungposEinheit = new XRTableCell();
            cellAkontoverrechnungposPreis = new XRTableCell();
            cellAkontoverrechnungposRabatt = new XRTableCell();
            cellAkontoverrechnungposMwst = new XRTableCell();
            cellAkontoverrechnungposBetrag = new XRTableCell();
            rowAkontoverrechnungspositionstext = new XRTableRow();
            cellAkontoverrechnungspositionstext = new XRTableCell();
            cellAkontoverrechnungspositionstextEmpty = new XRTableCell();
            linePageHeaderBottom = new XRLine();
            DetailLieferscheinposition = new DetailBand();
            tableLieferscheinposition = new XRTable();
            rowLieferscheinposition = new XRTableRow();
            cellLieferscheinposText = new XRTableCell();
            cellLieferscheinposMenge = new XRTableCell();
            cellLieferscheinposEinheit = new XRTableCell();
            cellLieferscheinposPreis = new XRTableCell();
            cellLieferscheinposRabatt = new XRTableCell();
            cellLieferscheinposMwst = new XRTableCell();
            cellLieferscheinposBetrag = new XRTableCell();
            rowLieferscheinpositionstext = new XRTableRow();
            cellLieferscheinpositionstext = new XRTableCell();
            cellLieferscheinpositionstextEmpty = new XRTableCell();
            DetailExklMwstMwstSummaries = new DetailBand();
            tableMwstExklusiv = new XRTable();
            rowMwstExklusiv = new XRTableRow();
            cellMwstExklusivBezeichnung = new XRTableCell();
            cellMwstExklusivProzent = new XRTableCell();
            cellMwstExklusivProzentBezeichnung = new XRTableCell();
            cellMwstExklusivBruttoBetrag = new XRTableCell();
            cellMwstExklusivEmpty1 = new XRTableCell();
            cellMwstExklusivMwstBetrag = new XRTableCell();
            rtfTextposition = new XRRichText();
            DetailGruppenTotal = new DetailBand();
            tableGroupFooter = new XRTable();
            rowGroupFooter = new XRTableRow();
            cellGroupFooterText = new XRTableCell();
            cellGroupFooterTotal = new XRTableCell();
            lineTotalInklBottom = new XRLine();
            lineTotalBruttoExklusivTop = new XRLine();
            DetailReportRechnungsposition = new DetailReportBand();
            DetailRechnungsposition = new DetailBand();
            tableRechnungsposition = new XRTable();
            rowRechnungsposition = new XRTableRow();
            cellRechnungspositionText = new XRTableCell();
            cellRechnungspositionMenge = new XRTableCell();
            cellRechnungspositionEinheit = new XRTableCell();
            cellRechnungspositionPreis = new XRTableCell();
            cellRechnungspositionRabatt = new XRTableCell();
            cellRechnungspositionMwst = new XRTableCell();
            cellRechnungspositionBetrag = new XRTableCell();
            rowRechnungspositionstext = new XRTableRow();
            cellRechnungspositionstext = new XRTableCell();
            cellRechnungspositionstextEmpty = new XRTableCell();
            DetailAkontoposition = new DetailBand();
            tableAkontoposition = new XRTable();
            rowAkontoposition = new XRTableRow();
            cellAkontoposText = new XRTableCell();
            cellAkontoposMenge = new XRTableCell();
            cellAkontoposEinheit = new XRTableCell();
            cellAkontoposPreis = new XRTableCell();
            cellAkontoposRabatt = new XRTableCell();
            cellAkontoposMwst = new XRTableCell();
            cellAkontoposBetrag = new XRTableCell();
            rowAkontopositionstext = new XRTableRow();
            cellAkontopositionstext = new XRTableCell();
            cellAkontopositionstextEmpty = new XRTableCell();
            DetailReportInklMwstTotalSummaries = new DetailReportBand();
            DetailInklMwstTotalSummaries = new DetailBand();
            pageBreakVorTotalInklusiv = new XRPageBreak();
            DetailReportInklMwstRabatte = new DetailReportBand();
            DetailInklMwstRabatte = new DetailBand();
            tableRabatteInklusiv = new XRTable();
            rowRabatteInklusiv = new XRTableRow();
            cellRabattInklusivBezeichnung = new XRTableCell();
            cellRabattInklusivRabatt = new XRTableCell();
            cellRabattInklusivEinheit = new XRTableCell();
            cellRabattInklusivBasisbetrag = new XRTableCell();
            cellRabattInklusivEmpty = new XRTableCell();
            cellRabattInklusivRabattBetrag = new XRTableCell();
            GroupHeaderZwischentotalNettoInklusiv = new GroupHeaderBand();
            lineZwischentotalNettoInklusivTop = new XRLine();
            tableZwischentotalNettoInklusiv = new XRTable();
            rowZwischentotalNettoInklusiv = new XRTableRow();
            cellZwischentotalNettoInklusivBezeichnung = new XRTableCell();
            cellZwischentotalNettoInklusivEmpty1 = new XRTableCell();
            cellZwischentotalNettoInklusivEmpty2 = new XRTableCell();
            cellZwischentotalNettoInklusivEmpty3 = new XRTableCell();
            cellZwischentotalNettoInklusivEmpty4 = new XRTableCell();
            cellZwischentotalNettoInklusivBetrag = new XRTableCell();
            GroupFooterTotalInkl = new GroupFooterBand();
            tableTotalInklCHF = new XRTable();
            rowTotalInklCHF = new XRTableRow();
            cellTotalInklCHFBezeichnung = new XRTableCell();
            cellTotalInklCHFEmpty1 = new XRTableCell();
            cellTotalInklCHFEmpty2 = new XRTableCell();
            cellTotalInklCHFEmpty3 = new XRTableCell();
            cellTotalInklCHFWaehrung = new XRTableCell();
            cellTotalInklCHFBetrag = new XRTableCell();
            rowTotalBruttoInklFW = new XRTableRow();
            cellTotalBruttoInklFWEmpty1 = new XRTableCell();
            cellTotalBruttoInklFWEmpty2 = new XRTableCell();
            cellTotalBruttoInklFWEmpty3 = new XRTableCell();
            cellTotalBruttoInklFWEmpty4 = new XRTableCell();
            cellTotalBruttoInklFWWaehrung = new XRTableCell();
            cellTotalBruttoInklFWBetrag = new XRTableCell();
            lineTotalInklTop = new XRLine();
            lineTotalInklBottom2 = new XRLine();
            BottomMargin = new BottomMarginBand();
            DetailGruppenFusstext = new DetailBand();
            labelGruppenSchlusstext = new XRLabel();
            Detail = new DetailBand();
            tableAdresse = new XRTable();
            rowAbsender = new XRTableRow();
            cellAbsender = new XRTableCell();
            rowAdresse = new XRTableRow();
            cellAdresse = new XRTableCell();
            tableKundeninformationen = new XRTable();
            rowKundeUeberschrift = new XRTableRow();
            cellKundeUeberschrift = new XRTableCell();
            rowKundenadresse = new XRTableRow();
            cellKundenadresse = new XRTableCell();
            rowSeparator1 = new XRTableRow();
            cellSeparator1 = new XRTableCell();
            rowRechnungskundeUeberschrift = new XRTableRow();
            cellRechnungskundeUeberschrift = new XRTableCell();
            rowRechnungsadresse = new XRTableRow();
            cellRechnungsadresse = new XRTableCell();
            tableInfos2 = new XRTable();
            rowInfos2Zahlungskondition = new XRTableRow();
            xrTableCell85 = new XRTableCell();
            xrTableCell86 = new XRTableCell();
            rowInfos2Verfalldatum = new XRTableRow();
            xrTableCell71 = new XRTableCell();
            xrTableCell72 = new XRTableCell();
            rowInfos2Lieferdatum = new XRTableRow();
            xrTableCell73 = new XRTableCell();
            xrTableCell74 = new XRTableCell();
            rowInfos2Lieferbemerkung = new XRTableRow();
            xrTableCell75 = new XRTableCell();
            xrTableCell76 = new XRTableCell();
            rowInfos2Lieferart = new XRTableRow();
            xrTableCell83 = new XRTableCell();
            xrTableCell84 = new XRTableCell();
            lineSeparatorAnfangstextTop = new XRLine();
            tableInfos1 = new XRTable();
            rowInfos1KundenNr = new XRTableRow();
            xrTableCell1 = new XRTableCell();
            xrTableCell2 = new XRTableCell();
            rowInfos1UnserZeichen = new XRTableRow();
            xrTableCell3 = new XRTableCell();
            xrTableCell4 = new XRTableCell();
            rowInfos1IhrZeichen = new XRTableRow();
            xrTableCell5 = new XRTableCell();
            xrTableCell6 = new XRTableCell();
            rowInfos1Referenz = new XRTableRow();
            xrTableCell7 = new XRTableCell();
            xrTableCell8 = new XRTableCell();
            rowInfos1Mwst = new XRTableRow();
            xrTableCell9 = new XRTableCell();
            xrTableCell10 = new XRTableCell();
            pageInfo = new XRPageInfo();
            GroupHeader = new GroupHeaderBand();
            labelBelegDatum = new XRLabel();
            labelBelegNr = new XRLabel();
            labelAnfangsText = new XRLabel();
            pageInfoSeite2 = new XRPageInfo();
            lineTotalBruttoExklusivBottom2 = new XRLine();
            DetailReportExklMwstRabatte = new DetailReportBand();
            DetailRabatteExklusiv = new DetailBand();
            tableRabatteExklusiv = new XRTable();
            rowRabatteExklusiv = new XRTableRow();
            cellRabattExklusivBezeichnung = new XRTableCell();
            cellRabattExklusivRabatt = new XRTableCell();
            cellRabattExklusivEinheit = new XRTableCell();
            cellRabattExklusivBasisbetrag = new XRTableCell();
            cellRabattExklusivEmpty = new XRTableCell();
            cellRabattExklusivRabattBetrag = new XRTableCell();
            GroupHeaderZwischentotalNettoExklusiv = new GroupHeaderBand();
            lineZwischentotalNettoExklusivTop = new XRLine();
            tableZwischentotalNettoExklusiv = new XRTable();
            rowZwischentotalNettoExklusiv = new XRTableRow();
            cellZwischentotalNettoExklusivBezeichnung = new XRTableCell();
            cellZwischentotalNettoExklusivEmpty1 = new XRTableCell();
            cellZwischentotalNettoExklusivEmpty2 = new XRTableCell();
            cellZwischentotalNettoExklusivEmpty3 = new XRTableCell();
            cellZwischentotalNettoExklusivEmpty4 = new XRTableCell();
            cellZwischentotalNettoExklusivBetrag = new XRTableCell();
            labelRechnungsNrSeite2 = new XRLabel();
            GroupFooterTotalBruttoExklusiv = new GroupFooterBand();
            lineTotalBruttoExklusivBottom1 = new XRLine();
            tableTotalBruttoExklusiv = new XRTable();
            rowTotalBruttoExklusivCHF = new XRTableRow();
            cellTotalBruttoExklusivCHFBezeichnung = new XRTableCell();
            cellTotalBruttoExklusivCHFEmpty1 = new XRTableCell();
            cellTotalBruttoExklusivCHFEmpty2 = new XRTableCell();
            cellTotalBruttoExklusivCHFEmpty3 = new XRTableCell();
            cellTotalBruttoExklusivCHFWaehrung = new XRTableCell();
            cellTotalBruttoExklusivCHFBetrag = new XRTableCell();
            rowTotalBruttoExklusivFW = new XRTableRow();
            cellTotalBruttoExklusivFWEmpty1 = new XRTableCell();
            cellTotalBruttoExklusivFWEmpty2 = new XRTableCell();
            cellTotalBruttoExklusivFWEmpty3 = new XRTableCell();
            cellTotalBruttoExklusivFWEmpty4 = new XRTableCell();
            cellTotalBruttoExklusivFWWaehrung = new XRTableCell();
            cellTotalBruttoExklusivFWBetrag = new XRTableCell();
            DetailReportExklMwstTotalSummaries = new DetailReportBand();
            DetailExklMwstTotalSummaries = new DetailBand();
            pageBreakVorTotalExklusiv = new XRPageBreak();
            DetailReportTotalExklusiv = new DetailReportBand();
            GroupHeaderTotalNettoExklusiv = new GroupHeaderBand();
            lineTotalNettoExklusivTop = new XRLine();
            tableTotalNettoExklusiv = new XRTable();
            rowTotalNettoExklusiv = new XRTableRow();
            cellTotalNettoExklusivBezeichnung = new XRTableCell();
            cellTotalNettoExklusivEmpty1 = new XRTableCell();
            cellTotalNettoExklusivEmpty2 = new XRTableCell();
            cellTotalNettoExklusivEmpty3 = new XRTableCell();
            cellTotalNettoExklusivEmpty4 = new XRTableCell();
            cellTotalNettoExklusivBetrag = new XRTableCell();
            PageHeader = new PageHeaderBand();
            labelnfo1 = new XRLabel();
            DetailPositionen = new DetailBand();
            DetailReportGruppenFusstext = new DetailReportBand();
            DetailReportTextposition = new DetailReportBand();
            DetailTextposition = new DetailBand();
            DetailReportPositionen = new DetailReportBand();
            GroupHeaderDetailPositionen = new GroupHeaderBand();
            tableBezeichnungen = new XRTable();
            rowBezeichnungen = new XRTableRow();
            cellPositionstext = new XRTableCell();
            cellMenge = new XRTableCell();
            cellEinheit = new XRTableCell();
            cellPreis = new XRTableCell();
            cellRabatt = new XRTableCell();
            cellMwst = new XRTableCell();
            cellBetrag = new XRTableCell();
            DetailReportGruppenTotal = new DetailReportBand();
            DetailReportAuftragsposition = new DetailReportBand();
            DetailAuftragsposition = new DetailBand();
            tableAuftragsposition = new XRTable();
            rowAuftragsposition = new XRTableRow();
            cellAuftragsposText = new XRTableCell();
            cellAuftragsposMenge = new XRTableCell();
            cellAuftragsposEinheit = new XRTableCell();
            cellAuftragsposPreis = new XRTableCell();
            cellAuftragsposRabatt = new XRTableCell();
            cellAuftragsposMwst = new XRTableCell();
            cellAuftragsposBetrag = new XRTableCell();
            rowAuftragspositionstext = new XRTableRow();
            cellAuftragspositionstext = new XRTableCell();
            cellAuftragspositionstextEmpty = new XRTableCell();
            DetailReportAkontoposition = new DetailReportBand();
            DetailReportLieferscheinposition = new DetailReportBand();
            GroupFooterQRCode = new GroupFooterBand();
            xrPictureBox2 = new XRPictureBox();
            xrPictureBox1 = new XRPictureBox();
            xrBarCodeQRCode = new XRBarCode();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrTable4 = new XRTable();
            xrTableRow11 = new XRTableRow();
            xrTableCell25 = new XRTableCell();
            xrTableRow12 = new XRTableRow();
            xrTableCell26 = new XRTableCell();
            xrTableRow18 = new XRTableRow();
            xrTableCell32 = new XRTableCell();
            xrTableRow13 = new XRTableRow();
            xrTableCell27 = new XRTableCell();
            xrTableRow14 = new XRTableRow();
            xrTableCell28 = new XRTableCell();
            xrTableRow19 = new XRTableRow();
            xrTableCell33 = new XRTableCell();
            xrTableRow15 = new XRTableRow();
            xrTableCell29 = new XRTableCell();
            xrTableRow16 = new XRTableRow();
            xrTableCell30 = new XRTableCell();
            xrTable3 = new XRTable();
            xrTableRow9 = new XRTableRow();
            xrTableCell21 = new XRTableCell();
            xrTableCell22 = new XRTableCell();
            xrTableRow10 = new XRTableRow();
            xrTableCell23 = new XRTableCell();
            xrTableCell24 = new XRTableCell();
            xrTable2 = new XRTable();
            xrTableRow7 = new XRTableRow();
            xrTableCell17 = new XRTableCell();
            xrTableCell18 = new XRTableCell();
            xrTableRow8 = new XRTableRow();
            xrTableCell19 = new XRTableCell();
            xrTableCell20 = new XRTableCell();
            xrTable1 = new XRTable();
            xrTableRow1 = new XRTableRow();
            xrTableCell11 = new XRTableCell();
            xrTableRow17 = new XRTableRow();
            xrTableCell31 = new XRTableCell();
            xrTableRow2 = new XRTableRow();
            xrTableCell12 = new XRTableCell();
            xrTableRow3 = new XRTableRow();
            xrTableCell13 = new XRTableCell();
            xrTableRow4 = new XRTableRow();
            xrTableCell14 = new XRTableCell();
            xrTableRow20 = new XRTableRow();
            xrTableCell34 = new XRTableCell();
            xrTableRow5 = new XRTableRow();
            xrTableCell15 = new XRTableCell();
            xrTableRow6 = new XRTableRow();
            xrTableCell16 = new XRTableCell();
            xrLabel1 = new XRLabel();
            xrLine2 = new XRLine();
            xrLine1 = new XRLine();
            PageFooter = new PageFooterBand();
            lineTotalBezahltBottom2 = new XRLine();
            lineTotalBezahltBottom1 = new XRLine();
            lineTotalBezahltTop = new XRLine();
            DetailReportZahlungen = new DetailReportBand();
            DetailZahlungen = new DetailBand();
            tableZahlungen = new XRTable();
            rowZahlungen = new XRTableRow();
            cellZahlungBezeichnung = new XRTableCell();
            cellZahlungEmpty1 = new XRTableCell();
            cellZahlungDatum = new XRTableCell();
            cellZahlungEmpty2 = new XRTableCell();
            cellZahlungBetrag = new XRTableCell();
            GroupFooterZahlungen = new GroupFooterBand();
            tableZahlungenTotal = new XRTable();
            rowZahlungenTotal = new XRTableRow();
            cellTotalZahlungenBezeichnung = new XRTableCell();
            cellTotalZahlungenEmpty1 = new XRTableCell();
            cellTotalZahlungenEmpty2 = new XRTableCell();
            cellTotalZahlungenWaehrung = new XRTableCell();
            cellTotalZahlungenBetrag = new XRTableCell();
            calculatedField1 = new CalculatedField();
            paramDruckeEinzahlungsschein = new Parameter();
            paramDruckeAnzahlungen = new Parameter();
            DetailReportMwstInfoInklusiv = new DetailReportBand();
            DetailMwstInfoInklusiv = new DetailBand();
            tableMwstInfoInklusiv = new XRTable();
            rowMwstInfoInklusiv = new XRTableRow();
            cellMwstInfoInklusivBezeichnung = new XRTableCell();
            cellMwstInfoInklusivMwstSatz = new XRTableCell();
            cellMwstInfoInklusivMwstBetrag = new XRTableCell();
            cellMwstInfoInklusivBruttoBetrag = new XRTableCell();
            cellMwstInfoInklusivEmpty1 = new XRTableCell();
            cellMwstInfoInklusivEmpty2 = new XRTableCell();
            GroupHeaderMwstInfoInklusiv = new GroupHeaderBand();
            tableMwstInfoInklusivLabels = new XRTable();
            rowMwstInfoInklusivLabels = new XRTableRow();
            cellMwstInfoInklusivLabelsEmpty1 = new XRTableCell();
            cellMwstInfoInklusivLabelsMwstSatz = new XRTableCell();
            cellMwstInfoInklusivLabelsMwstBetrag = new XRTableCell();
            cellMwstInfoInklusivLabelsBruttoBetrag = new XRTableCell();
            cellMwstInfoInklusivLabelsEmpty2 = new XRTableCell();
            cellMwstInfoInklusivLabelsEmpty3 = new XRTableCell();
            Standard = new XRControlStyle();
            GroupFooterSchlusstext = new GroupFooterBand();
            GroupFooterRandUnten = new GroupFooterBand();
            labelHeightPageFooter = new XRLabel();
            infoSeitenabstandUnten = new XRRichText();
            GroupFooterWerbung = new GroupFooterBand();
            infoWerbung = new XRRichText();
            PositionsUeberschrift = new XRControlStyle();
            StandardPositionstext = new XRControlStyle();
            StandardPositionsbetrag = new XRControlStyle();
            StandardPosition = new XRControlStyle();
            StanardTotal = new XRControlStyle();
            Betreff = new XRControlStyle();
            InfoUeberschrift = new XRControlStyle();
            InfoText = new XRControlStyle();
            StandardLinie = new XRControlStyle();
            StandardPositionsGruppenkopf = new XRControlStyle();
            StandardPositionsGruppentext = new XRControlStyle();
            StandardPositionsGruppenTotal = new XRControlStyle();
            paramSeitenumbruchVorTotal = new Parameter();
            bookmark = new CalculatedField();
            QRCodeTitle = new XRControlStyle();
            QRCodeReceiptTitle = new XRControlStyle();
            QRCodeReceiptValue = new XRControlStyle();
            QRCodeReceiptAmount = new XRControlStyle();
            QRCodePaymentTitle = new XRControlStyle();
            QRCodePaymentValue = new XRControlStyle();
            QRCodePaymentAmount = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Rechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAkontoverrechnungsposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableLieferscheinposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfTextposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRechnungsposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAkontoposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalInklCHF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKundeninformationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalBruttoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBezeichnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAuftragsposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZahlungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZahlungenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusivLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoSeitenabstandUnten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoWerbung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // labelSchlusstext
            // 
            this.labelSchlusstext.CanShrink = true;
            this.labelSchlusstext.Dpi = 254F;
            this.labelSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
            this.labelSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(200F, 40F);
            this.labelSchlusstext.Multiline = true;
            this.labelSchlusstext.Name = "labelSchlusstext";
            this.labelSchlusstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelSchlusstext.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.labelSchlusstext.StylePriority.UseFont = false;
            this.labelSchlusstext.Text = "labelSchlusstext";
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 150F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.StyleName = "Standard";
            // 
            // DetailReportGruppenKopf
            // 
            this.DetailReportGruppenKopf.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailGruppenKopf});
            this.DetailReportGruppenKopf.DataMember = "PrintRechnungspositionen.GroupHeader";
            this.DetailReportGruppenKopf.DataSource = this.Rechnungen;
            this.DetailReportGruppenKopf.Dpi = 254F;
            this.DetailReportGruppenKopf.Level = 0;
            this.DetailReportGruppenKopf.Name = "DetailReportGruppenKopf";
            this.DetailReportGruppenKopf.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportGruppenKopf.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailGruppenKopf
            // 
            this.DetailGruppenKopf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageBreakGruppenKopf,
            this.tableGroupHeader});
            this.DetailGruppenKopf.Dpi = 254F;
            this.DetailGruppenKopf.HeightF = 95F;
            this.DetailGruppenKopf.KeepTogether = true;
            this.DetailGruppenKopf.Name = "DetailGruppenKopf";
            this.DetailGruppenKopf.StyleName = "StandardPosition";
            // 
            // xrPageBreakGruppenKopf
            // 
            this.xrPageBreakGruppenKopf.Dpi = 254F;
            this.xrPageBreakGruppenKopf.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Seitenumbruch] = True, True, False)")});
            this.xrPageBreakGruppenKopf.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreakGruppenKopf.Name = "xrPageBreakGruppenKopf";
            this.xrPageBreakGruppenKopf.Visible = false;
            // 
            // tableGroupHeader
            // 
            this.tableGroupHeader.BackColor = System.Drawing.Color.Empty;
            this.tableGroupHeader.Dpi = 254F;
            this.tableGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(200F, 2.000039F);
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
            this.cellGroupHeaderEmpty1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellGroupHeaderEmpty1.Weight = 1.6285714504769702D;
            // 
            // Rechnungen
            // 
            this.Rechnungen.LoadingEnabled = false;
            this.Rechnungen.ObjectType = typeof(Lorsanix.Business.Entities.OrderMgmt.Rechnung);
            // 
            // DetailReportAkontoverrechnungsposition
            // 
            this.DetailReportAkontoverrechnungsposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailAkontoverrechnungsposition});
            this.DetailReportAkontoverrechnungsposition.DataMember = "PrintRechnungspositionen.Akontoverrechnungsposition";
            this.DetailReportAkontoverrechnungsposition.DataSource = this.Rechnungen;
            this.DetailReportAkontoverrechnungsposition.Dpi = 254F;
            this.DetailReportAkontoverrechnungsposition.Level = 7;
            this.DetailReportAkontoverrechnungsposition.Name = "DetailReportAkontoverrechnungsposition";
            this.DetailReportAkontoverrechnungsposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportAkontoverrechnungsposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailAkontoverrechnungsposition
            // 
            this.DetailAkontoverrechnungsposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableAkontoverrechnungsposition});
            this.DetailAkontoverrechnungsposition.Dpi = 254F;
            this.DetailAkontoverrechnungsposition.HeightF = 90F;
            this.DetailAkontoverrechnungsposition.KeepTogether = true;
            this.DetailAkontoverrechnungsposition.Name = "DetailAkontoverrechnungsposition";
            this.DetailAkontoverrechnungsposition.StyleName = "StandardPosition";
            // 
            // tableAkontoverrechnungsposition
            // 
            this.tableAkontoverrechnungsposition.BackColor = System.Drawing.Color.Empty;
            this.tableAkontoverrechnungsposition.Dpi = 254F;
            this.tableAkontoverrechnungsposition.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.tableAkontoverrechnungsposition.Name = "tableAkontoverrechnungsposition";
            this.tableAkontoverrechnungsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableAkontoverrechnungsposition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAkontoverrechnungsposition,
            this.rowAkontoverrechnungspositionstext});
            this.tableAkontoverrechnungsposition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableAkontoverrechnungsposition.StylePriority.UseBackColor = false;
            this.tableAkontoverrechnungsposition.StylePriority.UseFont = false;
            this.tableAkontoverrechnungsposition.StylePriority.UsePadding = false;
            this.tableAkontoverrechnungsposition.StylePriority.UseTextAlignment = false;
            // 
            // rowAkontoverrechnungsposition
            // 
            this.rowAkontoverrechnungsposition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAkontoverrechnungposText,
            this.cellAkontoverrechnungposMenge,
            this.cellAkontoverrechnungposEinheit,
            this.cellAkontoverrechnungposPreis,
            this.cellAkontoverrechnungposRabatt,
            this.cellAkontoverrechnungposMwst,
            this.cellAkontoverrechnungposBetrag});
            this.rowAkontoverrechnungsposition.Dpi = 254F;
            this.rowAkontoverrechnungsposition.Name = "rowAkontoverrechnungsposition";
            this.rowAkontoverrechnungsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowAkontoverrechnungsposition.StylePriority.UsePadding = false;
            this.rowAkontoverrechnungsposition.Weight = 1D;
            // 
            // cellAkontoverrechnungposText
            // 
            this.cellAkontoverrechnungposText.Dpi = 254F;
            this.cellAkontoverrechnungposText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellAkontoverrechnungposText.Multiline = true;
            this.cellAkontoverrechnungposText.Name = "cellAkontoverrechnungposText";
            this.cellAkontoverrechnungposText.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposText.Text = "Position / Text";
            this.cellAkontoverrechnungposText.Weight = 1.3714285936448294D;
            // 
            // cellAkontoverrechnungposMenge
            // 
            this.cellAkontoverrechnungposMenge.Dpi = 254F;
            this.cellAkontoverrechnungposMenge.Name = "cellAkontoverrechnungposMenge";
            this.cellAkontoverrechnungposMenge.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposMenge.Weight = 0.3599999955412046D;
            // 
            // cellAkontoverrechnungposEinheit
            // 
            this.cellAkontoverrechnungposEinheit.Dpi = 254F;
            this.cellAkontoverrechnungposEinheit.Name = "cellAkontoverrechnungposEinheit";
            this.cellAkontoverrechnungposEinheit.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposEinheit.Weight = 0.13714286067174114D;
            // 
            // cellAkontoverrechnungposPreis
            // 
            this.cellAkontoverrechnungposPreis.Dpi = 254F;
            this.cellAkontoverrechnungposPreis.Name = "cellAkontoverrechnungposPreis";
            this.cellAkontoverrechnungposPreis.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposPreis.Weight = 0.39428571627544146D;
            // 
            // cellAkontoverrechnungposRabatt
            // 
            this.cellAkontoverrechnungposRabatt.Dpi = 254F;
            this.cellAkontoverrechnungposRabatt.Name = "cellAkontoverrechnungposRabatt";
            this.cellAkontoverrechnungposRabatt.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposRabatt.Weight = 0.17142856702881398D;
            // 
            // cellAkontoverrechnungposMwst
            // 
            this.cellAkontoverrechnungposMwst.Dpi = 254F;
            this.cellAkontoverrechnungposMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellAkontoverrechnungposMwst.Name = "cellAkontoverrechnungposMwst";
            this.cellAkontoverrechnungposMwst.StyleName = "StandardPositionsbetrag";
            this.cellAkontoverrechnungposMwst.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposMwst.Text = "Mwst";
            this.cellAkontoverrechnungposMwst.TextFormatString = "{0:0.0###}";
            this.cellAkontoverrechnungposMwst.Weight = 0.1714285665910623D;
            // 
            // cellAkontoverrechnungposBetrag
            // 
            this.cellAkontoverrechnungposBetrag.Dpi = 254F;
            this.cellAkontoverrechnungposBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellAkontoverrechnungposBetrag.Name = "cellAkontoverrechnungposBetrag";
            this.cellAkontoverrechnungposBetrag.StyleName = "StandardPositionsbetrag";
            this.cellAkontoverrechnungposBetrag.StylePriority.UseTextAlignment = false;
            this.cellAkontoverrechnungposBetrag.Text = "Betrag";
            this.cellAkontoverrechnungposBetrag.TextFormatString = "{0:n2}";
            this.cellAkontoverrechnungposBetrag.Weight = 0.3942857002469071D;
            // 
            // rowAkontoverrechnungspositionstext
            // 
            this.rowAkontoverrechnungspositionstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAkontoverrechnungspositionstext,
            this.cellAkontoverrechnungspositionstextEmpty});
            this.rowAkontoverrechnungspositionstext.Dpi = 254F;
            this.rowAkontoverrechnungspositionstext.Name = "rowAkontoverrechnungspositionstext";
            this.rowAkontoverrechnungspositionstext.StyleName = "StandardPositionstext";
            this.rowAkontoverrechnungspositionstext.StylePriority.UseFont = false;
            this.rowAkontoverrechnungspositionstext.Weight = 1D;
            // 
            // cellAkontoverrechnungspositionstext
            // 
            this.cellAkontoverrechnungspositionstext.CanShrink = true;
            this.cellAkontoverrechnungspositionstext.Dpi = 254F;
            this.cellAkontoverrechnungspositionstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellAkontoverrechnungspositionstext.Multiline = true;
            this.cellAkontoverrechnungspositionstext.Name = "cellAkontoverrechnungspositionstext";
            this.cellAkontoverrechnungspositionstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAkontoverrechnungspositionstext.Text = "cellAkontoverrechnungspositionstext";
InitializeComponentPositionBands();
InitializeComponentInclusiveTotalsAndAddress();
InitializeComponentInfoTablesAndExclusiveTotals();
InitializeComponentExclusiveTotalsAndPositions();
InitializeComponentQRBillAndPayments();
InitializeComponentStylesAndReport();
        }
    }
}
