namespace TelviTo.Reports.OrderMgmt
{
    public partial class Order : Lorsanix.Framework.Reports.BaseReport
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Auftraege = new DevExpress.Xpo.XPCollection(components);
            GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            DetailReportPositionenGruppenTotal = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailPositionenGruppenTotal = new DevExpress.XtraReports.UI.DetailBand();
            tableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            rowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            cellGroupFooterText = new DevExpress.XtraReports.UI.XRTableCell();
            cellGroupFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReportPositionenGruppenFusstext = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailPositionenGruppenFusstext = new DevExpress.XtraReports.UI.DetailBand();
            labelGruppenSchlusstext = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooterSchlusstext = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            linePageHeaderBottom = new DevExpress.XtraReports.UI.XRLine();
            labelnfo1 = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfoSeite2 = new DevExpress.XtraReports.UI.XRPageInfo();
            labelBelegNrSeite2 = new DevExpress.XtraReports.UI.XRLabel();
            DetailPositionenPositionInformationen = new DevExpress.XtraReports.UI.DetailBand();
            tablePosition = new DevExpress.XtraReports.UI.XRTable();
            rowPosition = new DevExpress.XtraReports.UI.XRTableRow();
            cellPositionText = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionMenge = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionPreis = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionMwst = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            rowPositionSchlusstext = new DevExpress.XtraReports.UI.XRTableRow();
            cellPositionSchlusstext = new DevExpress.XtraReports.UI.XRTableCell();
            cellPositionEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            DetailGruppenKopf = new DevExpress.XtraReports.UI.DetailBand();
            tableGroupHeader = new DevExpress.XtraReports.UI.XRTable();
            rowGroupHeader = new DevExpress.XtraReports.UI.XRTableRow();
            cellGroupHeaderText = new DevExpress.XtraReports.UI.XRTableCell();
            cellGroupHeaderAmount = new DevExpress.XtraReports.UI.XRTableCell();
            rowGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableRow();
            cellGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableCell();
            cellGroupHeaderEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPageBreakGruppenKopf = new DevExpress.XtraReports.UI.XRPageBreak();
            DetailReportPositionen = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailPositionen = new DevExpress.XtraReports.UI.DetailBand();
            DetailReportGruppenKopf = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailReportPositionenPositionInformationen = new DevExpress.XtraReports.UI.DetailReportBand();
            GroupHeaderDetailPositionen = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableBezeichnungen = new DevExpress.XtraReports.UI.XRTable();
            rowBezeichnungen = new DevExpress.XtraReports.UI.XRTableRow();
            cellPositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            cellMenge = new DevExpress.XtraReports.UI.XRTableCell();
            cellEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            cellPreis = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwst = new DevExpress.XtraReports.UI.XRTableCell();
            cellBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReportPositionenTextposition = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailPositionenTextposition = new DevExpress.XtraReports.UI.DetailBand();
            rtfTextposition = new DevExpress.XtraReports.UI.XRRichText();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            labelAnfangsText = new DevExpress.XtraReports.UI.XRLabel();
            labelBelegNr = new DevExpress.XtraReports.UI.XRLabel();
            labelBelegDatum = new DevExpress.XtraReports.UI.XRLabel();
            pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            tableInfos1 = new DevExpress.XtraReports.UI.XRTable();
            rowInfos1KundenNr = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos1UnserZeichen = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos1IhrZeichen = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos1Referenz = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos1Mwst = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            tableInfos2 = new DevExpress.XtraReports.UI.XRTable();
            rowInfos2Zahlungskondition = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell85 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell86 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos2Lieferdatum = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell71 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell72 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos2Lieferbemerkung = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos2Lieferart = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            rowInfos2Lieferadresse = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            lineSeparatorAnfangstextTop = new DevExpress.XtraReports.UI.XRLine();
            tableKundeninformationen = new DevExpress.XtraReports.UI.XRTable();
            rowKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableRow();
            cellKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableCell();
            rowKundenadresse = new DevExpress.XtraReports.UI.XRTableRow();
            cellKundenadresse = new DevExpress.XtraReports.UI.XRTableCell();
            tableAdresse = new DevExpress.XtraReports.UI.XRTable();
            rowAbsender = new DevExpress.XtraReports.UI.XRTableRow();
            cellAbsender = new DevExpress.XtraReports.UI.XRTableCell();
            rowAdresse = new DevExpress.XtraReports.UI.XRTableRow();
            cellAdresse = new DevExpress.XtraReports.UI.XRTableCell();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            Standard = new DevExpress.XtraReports.UI.XRControlStyle();
            PositionsUeberschrift = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPositionstext = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPositionsbetrag = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPosition = new DevExpress.XtraReports.UI.XRControlStyle();
            StanardTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            Betreff = new DevExpress.XtraReports.UI.XRControlStyle();
            InfoUeberschrift = new DevExpress.XtraReports.UI.XRControlStyle();
            InfoText = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardLinie = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPositionsGruppenkopf = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPositionsGruppentext = new DevExpress.XtraReports.UI.XRControlStyle();
            StandardPositionsGruppenTotal = new DevExpress.XtraReports.UI.XRControlStyle();
            DetailReportTotalExklusiv = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailExklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            pageBreakVorTotalExklusiv = new DevExpress.XtraReports.UI.XRPageBreak();
            DetailReportExklMwstRabatte = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailRabatteExklusiv = new DevExpress.XtraReports.UI.DetailBand();
            tableRabatteExklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowRabatteExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellRabattExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattExklusivRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattExklusivEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattExklusivBasisbetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattExklusivEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattExklusivRabattBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeaderZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellZwischentotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            lineZwischentotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            DetailReportTotalExklusivMwst = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailExklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailBand();
            tableMwstExklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowMwstExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellMwstExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstExklusivProzent = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstExklusivProzentBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstExklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstExklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeaderTotalNettoExklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellTotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            lineTotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            GroupFooterTotalBruttoExklusiv = new DevExpress.XtraReports.UI.GroupFooterBand();
            lineTotalBruttoExklusivBottom2 = new DevExpress.XtraReports.UI.XRLine();
            tableTotalBruttoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowTotalBruttoExklusivCHF = new DevExpress.XtraReports.UI.XRTableRow();
            cellTotalBruttoExklusivCHFBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivCHFEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivCHFEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivCHFEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivCHFWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivCHFBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            rowTotalBruttoExklusivFW = new DevExpress.XtraReports.UI.XRTableRow();
            cellTotalBruttoExklusivFWEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivFWEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivFWEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivFWEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivFWWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoExklusivFWBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            lineTotalBruttoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            lineTotalBruttoExklusivBottom1 = new DevExpress.XtraReports.UI.XRLine();
            DetailReportTotalInklusiv = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailInklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            pageBreakVorTotalInklusiv = new DevExpress.XtraReports.UI.XRPageBreak();
            DetailReportInklMwstRabatte = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailInklMwstRabatte = new DevExpress.XtraReports.UI.DetailBand();
            tableRabatteInklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowRabatteInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellRabattInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattInklusivRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattInklusivEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattInklusivBasisbetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattInklusivEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            cellRabattInklusivRabattBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeaderZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellZwischentotalNettoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoInklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoInklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellZwischentotalNettoInklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            lineZwischentotalNettoInklusivTop = new DevExpress.XtraReports.UI.XRLine();
            GroupFooterTotalInkl = new DevExpress.XtraReports.UI.GroupFooterBand();
            lineTotalInklBottom2 = new DevExpress.XtraReports.UI.XRLine();
            lineTotalInklTop = new DevExpress.XtraReports.UI.XRLine();
            lineTotalInklBottom = new DevExpress.XtraReports.UI.XRLine();
            tableTotalInklCHF = new DevExpress.XtraReports.UI.XRTable();
            rowTotalInklCHF = new DevExpress.XtraReports.UI.XRTableRow();
            cellTotalInklCHFBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalInklCHFEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalInklCHFEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalInklCHFEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalInklCHFWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalInklCHFBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            rowTotalBruttoInklFW = new DevExpress.XtraReports.UI.XRTableRow();
            cellTotalBruttoInklFWEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoInklFWEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoInklFWEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoInklFWEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoInklFWWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalBruttoInklFWBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            DetailReportMwstInfoInklusiv = new DevExpress.XtraReports.UI.DetailReportBand();
            DetailMwstInfoInklusiv = new DevExpress.XtraReports.UI.DetailBand();
            tableMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            rowMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            cellMwstInfoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            GroupHeaderMwstInfoInklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            tableMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTable();
            rowMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTableRow();
            cellMwstInfoInklusivLabelsEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivLabelsMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivLabelsMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivLabelsBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivLabelsEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellMwstInfoInklusivLabelsEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            paramDruckePositionsRabattSpalte = new DevExpress.XtraReports.Parameters.Parameter();
            paramDruckePositionsMwstSpalte = new DevExpress.XtraReports.Parameters.Parameter();
            paramSeitenumbruchVorTotal = new DevExpress.XtraReports.Parameters.Parameter();
            bookmark = new DevExpress.XtraReports.UI.CalculatedField();
            Invisible = new DevExpress.XtraReports.UI.XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)(Auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableGroupFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tablePosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableBezeichnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rtfTextposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableInfos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableInfos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableKundeninformationen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableRabatteExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableZwischentotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableMwstExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableTotalNettoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableTotalBruttoExklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableRabatteInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableZwischentotalNettoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableTotalInklCHF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableMwstInfoInklusiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tableMwstInfoInklusivLabels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Auftraege
            // 
            Auftraege.LoadingEnabled = false;
            Auftraege.ObjectType = typeof(Lorsanix.Business.Entities.OrderMgmt.Auftrag);
            // 
            // GroupHeader
            // 
            GroupHeader.Dpi = 254F;
            GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] { new DevExpress.XtraReports.UI.GroupField("Nr", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending) });
            GroupHeader.HeightF = 0F;
            GroupHeader.Name = "GroupHeader";
            GroupHeader.StyleName = "Standard";
            // 
            // DetailReportPositionenGruppenTotal
            // 
            DetailReportPositionenGruppenTotal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DetailPositionenGruppenTotal });
            DetailReportPositionenGruppenTotal.DataMember = "PrintAuftragspositionen.GroupTotal";
            DetailReportPositionenGruppenTotal.DataSource = Auftraege;
            DetailReportPositionenGruppenTotal.Dpi = 254F;
            DetailReportPositionenGruppenTotal.Expanded = false;
            DetailReportPositionenGruppenTotal.Level = 2;
            DetailReportPositionenGruppenTotal.Name = "DetailReportPositionenGruppenTotal";
            DetailReportPositionenGruppenTotal.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenTotal
            // 
            DetailPositionenGruppenTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableGroupFooter });
            DetailPositionenGruppenTotal.Dpi = 254F;
            DetailPositionenGruppenTotal.HeightF = 60F;
            DetailPositionenGruppenTotal.KeepTogether = true;
            DetailPositionenGruppenTotal.Name = "DetailPositionenGruppenTotal";
            DetailPositionenGruppenTotal.StyleName = "Standard";
            // 
            // tableGroupFooter
            // 
            tableGroupFooter.BackColor = System.Drawing.Color.Empty;
            tableGroupFooter.Dpi = 254F;
            tableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tableGroupFooter.Name = "tableGroupFooter";
            tableGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowGroupFooter });
            tableGroupFooter.SizeF = new System.Drawing.SizeF(1750F, 42F);
            tableGroupFooter.StylePriority.UseBackColor = false;
            tableGroupFooter.StylePriority.UseFont = false;
            tableGroupFooter.StylePriority.UsePadding = false;
            tableGroupFooter.StylePriority.UseTextAlignment = false;
            tableGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupFooter
            // 
            rowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellGroupFooterText, cellGroupFooterTotal });
            rowGroupFooter.Dpi = 254F;
            rowGroupFooter.Name = "rowGroupFooter";
            rowGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            rowGroupFooter.StyleName = "StandardPositionsGruppenTotal";
            rowGroupFooter.StylePriority.UsePadding = false;
            rowGroupFooter.Weight = 0.9921261034538814D;
            // 
            // cellGroupFooterText
            // 
            cellGroupFooterText.Dpi = 254F;
            cellGroupFooterText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]") });
            cellGroupFooterText.Multiline = true;
            cellGroupFooterText.Name = "cellGroupFooterText";
            cellGroupFooterText.StylePriority.UseFont = false;
            cellGroupFooterText.Text = "Position / Text";
            cellGroupFooterText.TextFormatString = "Total {0}";
            cellGroupFooterText.Weight = 1.3714285495230298D;
            // 
            // cellGroupFooterTotal
            // 
            cellGroupFooterTotal.Dpi = 254F;
            cellGroupFooterTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]") });
            cellGroupFooterTotal.Name = "cellGroupFooterTotal";
            cellGroupFooterTotal.StylePriority.UseFont = false;
            cellGroupFooterTotal.StylePriority.UseTextAlignment = false;
            cellGroupFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellGroupFooterTotal.TextFormatString = "{0:n2}";
            cellGroupFooterTotal.Weight = 1.6285714504769702D;
            // 
            // DetailReportPositionenGruppenFusstext
            // 
            DetailReportPositionenGruppenFusstext.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { DetailPositionenGruppenFusstext });
            DetailReportPositionenGruppenFusstext.DataMember = "PrintAuftragspositionen.GroupFooter";
            DetailReportPositionenGruppenFusstext.DataSource = Auftraege;
            DetailReportPositionenGruppenFusstext.Dpi = 254F;
            DetailReportPositionenGruppenFusstext.Expanded = false;
            DetailReportPositionenGruppenFusstext.Level = 1;
            DetailReportPositionenGruppenFusstext.Name = "DetailReportPositionenGruppenFusstext";
            DetailReportPositionenGruppenFusstext.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenFusstext
            // 
            DetailPositionenGruppenFusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labelGruppenSchlusstext });
            DetailPositionenGruppenFusstext.Dpi = 254F;
            DetailPositionenGruppenFusstext.HeightF = 55F;
            DetailPositionenGruppenFusstext.KeepTogether = true;
            DetailPositionenGruppenFusstext.Name = "DetailPositionenGruppenFusstext";
            DetailPositionenGruppenFusstext.StyleName = "Standard";
            // 
            // labelGruppenSchlusstext
            // 
            labelGruppenSchlusstext.Dpi = 254F;
            labelGruppenSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]") });
            labelGruppenSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(0.0004882813F, 0F);
            labelGruppenSchlusstext.Multiline = true;
            labelGruppenSchlusstext.Name = "labelGruppenSchlusstext";
            labelGruppenSchlusstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            labelGruppenSchlusstext.SizeF = new System.Drawing.SizeF(800.0002F, 42F);
            labelGruppenSchlusstext.StyleName = "StandardPositionsGruppentext";
            labelGruppenSchlusstext.StylePriority.UseFont = false;
            labelGruppenSchlusstext.Text = "labelGruppenSchlusstext";
            // 
            // GroupFooterSchlusstext
            // 
            GroupFooterSchlusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel25 });
            GroupFooterSchlusstext.Dpi = 254F;
            GroupFooterSchlusstext.Expanded = false;
            GroupFooterSchlusstext.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithGroupHeader;
            GroupFooterSchlusstext.HeightF = 80F;
            GroupFooterSchlusstext.Name = "GroupFooterSchlusstext";
            GroupFooterSchlusstext.StyleName = "Standard";
            // 
            // xrLabel25
            // 
            xrLabel25.CanShrink = true;
            xrLabel25.Dpi = 254F;
            xrLabel25.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]") });
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(0F, 38F);
            xrLabel25.Multiline = true;
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel25.SizeF = new System.Drawing.SizeF(1750F, 42F);
            xrLabel25.Text = "xrLabel25";
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { linePageHeaderBottom, labelnfo1, xrPageInfoSeite2, labelBelegNrSeite2 });
            PageHeader.Dpi = 254F;
            PageHeader.Expanded = false;
            PageHeader.HeightF = 300F;
            PageHeader.Name = "PageHeader";
            PageHeader.StyleName = "Standard";
            // 
            // linePageHeaderBottom
            // 
            linePageHeaderBottom.Dpi = 254F;
            linePageHeaderBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 164F);
            linePageHeaderBottom.Name = "linePageHeaderBottom";
            linePageHeaderBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            linePageHeaderBottom.StyleName = "StandardLinie";
            linePageHeaderBottom.StylePriority.UseBorderColor = false;
            linePageHeaderBottom.StylePriority.UseForeColor = false;
            // 
            // labelnfo1
            // 
            labelnfo1.BackColor = System.Drawing.SystemColors.Info;
            labelnfo1.Dpi = 254F;
            labelnfo1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelnfo1.ForeColor = System.Drawing.SystemColors.InfoText;
            labelnfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelnfo1.Name = "labelnfo1";
            labelnfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            labelnfo1.SizeF = new System.Drawing.SizeF(1750F, 66.1875F);
            labelnfo1.StylePriority.UseBackColor = false;
            labelnfo1.StylePriority.UseFont = false;
            labelnfo1.StylePriority.UseForeColor = false;
            labelnfo1.StylePriority.UseTextAlignment = false;
            labelnfo1.Text = "HINWEIS: Dieses Band wird erst ab der 2. Seite gedruckt!";
            labelnfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            labelnfo1.Visible = false;
            // 
            // xrPageInfoSeite2
            // 
            xrPageInfoSeite2.Dpi = 254F;
            xrPageInfoSeite2.LocationFloat = new DevExpress.Utils.PointFloat(1496F, 90F);
            xrPageInfoSeite2.Name = "xrPageInfoSeite2";
            xrPageInfoSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfoSeite2.RunningBand = GroupHeader;
            xrPageInfoSeite2.SizeF = new System.Drawing.SizeF(254F, 74F);
            xrPageInfoSeite2.StylePriority.UseFont = false;
            xrPageInfoSeite2.StylePriority.UseTextAlignment = false;
            xrPageInfoSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            xrPageInfoSeite2.TextFormatString = "Seite: {0}/{1}";
            // 
            // labelBelegNrSeite2
            // 
            labelBelegNrSeite2.Dpi = 254F;
            labelBelegNrSeite2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nr]") });
            labelBelegNrSeite2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            labelBelegNrSeite2.Name = "labelBelegNrSeite2";
            labelBelegNrSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            labelBelegNrSeite2.SizeF = new System.Drawing.SizeF(1016F, 74F);
            labelBelegNrSeite2.StyleName = "Betreff";
            labelBelegNrSeite2.StylePriority.UseFont = false;
            labelBelegNrSeite2.StylePriority.UseTextAlignment = false;
            labelBelegNrSeite2.Text = "dataLabelAuftragsNr";
            labelBelegNrSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            labelBelegNrSeite2.TextFormatString = "Auftragsbestätigung Nr. {0}";
            // 
            // DetailPositionenPositionInformationen
            // 
            DetailPositionenPositionInformationen.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tablePosition });
            DetailPositionenPositionInformationen.Dpi = 254F;
            DetailPositionenPositionInformationen.HeightF = 90F;
            DetailPositionenPositionInformationen.KeepTogether = true;
            DetailPositionenPositionInformationen.Name = "DetailPositionenPositionInformationen";
            DetailPositionenPositionInformationen.StyleName = "Standard";
            // 
            // tablePosition
            // 
            tablePosition.BackColor = System.Drawing.Color.Empty;
            tablePosition.Dpi = 254F;
            tablePosition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tablePosition.Name = "tablePosition";
            tablePosition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tablePosition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowPosition, rowPositionSchlusstext });
            tablePosition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            tablePosition.StylePriority.UseBackColor = false;
            tablePosition.StylePriority.UseFont = false;
            tablePosition.StylePriority.UsePadding = false;
            tablePosition.StylePriority.UseTextAlignment = false;
            // 
            // rowPosition
            // 
            rowPosition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellPositionText, cellPositionMenge, cellPositionEinheit, cellPositionPreis, cellPositionRabatt, cellPositionMwst, cellPositionBetrag });
            rowPosition.Dpi = 254F;
            rowPosition.Name = "rowPosition";
            rowPosition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            rowPosition.StylePriority.UsePadding = false;
            rowPosition.Weight = 0.9921261034538814D;
            // 
            // cellPositionText
            // 
            cellPositionText.Dpi = 254F;
            cellPositionText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]") });
            cellPositionText.Multiline = true;
            cellPositionText.Name = "cellPositionText";
            cellPositionText.StylePriority.UseTextAlignment = false;
            cellPositionText.Text = "Position / Text";
            cellPositionText.Weight = 1.3714285936448294D;
            // 
            // cellPositionMenge
            // 
            cellPositionMenge.Dpi = 254F;
            cellPositionMenge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MengeFormattiert]") });
            cellPositionMenge.Name = "cellPositionMenge";
            cellPositionMenge.StyleName = "StandardPositionsbetrag";
            cellPositionMenge.StylePriority.UseTextAlignment = false;
            cellPositionMenge.Text = "Menge";
            cellPositionMenge.Weight = 0.35999978627781168D;
            cellPositionMenge.WordWrap = false;
            // 
            // cellPositionEinheit
            // 
            cellPositionEinheit.Dpi = 254F;
            cellPositionEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produkt.Einheit.Kurzbezeichnung1]") });
            cellPositionEinheit.Name = "cellPositionEinheit";
            cellPositionEinheit.Text = "Eht";
            cellPositionEinheit.Weight = 0.13714306993513398D;
            cellPositionEinheit.WordWrap = false;
            // 
            // cellPositionPreis
            // 
            cellPositionPreis.Dpi = 254F;
            cellPositionPreis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Preis]") });
            cellPositionPreis.Name = "cellPositionPreis";
            cellPositionPreis.StyleName = "StandardPositionsbetrag";
            cellPositionPreis.StylePriority.UseTextAlignment = false;
            cellPositionPreis.Text = "Preis";
            cellPositionPreis.TextFormatString = "{0:n2}";
            cellPositionPreis.Weight = 0.39428550701204853D;
            cellPositionPreis.WordWrap = false;
            // 
            // cellPositionRabatt
            // 
            cellPositionRabatt.Dpi = 254F;
            cellPositionRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattProzent]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIF([RabattProzent] > 0 Or [RabattBetrag] > 0, 'Black', 'Transparent')\n") });
            cellPositionRabatt.Name = "cellPositionRabatt";
            cellPositionRabatt.Scripts.OnEvaluateBinding = "HideZeroValues_OnEvaluateBinding";
            cellPositionRabatt.StyleName = "StandardPositionsbetrag";
            cellPositionRabatt.StylePriority.UseTextAlignment = false;
            cellPositionRabatt.Text = "Rabatt";
            cellPositionRabatt.TextFormatString = "{0:0.0###}";
            cellPositionRabatt.Weight = 0.17142877629220685D;
            cellPositionRabatt.WordWrap = false;
            // 
            // cellPositionMwst
            // 
            cellPositionMwst.Dpi = 254F;
            cellPositionMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"), new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Auftrag].[MwstSummaries][].Count() <= 1, 'Transparent', 'Black')") });
            cellPositionMwst.Name = "cellPositionMwst";
            cellPositionMwst.StyleName = "StandardPositionsbetrag";
            cellPositionMwst.StylePriority.UseTextAlignment = false;
            cellPositionMwst.Text = "Mwst";
            cellPositionMwst.TextFormatString = "{0:0.0###}";
            cellPositionMwst.Weight = 0.17142877585445515D;
            cellPositionMwst.WordWrap = false;
            // 
            // cellPositionBetrag
            // 
            cellPositionBetrag.Dpi = 254F;
            cellPositionBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]") });
            cellPositionBetrag.Name = "cellPositionBetrag";
            cellPositionBetrag.StyleName = "StandardPositionsbetrag";
            cellPositionBetrag.StylePriority.UseTextAlignment = false;
            cellPositionBetrag.Text = "Betrag";
            cellPositionBetrag.TextFormatString = "{0:n2}";
            cellPositionBetrag.Weight = 0.39428549098351428D;
            cellPositionBetrag.WordWrap = false;
            // 
            // rowPositionSchlusstext
            // 
            rowPositionSchlusstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellPositionSchlusstext, cellPositionEmpty });
            rowPositionSchlusstext.Dpi = 254F;
            rowPositionSchlusstext.Name = "rowPositionSchlusstext";
            rowPositionSchlusstext.StyleName = "StandardPositionstext";
            rowPositionSchlusstext.StylePriority.UseFont = false;
            rowPositionSchlusstext.Weight = 0.9921261034538815D;
            // 
            // cellPositionSchlusstext
            // 
            cellPositionSchlusstext.CanShrink = true;
            cellPositionSchlusstext.Dpi = 254F;
            cellPositionSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]") });
            cellPositionSchlusstext.Multiline = true;
            cellPositionSchlusstext.Name = "cellPositionSchlusstext";
            cellPositionSchlusstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            cellPositionSchlusstext.StylePriority.UseFont = false;
            cellPositionSchlusstext.Text = "cellPositionSchlusstext";
            cellPositionSchlusstext.Weight = 1.3714285936448294D;
            // 
            // cellPositionEmpty
            // 
            cellPositionEmpty.CanShrink = true;
            cellPositionEmpty.Dpi = 254F;
            cellPositionEmpty.Multiline = true;
            cellPositionEmpty.Name = "cellPositionEmpty";
            cellPositionEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            cellPositionEmpty.StylePriority.UseFont = false;
            cellPositionEmpty.Weight = 1.6285714063551704D;
            // 
            // DetailGruppenKopf
            // 
            DetailGruppenKopf.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableGroupHeader, xrPageBreakGruppenKopf });
            DetailGruppenKopf.Dpi = 254F;
            DetailGruppenKopf.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            DetailGruppenKopf.HeightF = 95F;
            DetailGruppenKopf.KeepTogether = true;
            DetailGruppenKopf.Name = "DetailGruppenKopf";
            DetailGruppenKopf.StyleName = "Standard";
            // 
            // tableGroupHeader
            // 
            tableGroupHeader.BackColor = System.Drawing.Color.Empty;
            tableGroupHeader.Dpi = 254F;
            tableGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(0.0004882813F, 0F);
            tableGroupHeader.Name = "tableGroupHeader";
            tableGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            tableGroupHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { rowGroupHeader, rowGroupHeaderAnfangstext });
            tableGroupHeader.SizeF = new System.Drawing.SizeF(1750F, 84F);
            tableGroupHeader.StylePriority.UseBackColor = false;
            tableGroupHeader.StylePriority.UseFont = false;
            tableGroupHeader.StylePriority.UsePadding = false;
            tableGroupHeader.StylePriority.UseTextAlignment = false;
            tableGroupHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowGroupHeader
            // 
            rowGroupHeader.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { cellGroupHeaderText, cellGroupHeaderAmount });
            rowGroupHeader.Dpi = 254F;
            rowGroupHeader.Name = "rowGroupHeader";
            rowGroupHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            rowGroupHeader.StyleName = "StandardPositionsGruppenkopf";
            rowGroupHeader.StylePriority.UsePadding = false;
            rowGroupHeader.Weight = 0.9921261034538814D;
            // 
            // cellGroupHeaderText
            // 
            cellGroupHeaderText.Dpi = 254F;
            cellGroupHeaderText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] { new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]") });
            cellGroupHeaderText.Multiline = true;
            cellGroupHeaderText.Name = "cellGroupHeaderText";
            cellGroupHeaderText.StylePriority.UseFont = false;
            cellGroupHeaderText.Text = "Position / Text";
            cellGroupHeaderText.Weight = 1.3714285495230298D;
            // 
            // cellGroupHeaderAmount
            // 
            cellGroupHeaderAmount.Dpi = 254F;
            InitializeComponentPositionsAndHeader();
            InitializeComponentStylesAndExclusiveTotals();
            InitializeComponentInclusiveTotals();
            InitializeComponentVatInfoAndReport();
        }
    }
}
