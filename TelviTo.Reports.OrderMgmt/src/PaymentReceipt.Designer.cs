namespace TelviTo.Reports.OrderMgmt
{
    public partial class PaymentReceipt : Lorsanix.Framework.Reports.BaseReport
    {
             
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelSchlusstext = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.DetailReportGruppenKopf = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailGruppenKopf = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPageBreakGruppenKopf = new DevExpress.XtraReports.UI.XRPageBreak();
            this.tableGroupHeader = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupHeader = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupHeaderText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupHeaderAmount = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupHeaderAnfangstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupHeaderEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Rechnungen = new DevExpress.Xpo.XPCollection(this.components); 
            this.DetailReportAkontoverrechnungsposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailAkontoverrechnungsposition = new DevExpress.XtraReports.UI.DetailBand();
            this.tableAkontoverrechnungsposition = new DevExpress.XtraReports.UI.XRTable();
            this.rowAkontoverrechnungsposition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAkontoverrechnungposText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungposBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAkontoverrechnungspositionstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAkontoverrechnungspositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoverrechnungspositionstextEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelESRRefNr = new DevExpress.XtraReports.UI.XRLabel();
            this.linePageHeaderBottom = new DevExpress.XtraReports.UI.XRLine();
            this.DetailLieferscheinposition = new DevExpress.XtraReports.UI.DetailBand();
            this.tableLieferscheinposition = new DevExpress.XtraReports.UI.XRTable();
            this.rowLieferscheinposition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLieferscheinposText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinposBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowLieferscheinpositionstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellLieferscheinpositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellLieferscheinpositionstextEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelESRFirmaAdresseBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalVK = new DevExpress.XtraReports.UI.XRLabel();
            this.labelESRZahlstelle = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailExklMwstMwstSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.tableMwstExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivProzent = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivProzentBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstExklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelESRZahlstelleBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.rtfTextposition = new DevExpress.XtraReports.UI.XRRichText();
            this.DetailGruppenTotal = new DevExpress.XtraReports.UI.DetailBand();
            this.tableGroupFooter = new DevExpress.XtraReports.UI.XRTable();
            this.rowGroupFooter = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellGroupFooterText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellGroupFooterTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineTotalInklBottom = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalBruttoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportRechnungsposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailRechnungsposition = new DevExpress.XtraReports.UI.DetailBand();
            this.tableRechnungsposition = new DevExpress.XtraReports.UI.XRTable();
            this.rowRechnungsposition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRechnungspositionText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRechnungspositionstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRechnungspositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRechnungspositionstextEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelESRKonto = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailAkontoposition = new DevExpress.XtraReports.UI.DetailBand();
            this.tableAkontoposition = new DevExpress.XtraReports.UI.XRTable();
            this.rowAkontoposition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAkontoposText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontoposBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAkontopositionstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAkontopositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAkontopositionstextEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportInklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailInklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.pageBreakVorTotalInklusiv = new DevExpress.XtraReports.UI.XRPageBreak();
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
            this.GroupHeaderZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineZwischentotalNettoInklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowZwischentotalNettoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellZwischentotalNettoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoInklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterTotalInkl = new DevExpress.XtraReports.UI.GroupFooterBand();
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
            this.lineTotalInklTop = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalInklBottom2 = new DevExpress.XtraReports.UI.XRLine();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.DetailGruppenFusstext = new DevExpress.XtraReports.UI.DetailBand();
            this.labelGruppenSchlusstext = new DevExpress.XtraReports.UI.XRLabel();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableAdresse = new DevExpress.XtraReports.UI.XRTable();
            this.rowAbsender = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAbsender = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAdresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAdresse = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableKundeninformationen = new DevExpress.XtraReports.UI.XRTable();
            this.rowKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellKundeUeberschrift = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowKundenadresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellKundenadresse = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowSeparator1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellSeparator1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRechnungskundeUeberschrift = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRechnungskundeUeberschrift = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowRechnungsadresse = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRechnungsadresse = new DevExpress.XtraReports.UI.XRTableCell();
            this.tableInfos2 = new DevExpress.XtraReports.UI.XRTable();
            this.rowInfos2Lieferdatum = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell73 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell74 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferbemerkung = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell75 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell76 = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowInfos2Lieferart = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell83 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell84 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lineSeparatorAnfangstextTop = new DevExpress.XtraReports.UI.XRLine();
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
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            this.GroupHeader = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelBelegDatum = new DevExpress.XtraReports.UI.XRLabel();
            this.labelBelegNr = new DevExpress.XtraReports.UI.XRLabel();
            this.labelAnfangsText = new DevExpress.XtraReports.UI.XRLabel();
            this.pageInfoSeite2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lineTotalBruttoExklusivBottom2 = new DevExpress.XtraReports.UI.XRLine();
            this.labelESRKundenAdresseBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportExklMwstRabatte = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailRabatteExklusiv = new DevExpress.XtraReports.UI.DetailBand();
            this.tableRabatteExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowRabatteExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellRabattExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivBasisbetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellRabattExklusivRabattBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineZwischentotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowZwischentotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellZwischentotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZwischentotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelRechnungsNrSeite2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooterTotalBruttoExklusiv = new DevExpress.XtraReports.UI.GroupFooterBand();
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
            this.labelTotalVKBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportExklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailExklMwstTotalSummaries = new DevExpress.XtraReports.UI.DetailBand();
            this.pageBreakVorTotalExklusiv = new DevExpress.XtraReports.UI.XRPageBreak();
            this.DetailReportTotalExklusiv = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupHeaderTotalNettoExklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.lineTotalNettoExklusivTop = new DevExpress.XtraReports.UI.XRLine();
            this.tableTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowTotalNettoExklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalNettoExklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivEmpty4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalNettoExklusivBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.labelESRRefNrFormatiert = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.labelnfo1 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailPositionen = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReportGruppenFusstext = new DevExpress.XtraReports.UI.DetailReportBand();
            this.labelTotalNK = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportTextposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailTextposition = new DevExpress.XtraReports.UI.DetailBand();
            this.DetailReportPositionen = new DevExpress.XtraReports.UI.DetailReportBand();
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
            this.DetailReportGruppenTotal = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReportAuftragsposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailAuftragsposition = new DevExpress.XtraReports.UI.DetailBand();
            this.tableAuftragsposition = new DevExpress.XtraReports.UI.XRTable();
            this.rowAuftragsposition = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAuftragsposText = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposMenge = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposEinheit = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposPreis = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposRabatt = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposMwst = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragsposBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.rowAuftragspositionstext = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellAuftragspositionstext = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellAuftragspositionstextEmpty = new DevExpress.XtraReports.UI.XRTableCell();
            this.DetailReportAkontoposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailReportLieferscheinposition = new DevExpress.XtraReports.UI.DetailReportBand();
            this.GroupFooterEinzahlungsschein = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.labelESRFirmaAdresse = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalNKBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelESRKontoBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelESRReferenzBeleg = new DevExpress.XtraReports.UI.XRLabel();
            this.labelESRKundenAdresse = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lineTotalBezahltBottom2 = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalBezahltBottom1 = new DevExpress.XtraReports.UI.XRLine();
            this.lineTotalBezahltTop = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportZahlungen = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailZahlungen = new DevExpress.XtraReports.UI.DetailBand();
            this.tableZahlungen = new DevExpress.XtraReports.UI.XRTable();
            this.rowZahlungen = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellZahlungBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZahlungEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZahlungDatum = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZahlungEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellZahlungBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooterZahlungen = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tableZahlungenTotal = new DevExpress.XtraReports.UI.XRTable();
            this.rowZahlungenTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellTotalZahlungenBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalZahlungenEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalZahlungenEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalZahlungenWaehrung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTotalZahlungenBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.paramDruckeEinzahlungsschein = new DevExpress.XtraReports.Parameters.Parameter();
            this.paramDruckeAnzahlungen = new DevExpress.XtraReports.Parameters.Parameter();
            this.DetailReportMwstInfoInklusiv = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailMwstInfoInklusiv = new DevExpress.XtraReports.UI.DetailBand();
            this.tableMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstInfoInklusiv = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstInfoInklusivBezeichnung = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeaderMwstInfoInklusiv = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.tableMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTable();
            this.rowMwstInfoInklusivLabels = new DevExpress.XtraReports.UI.XRTableRow();
            this.cellMwstInfoInklusivLabelsEmpty1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsMwstSatz = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsMwstBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsBruttoBetrag = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsEmpty2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellMwstInfoInklusivLabelsEmpty3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Standard = new DevExpress.XtraReports.UI.XRControlStyle();
            this.GroupFooterSchlusstext = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupFooterRandUnten = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.labelHeightPageFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.infoSeitenabstandUnten = new DevExpress.XtraReports.UI.XRRichText();
            this.GroupFooterWerbung = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.infoWerbung = new DevExpress.XtraReports.UI.XRRichText();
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
            this.paramSeitenumbruchVorTotal = new DevExpress.XtraReports.Parameters.Parameter();
            this.bookmark = new DevExpress.XtraReports.UI.CalculatedField();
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
            this.labelSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(139.9997F, 40F);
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
            this.tableGroupHeader.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 2.000039F);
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
            this.rowGroupHeader.Weight = 0.99212610345388142D;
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
            this.rowGroupHeaderAnfangstext.Weight = 0.99212610345388153D;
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
            this.tableAkontoverrechnungsposition.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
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
            this.rowAkontoverrechnungsposition.Weight = 1;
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
            this.cellAkontoverrechnungposMenge.Weight = 0.35999999554120461D;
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
            this.rowAkontoverrechnungspositionstext.Weight = 1;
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
            this.cellAkontoverrechnungspositionstext.Weight = 1.3714285936448294D;
            // 
            // cellAkontoverrechnungspositionstextEmpty
            // 
            this.cellAkontoverrechnungspositionstextEmpty.CanShrink = true;
            this.cellAkontoverrechnungspositionstextEmpty.Dpi = 254F;
            this.cellAkontoverrechnungspositionstextEmpty.Multiline = true;
            this.cellAkontoverrechnungspositionstextEmpty.Name = "cellAkontoverrechnungspositionstextEmpty";
            this.cellAkontoverrechnungspositionstextEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellAkontoverrechnungspositionstextEmpty.Weight = 1.6285714063551706D;
            // 
            // labelESRRefNr
            // 
            this.labelESRRefNr.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelESRRefNr.CanGrow = false;
            this.labelESRRefNr.Dpi = 254F;
            this.labelESRRefNr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Einzahlungsschein.ESRCodierzeile]")});
            this.labelESRRefNr.Font = new System.Drawing.Font("OCRB", 12F);
            this.labelESRRefNr.LocationFloat = new DevExpress.Utils.PointFloat(3F, 955F);
            this.labelESRRefNr.Name = "labelESRRefNr";
            this.labelESRRefNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRRefNr.SizeF = new System.Drawing.SizeF(1967F, 49.99994F);
            this.labelESRRefNr.StylePriority.UseFont = false;
            this.labelESRRefNr.StylePriority.UseTextAlignment = false;
            this.labelESRRefNr.Text = "labelESRRefNr";
            this.labelESRRefNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // linePageHeaderBottom
            // 
            this.linePageHeaderBottom.Dpi = 254F;
            this.linePageHeaderBottom.LocationFloat = new DevExpress.Utils.PointFloat(140F, 164F);
            this.linePageHeaderBottom.Name = "linePageHeaderBottom";
            this.linePageHeaderBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.linePageHeaderBottom.StyleName = "StandardLinie";
            this.linePageHeaderBottom.StylePriority.UseBorderColor = false;
            this.linePageHeaderBottom.StylePriority.UseForeColor = false;
            // 
            // DetailLieferscheinposition
            // 
            this.DetailLieferscheinposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableLieferscheinposition});
            this.DetailLieferscheinposition.Dpi = 254F;
            this.DetailLieferscheinposition.HeightF = 90F;
            this.DetailLieferscheinposition.KeepTogether = true;
            this.DetailLieferscheinposition.Name = "DetailLieferscheinposition";
            this.DetailLieferscheinposition.StyleName = "StandardPosition";
            // 
            // tableLieferscheinposition
            // 
            this.tableLieferscheinposition.BackColor = System.Drawing.Color.Empty;
            this.tableLieferscheinposition.Dpi = 254F;
            this.InitializeComponentPositionBands();
            this.InitializeComponentInclusiveTotalsAndAddress();
            this.InitializeComponentInfoTablesAndExclusiveTotals();
            this.InitializeComponentExclusiveTotalsAndPositions();
            this.InitializeComponentPaymentsAndVatInfo();
            this.InitializeComponentStylesAndReport();
        }
    }
}
