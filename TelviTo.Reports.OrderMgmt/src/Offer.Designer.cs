#pragma warning disable 1591

namespace TelviTo.Reports.OrderMgmt
{
    public partial class Offer : Lorsanix.Framework.Reports.BaseReport
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.DetailReportInklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable4 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell33 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell34 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell36 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell37 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell38 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell39 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell40 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell41 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell42 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportInklMwstRabatte = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInklMwstRabatte = new DevExpress.XtraReports.UI.DetailBand();
            this.tableRabatteInklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowRabatteInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRabattInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattInklusivRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattInklusivEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattInklusivBasisbetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattInklusivEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattInklusivRabattBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderInklMwstRabatte = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineZwischentotalNettoInklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellZwischentotalNettoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.Offerten = new DevExpress.Xpo.XPCollection(this.components);
            this.DetailReportInklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.tableMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstInfoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderInklMwstMwstSummaries = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstInfoInklusivLabelsEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportInklTotal = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInklTotal = new DevExpress.XtraReports.UI.DetailBand();
            this.tableTotalInklCHF = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotalInklCHF = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalInklCHFBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalInklCHFEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalInklCHFEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalInklCHFEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalInklCHFWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalInklCHFBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTotalBruttoInklFW = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalBruttoInklFWEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoInklFWEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoInklFWEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoInklFWEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoInklFWWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoInklFWBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineTotalInklBottom = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalInklTop = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalInklBottom2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPageBreak2 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.DetailReportExklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailExklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell30 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell31 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell32 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportExklMwstRabatte = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailExklMwstRabatte = new DevExpress.XtraReports.UI.DetailBand();
            this.tableRabatteExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowRabatteExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRabattExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivBasisbetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivRabattBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderExklMwstRabatte = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineZwischentotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellZwischentotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportExklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailExklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.tableMwstExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivProzent = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivProzentBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderExklMwstMwstSummaries = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineTotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterExklMwstMwstSummaries = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.lineTotalBruttoExklusivBottom1 = new DevExpress.XtraReports.UI.XRLine();
            this.tableTotalBruttoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotalBruttoExklusivCHF = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalBruttoExklusivCHFBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivCHFEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivCHFEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivCHFEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivCHFWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivCHFBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowTotalBruttoExklusivFW = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalBruttoExklusivFWEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivFWEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivFWEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivFWEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivFWWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalBruttoExklusivFWBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineTotalBruttoExklusivBottom2 = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalBruttoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrPageBreak1 = new DevExpress.XtraReports.UI.XRPageBreak();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DetailPositionenGruppenTotal = new DevExpress.XtraReports.UI.DetailBand();
            this.tableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupFooterText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportPositionenGruppenTotalVariante = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionenGruppenTotalVariante = new DevExpress.XtraReports.UI.DetailBand();
            this.tableVariantenTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportPositionenGruppenKopf = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionenGruppenKopf = new DevExpress.XtraReports.UI.DetailBand();
            this.tableGroupHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupHeaderText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupHeaderAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupHeaderEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageBreakPosition = new DevExpress.XtraReports.UI.XRPageBreak();
            this.DetailPositionenGruppenKopfVariante = new DevExpress.XtraReports.UI.DetailBand();
            this.tableVariantenKopf = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Drucktext = new DevExpress.XtraReports.UI.CalculatedField();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.labelBelegNrSeite2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfoSeite2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelnfo1 = new DevExpress.XtraReports.UI.XRLabel();
            this.linePageHeaderBottom = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportPositionenTextposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionenTextposition = new DevExpress.XtraReports.UI.DetailBand();
            this.xrRichText1 = new DevExpress.XtraReports.UI.XRRichText();
            this.DetailReportPositionenGruppenFusstext = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionenGruppenFusstext = new DevExpress.XtraReports.UI.DetailBand();
            this.labelGruppenSchlusstext = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportPositionenGruppenFusstextVariante = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionenGruppenFusstextVariante = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailPositionenPositionInformationen = new DevExpress.XtraReports.UI.DetailBand();
            this.tablePosition = new DevExpress.XtraReports.UI.XRTable();
            this.rowPosition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPositionText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowPositionSchlusstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPositionSchlusstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPositionEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderDetailPositionen = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableBezeichnungen = new DevExpress.XtraReports.UI.XRTable();
            this.rowBezeichnungen = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellPositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterSchlusstext = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportPositionenGruppenTotal = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableAdresse = new DevExpress.XtraReports.UI.XRTable();
            this.rowAbsender = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAbsender = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAdresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAdresse = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelBelegDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.tableInfos1 = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfos1KundenNr = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos1UnserZeichen = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos1IhrZeichen = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos1Referenz = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos1Mwst = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell43 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell44 = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelBelegNr = new DevExpress.XtraReports.UI.XRLabel();
            this.tableInfos2 = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfos2Zahlungskondition = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferdatum = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferbemerkung = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferart = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferadresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineSeparatorAnfangstextTop = new DevExpress.XtraReports.UI.XRLine();
            this.labelAnfangsText = new DevExpress.XtraReports.UI.XRLabel();
            this.tableKundeninformationen = new DevExpress.XtraReports.UI.XRTable();
            this.rowKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKundenadresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellKundenadresse = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportPositionen = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailPositionen = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReportPositionenPositionInformationen = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReportPositionenGruppenKopfVariante = new DevExpress.XtraReports.UI.DetailReportBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.Standard = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PositionsUeberschrift = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPositionstext = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPositionsbetrag = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPosition = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StanardTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.Betreff = new DevExpress.XtraReports.UI.XRControlStyle();
            this.InfoUeberschrift = new DevExpress.XtraReports.UI.XRControlStyle();
            this.InfoText = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardLinie = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPositionsGruppenkopf = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPositionsGruppentext = new DevExpress.XtraReports.UI.XRControlStyle();
            this.StandardPositionsGruppenTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.paramSeitenumbruchVorTotal = new DevExpress.XtraReports.Parameters.Parameter();
            this.bookmark = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Offerten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusivLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalInklCHF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalBruttoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableVariantenTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableVariantenKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBezeichnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKundeninformationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // DetailReportInklMwstTotalSummaries
            // 
            this.DetailReportInklMwstTotalSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstTotalSummaries,
            this.DetailReportInklMwstRabatte,
            this.DetailReportInklMwstMwstSummaries,
            this.DetailReportInklTotal,
            this.GroupHeader2});
            this.DetailReportInklMwstTotalSummaries.DataMember = "TotalSummaries";
            this.DetailReportInklMwstTotalSummaries.DataSource = this.Offerten;
            this.DetailReportInklMwstTotalSummaries.Dpi = 254F;
            this.DetailReportInklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsExklusiv] = True, False, True)")});
            this.DetailReportInklMwstTotalSummaries.Level = 2;
            this.DetailReportInklMwstTotalSummaries.Name = "DetailReportInklMwstTotalSummaries";
            // 
            // DetailInklMwstTotalSummaries
            // 
            this.DetailInklMwstTotalSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTable4});
            this.DetailInklMwstTotalSummaries.Dpi = 254F;
            this.DetailInklMwstTotalSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif(Not [HasVariants], False, True)")});
            this.DetailInklMwstTotalSummaries.HeightF = 169F;
            this.DetailInklMwstTotalSummaries.KeepTogether = true;
            this.DetailInklMwstTotalSummaries.Name = "DetailInklMwstTotalSummaries";
            this.DetailInklMwstTotalSummaries.StyleName = "Standard";
            // 
            // xrTable4
            // 
            this.xrTable4.BackColor = System.Drawing.Color.Empty;
            this.xrTable4.Dpi = 254F;
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xrTable4.Name = "xrTable4";
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTable4.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrTable4.SizeF = new System.Drawing.SizeF(1750F, 144F);
            this.xrTable4.StylePriority.UseBackColor = false;
            this.xrTable4.StylePriority.UseFont = false;
            this.xrTable4.StylePriority.UsePadding = false;
            this.xrTable4.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell17});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableRow7.StylePriority.UsePadding = false;
            this.xrTableRow7.StylePriority.UseTextAlignment = false;
            this.xrTableRow7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow7.Weight = 1.4173230049341163D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]")});
            this.xrTableCell16.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold);
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.NullValueText = "Zwischentotal Netto";
            this.xrTableCell16.StylePriority.UseFont = false;
            this.xrTableCell16.TextFormatString = "Zusammenfassung {0}";
            this.xrTableCell16.Weight = 2.4342851087117934D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "StandardPositionsbetrag";
            this.xrTableCell17.StylePriority.UseTextAlignment = false;
            this.xrTableCell17.Weight = 0.5657148912882062D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.xrTableCell19,
            this.xrTableCell33,
            this.xrTableCell34,
            this.xrTableCell35,
            this.xrTableCell36});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.StylePriority.UseTextAlignment = false;
            this.xrTableRow8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow8.Weight = 0.99212610345388133D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Bezeichnung]")});
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "xrTableCell21";
            this.xrTableCell18.TextFormatString = "Total {0}";
            this.xrTableCell18.Weight = 1.3714285936448294D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 0.35999999554120462D;
            // 
            // xrTableCell33
            // 
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.Weight = 0.1371428606717411D;
            // 
            // xrTableCell34
            // 
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.Weight = 0.39428571133800194D;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Dpi = 254F;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.Weight = 0.17142857490770677D;
            // 
            // xrTableCell36
            // 
            this.xrTableCell36.Dpi = 254F;
            this.xrTableCell36.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalVariante]")});
            this.xrTableCell36.Name = "xrTableCell36";
            this.xrTableCell36.StylePriority.UseTextAlignment = false;
            this.xrTableCell36.Text = "xrTableCell26";
            this.xrTableCell36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell36.TextFormatString = "{0:n2}";
            this.xrTableCell36.Weight = 0.565714263896516D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell37,
            this.xrTableCell38,
            this.xrTableCell39,
            this.xrTableCell40,
            this.xrTableCell41,
            this.xrTableCell42});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.StylePriority.UseTextAlignment = false;
            this.xrTableRow9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableRow9.Weight = 0.99212610345388144D;
            // 
            // xrTableCell37
            // 
            this.xrTableCell37.Dpi = 254F;
            this.xrTableCell37.Name = "xrTableCell37";
            this.xrTableCell37.Text = "Total übrige Positionen";
            this.xrTableCell37.Weight = 1.3714285936448294D;
            // 
            // xrTableCell38
            // 
            this.xrTableCell38.Dpi = 254F;
            this.xrTableCell38.Name = "xrTableCell38";
            this.xrTableCell38.Weight = 0.35999999554120462D;
            // 
            // xrTableCell39
            // 
            this.xrTableCell39.Dpi = 254F;
            this.xrTableCell39.Name = "xrTableCell39";
            this.xrTableCell39.Weight = 0.1371428606717411D;
            // 
            // xrTableCell40
            // 
            this.xrTableCell40.Dpi = 254F;
            this.xrTableCell40.Name = "xrTableCell40";
            this.xrTableCell40.Weight = 0.39428571133800194D;
            // 
            // xrTableCell41
            // 
            this.xrTableCell41.Dpi = 254F;
            this.xrTableCell41.Name = "xrTableCell41";
            this.xrTableCell41.Weight = 0.17142857490770677D;
            // 
            // xrTableCell42
            // 
            this.xrTableCell42.Dpi = 254F;
            this.xrTableCell42.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TotalAllgemeinePositionen]")});
            this.xrTableCell42.Name = "xrTableCell42";
            this.xrTableCell42.StylePriority.UseTextAlignment = false;
            this.xrTableCell42.Text = "xrTableCell32";
            this.xrTableCell42.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrTableCell42.TextFormatString = "{0:n2}";
            this.xrTableCell42.Weight = 0.565714263896516D;
            // 
            // DetailReportInklMwstRabatte
            // 
            this.DetailReportInklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstRabatte,
            this.GroupHeaderInklMwstRabatte});
            this.DetailReportInklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportInklMwstRabatte.DataSource = this.Offerten;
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
            this.DetailInklMwstRabatte.Name = "DetailInklMwstRabatte";
            this.DetailInklMwstRabatte.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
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
            this.cellRabattInklusivRabatt.Weight = 0.35999999554120462D;
            // 
            // cellRabattInklusivEinheit
            // 
            this.cellRabattInklusivEinheit.Dpi = 254F;
            this.cellRabattInklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattInklusivEinheit.Name = "cellRabattInklusivEinheit";
            this.cellRabattInklusivEinheit.Weight = 0.14571428924316971D;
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
            this.cellRabattInklusivBasisbetrag.Weight = 0.38571428276657338D;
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
            this.cellRabattInklusivRabattBetrag.Weight = 0.56571426683796928D;
            // 
            // GroupHeaderInklMwstRabatte
            // 
            this.GroupHeaderInklMwstRabatte.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoInklusivTop,
            this.tableZwischentotalNettoInklusiv});
            this.GroupHeaderInklMwstRabatte.Dpi = 254F;
            this.GroupHeaderInklMwstRabatte.HeightF = 47F;
            this.GroupHeaderInklMwstRabatte.Name = "GroupHeaderInklMwstRabatte";
            this.GroupHeaderInklMwstRabatte.StyleName = "Standard";
            // 
            // lineZwischentotalNettoInklusivTop
            // 
            this.lineZwischentotalNettoInklusivTop.Dpi = 254F;
            this.lineZwischentotalNettoInklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.tableZwischentotalNettoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5F);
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
            this.cellZwischentotalNettoInklusivEmpty1.Weight = 0.35999999554120462D;
            // 
            // cellZwischentotalNettoInklusivEmpty2
            // 
            this.cellZwischentotalNettoInklusivEmpty2.Dpi = 254F;
            this.cellZwischentotalNettoInklusivEmpty2.Name = "cellZwischentotalNettoInklusivEmpty2";
            this.cellZwischentotalNettoInklusivEmpty2.Weight = 0.1371428606717411D;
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
            // Offerten
            // 
            this.Offerten.LoadingEnabled = false;
            this.Offerten.ObjectType = typeof(Lorsanix.Business.Entities.OrderMgmt.Offerte);
            // 
            // DetailReportInklMwstMwstSummaries
            // 
            this.DetailReportInklMwstMwstSummaries.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailInklMwstMwstSummaries,
            this.GroupHeaderInklMwstMwstSummaries});
            this.DetailReportInklMwstMwstSummaries.DataMember = "TotalSummaries.MwstSummaries";
            this.DetailReportInklMwstMwstSummaries.DataSource = this.Offerten;
            this.DetailReportInklMwstMwstSummaries.Dpi = 254F;
            this.DetailReportInklMwstMwstSummaries.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Offerte].[MwstCode].[IsInklusiv] = False Or [Offerte].[MwstCode].[IsInklusiv" +
                    "]  = True And [MwstSummaries][[MwstBetrag] > 0].Count() <= 0, False, True)")});
            this.DetailReportInklMwstMwstSummaries.Level = 2;
            this.DetailReportInklMwstMwstSummaries.Name = "DetailReportInklMwstMwstSummaries";
            InitializeComponentVatTotals();
            InitializeComponentExclusiveTotalsAndPositionGroups();
            InitializeComponentPositionsAndHeader();
            InitializeComponentInfoTablesAndReport();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailInklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell38;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell39;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell41;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell42;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstRabatte;
        private DevExpress.XtraReports.UI.DetailBand DetailInklMwstRabatte;
        private DevExpress.XtraReports.UI.XRTable tableRabatteInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowRabatteInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivBasisbetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattInklusivRabattBetrag;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderInklMwstRabatte;
        private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoInklusivTop;
        private DevExpress.XtraReports.UI.XRTable tableZwischentotalNettoInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowZwischentotalNettoInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoInklusivBetrag;
        private DevExpress.Xpo.XPCollection Offerten;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailInklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRTable tableMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstInfoInklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivMwstSatz;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivMwstBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivEmpty2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderInklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRTable tableMwstInfoInklusivLabels;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstInfoInklusivLabels;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsMwstSatz;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsMwstBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstInfoInklusivLabelsEmpty3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportInklTotal;
        private DevExpress.XtraReports.UI.DetailBand DetailInklTotal;
        private DevExpress.XtraReports.UI.XRTable tableTotalInklCHF;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalInklCHF;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalInklCHFBetrag;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoInklFW;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoInklFWBetrag;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklTop;
        private DevExpress.XtraReports.UI.XRLine lineTotalInklBottom2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailExklMwstTotalSummaries;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell25;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell26;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstRabatte;
        private DevExpress.XtraReports.UI.DetailBand DetailExklMwstRabatte;
        private DevExpress.XtraReports.UI.XRTable tableRabatteExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowRabatteExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivBasisbetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivEmpty;
        private DevExpress.XtraReports.UI.XRTableCell cellRabattExklusivRabattBetrag;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderExklMwstRabatte;
        private DevExpress.XtraReports.UI.XRLine lineZwischentotalNettoExklusivTop;
        private DevExpress.XtraReports.UI.XRTable tableZwischentotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowZwischentotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellZwischentotalNettoExklusivBetrag;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportExklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.DetailBand DetailExklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRTable tableMwstExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowMwstExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivProzent;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivProzentBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivBruttoBetrag;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellMwstExklusivMwstBetrag;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderExklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRLine lineTotalNettoExklusivTop;
        private DevExpress.XtraReports.UI.XRTable tableTotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalNettoExklusiv;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalNettoExklusivBetrag;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterExklMwstMwstSummaries;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom1;
        private DevExpress.XtraReports.UI.XRTable tableTotalBruttoExklusiv;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoExklusivCHF;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFBezeichnung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivCHFBetrag;
        private DevExpress.XtraReports.UI.XRTableRow rowTotalBruttoExklusivFW;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty1;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty2;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty3;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWEmpty4;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWWaehrung;
        private DevExpress.XtraReports.UI.XRTableCell cellTotalBruttoExklusivFWBetrag;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivBottom2;
        private DevExpress.XtraReports.UI.XRLine lineTotalBruttoExklusivTop;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreak1;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenTotal;
        private DevExpress.XtraReports.UI.XRTable tableGroupFooter;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupFooter;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupFooterText;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupFooterTotal;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenTotalVariante;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenTotalVariante;
        private DevExpress.XtraReports.UI.XRTable tableVariantenTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenKopf;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenKopf;
        private DevExpress.XtraReports.UI.XRTable tableGroupHeader;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupHeader;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderText;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderAmount;
        private DevExpress.XtraReports.UI.XRTableRow rowGroupHeaderAnfangstext;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderAnfangstext;
        private DevExpress.XtraReports.UI.XRTableCell cellGroupHeaderEmpty1;
        private DevExpress.XtraReports.UI.XRPageBreak xrPageBreakPosition;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenKopfVariante;
        private DevExpress.XtraReports.UI.XRTable tableVariantenKopf;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.CalculatedField Drucktext;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel labelBelegNrSeite2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfoSeite2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader;
        private DevExpress.XtraReports.UI.XRLabel labelnfo1;
        private DevExpress.XtraReports.UI.XRLine linePageHeaderBottom;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenTextposition;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenTextposition;
        private DevExpress.XtraReports.UI.XRRichText xrRichText1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenFusstext;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenFusstext;
        private DevExpress.XtraReports.UI.XRLabel labelGruppenSchlusstext;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenFusstextVariante;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenGruppenFusstextVariante;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionenPositionInformationen;
        private DevExpress.XtraReports.UI.XRTable tablePosition;
        private DevExpress.XtraReports.UI.XRTableRow rowPosition;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionText;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionBetrag;
        private DevExpress.XtraReports.UI.XRTableRow rowPositionSchlusstext;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionSchlusstext;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionEmpty;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeaderDetailPositionen;
        private DevExpress.XtraReports.UI.XRTable tableBezeichnungen;
        private DevExpress.XtraReports.UI.XRTableRow rowBezeichnungen;
        private DevExpress.XtraReports.UI.XRTableCell cellPositionstext;
        private DevExpress.XtraReports.UI.XRTableCell cellMenge;
        private DevExpress.XtraReports.UI.XRTableCell cellEinheit;
        private DevExpress.XtraReports.UI.XRTableCell cellPreis;
        private DevExpress.XtraReports.UI.XRTableCell cellRabatt;
        private DevExpress.XtraReports.UI.XRTableCell cellMwst;
        private DevExpress.XtraReports.UI.XRTableCell cellBetrag;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooterSchlusstext;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenTotal;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable tableAdresse;
        private DevExpress.XtraReports.UI.XRTableRow rowAbsender;
        private DevExpress.XtraReports.UI.XRTableCell cellAbsender;
        private DevExpress.XtraReports.UI.XRTableRow rowAdresse;
        private DevExpress.XtraReports.UI.XRTableCell cellAdresse;
        private DevExpress.XtraReports.UI.XRLabel labelBelegDatum;
        private DevExpress.XtraReports.UI.XRPageInfo pageInfo;
        private DevExpress.XtraReports.UI.XRTable tableInfos1;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1KundenNr;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1UnserZeichen;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1IhrZeichen;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1Referenz;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos1Mwst;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell43;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell44;
        private DevExpress.XtraReports.UI.XRLabel labelBelegNr;
        private DevExpress.XtraReports.UI.XRTable tableInfos2;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Zahlungskondition;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferdatum;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell71;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell72;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferbemerkung;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell73;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell74;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferart;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableRow rowInfos2Lieferadresse;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell83;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRLine lineSeparatorAnfangstextTop;
        private DevExpress.XtraReports.UI.XRLabel labelAnfangsText;
        private DevExpress.XtraReports.UI.XRTable tableKundeninformationen;
        private DevExpress.XtraReports.UI.XRTableRow rowKundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableCell cellKundeUeberschrift;
        private DevExpress.XtraReports.UI.XRTableRow rowKundenadresse;
        private DevExpress.XtraReports.UI.XRTableCell cellKundenadresse;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionen;
        private DevExpress.XtraReports.UI.DetailBand DetailPositionen;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenPositionInformationen;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportPositionenGruppenKopfVariante;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle Standard;
        private DevExpress.XtraReports.UI.XRControlStyle PositionsUeberschrift;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionstext;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsbetrag;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPosition;
        private DevExpress.XtraReports.UI.XRControlStyle StanardTotal;
        private DevExpress.XtraReports.UI.XRControlStyle Betreff;
        private DevExpress.XtraReports.UI.XRControlStyle InfoUeberschrift;
        private DevExpress.XtraReports.UI.XRControlStyle InfoText;
        private DevExpress.XtraReports.UI.XRControlStyle StandardLinie;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppenkopf;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppentext;
        private DevExpress.XtraReports.UI.XRControlStyle StandardPositionsGruppenTotal;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.Parameters.Parameter paramSeitenumbruchVorTotal;
        private DevExpress.XtraReports.UI.CalculatedField bookmark;
    }
}

#pragma warning restore 1591
