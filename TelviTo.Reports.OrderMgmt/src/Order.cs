/*
 * Declares the Order report, derived from BaseReport, whose layout lives entirely in private
 * fields: bands, tables, labels, lines, page breaks, named styles, three report parameters and a
 * calculated field. The bands nest as DetailReportBand containers, each holding its own DetailBand
 * and, in some cases, group header or footer bands. This lets a set of related records print as a
 * repeated sub-report inside the main report. The class body adds no logic beyond the constructor,
 * which calls InitializeComponent, and Dispose, which releases the components container before
 * handing off to the base class.
 */
#region Using directives

using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using DevExpress.Xpo;
using DevExpress.XtraReports.UI;

#endregion

namespace TelviTo.Reports.OrderMgmt {
	public partial class Order : BaseReport {

		/// <summary>
		/// Container for components that must be disposed together with the report. It can be null,
		/// which is why Dispose checks it before calling it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// XPO collection of persistent objects fetched through an XPO session. An XPCollection can
		/// also serve as a data source for report bands.
		/// </summary>
		private XPCollection Auftraege;
		/// <summary>
		/// Band fields follow the XtraReports model. A GroupHeaderBand prints before each group of
		/// rows that share the group field values, and a matching GroupFooterBand prints after that
		/// group.
		/// </summary>
		private GroupHeaderBand GroupHeader;
		/// <summary>
		/// A DetailReportBand prints its inner DetailBand once for each record of the data member
		/// it is bound to. The fields therefore come in pairs, such as
		/// DetailReportPositionenGruppenTotal with DetailPositionenGruppenTotal.
		/// </summary>
		private DetailReportBand DetailReportPositionenGruppenTotal;
		private DetailBand DetailPositionenGruppenTotal;
		private DetailReportBand DetailReportPositionenGruppenFusstext;
		private DetailBand DetailPositionenGruppenFusstext;
		private GroupFooterBand GroupFooterSchlusstext;
		/// <summary>
		/// A PageHeaderBand prints at the top of each page, below the top margin and above the
		/// first content band.
		/// </summary>
		private PageHeaderBand PageHeader;
		/// <summary>
		/// An XRPageInfo renders page-related values, such as the current page number or the page
		/// count, according to its PageInfo setting.
		/// </summary>
		private XRPageInfo xrPageInfoSeite2;
		private XRLabel labelBelegNrSeite2;
		private DetailBand DetailPositionenPositionInformationen;
		private DetailBand DetailGruppenKopf;
		private DetailReportBand DetailReportPositionen;
		private DetailBand DetailPositionen;
		private DetailReportBand DetailReportGruppenKopf;
		private DetailReportBand DetailReportPositionenPositionInformationen;
		private GroupHeaderBand GroupHeaderDetailPositionen;
		private DetailReportBand DetailReportPositionenTextposition;
		private DetailBand DetailPositionenTextposition;
		/// <summary>
		/// Detail is the report's root detail band, printed once per record of the report's own
		/// data source. The margin bands print inside the page margins, and PageFooter prints at
		/// the bottom of each page.
		/// </summary>
		private DetailBand Detail;
		private BottomMarginBand BottomMargin;
		private PageFooterBand PageFooter;
		private TopMarginBand TopMargin;
		/// <summary>
		/// Named XRControlStyle objects. A control refers to a style by name, so editing one style
		/// changes every control that uses it, while properties set directly on a control override
		/// the style.
		/// </summary>
		private XRControlStyle Standard;
		private XRControlStyle PositionsUeberschrift;
		private XRControlStyle StandardPositionstext;
		private XRControlStyle StandardPositionsbetrag;
		private XRControlStyle StandardPosition;
		private XRControlStyle StanardTotal;
		private XRControlStyle Betreff;
		private XRControlStyle InfoUeberschrift;
		private XRControlStyle InfoText;
		private XRControlStyle StandardLinie;
		private XRControlStyle StandardPositionsGruppenkopf;
		private XRControlStyle StandardPositionsGruppentext;
		private XRControlStyle StandardPositionsGruppenTotal;
		/// <summary>
		/// An XRLabel shows a single text value, which is either fixed or bound to a data field or
		/// an expression.
		/// </summary>
		private XRLabel xrLabel25;
		private XRLabel labelnfo1;
		/// <summary>
		/// An XRLine draws a straight line inside its band. It has no data of its own and serves
		/// only as a separator.
		/// </summary>
		private XRLine linePageHeaderBottom;
		/// <summary>
		/// Each XRTable field is followed by the XRTableRow and XRTableCell fields declared after
		/// it. Within a row, the cells share the row's width, so widening one cell narrows its
		/// neighbour.
		/// </summary>
		private XRTable tableKundeninformationen;
		private XRTableRow rowKundeUeberschrift;
		private XRTableCell cellKundeUeberschrift;
		private XRTableRow rowKundenadresse;
		private XRTableCell cellKundenadresse;
		private XRTable tableAdresse;
		private XRTableRow rowAbsender;
		private XRTableCell cellAbsender;
		private XRTableRow rowAdresse;
		private XRTableCell cellAdresse;
		private XRLabel labelAnfangsText;
		private XRLabel labelBelegNr;
		private XRLabel labelBelegDatum;
		private XRPageInfo pageInfo;
		private XRTable tableInfos1;
		private XRTableRow rowInfos1KundenNr;
		/// <summary>
		/// Cells with generic xrTableCell names are declared in pairs after each row field of
		/// tableInfos1 and tableInfos2. Renaming them changes only the field names, not the layout.
		/// </summary>
		private XRTableCell xrTableCell1;
		private XRTableCell xrTableCell2;
		private XRTableRow rowInfos1UnserZeichen;
		private XRTableCell xrTableCell3;
		private XRTableCell xrTableCell4;
		private XRTableRow rowInfos1IhrZeichen;
		private XRTableCell xrTableCell5;
		private XRTableCell xrTableCell6;
		private XRTableRow rowInfos1Referenz;
		private XRTableCell xrTableCell7;
		private XRTableCell xrTableCell8;
		private XRTableRow rowInfos1Mwst;
		private XRTableCell xrTableCell9;
		private XRTableCell xrTableCell10;
		private XRTable tableInfos2;
		private XRTableRow rowInfos2Zahlungskondition;
		private XRTableCell xrTableCell85;
		private XRTableCell xrTableCell86;
		private XRTableRow rowInfos2Lieferdatum;
		private XRTableCell xrTableCell71;
		private XRTableCell xrTableCell72;
		private XRTableRow rowInfos2Lieferbemerkung;
		private XRTableCell xrTableCell73;
		private XRTableCell xrTableCell74;
		private XRTableRow rowInfos2Lieferart;
		private XRTableCell xrTableCell75;
		private XRTableCell xrTableCell76;
		private XRTableRow rowInfos2Lieferadresse;
		private XRTableCell xrTableCell83;
		private XRTableCell xrTableCell84;
		private XRLine lineSeparatorAnfangstextTop;
		private XRTable tableBezeichnungen;
		private XRTableRow rowBezeichnungen;
		private XRTableCell cellPositionstext;
		private XRTableCell cellMenge;
		private XRTableCell cellEinheit;
		private XRTableCell cellPreis;
		private XRTableCell cellRabatt;
		private XRTableCell cellMwst;
		private XRTableCell cellBetrag;
		private XRTable tableGroupHeader;
		private XRTableRow rowGroupHeader;
		private XRTableCell cellGroupHeaderText;
		private XRTableCell cellGroupHeaderAmount;
		private XRTableRow rowGroupHeaderAnfangstext;
		private XRTableCell cellGroupHeaderAnfangstext;
		private XRTableCell cellGroupHeaderEmpty1;
		/// <summary>
		/// An XRPageBreak forces whatever follows it in its band onto a new page.
		/// </summary>
		private XRPageBreak xrPageBreakGruppenKopf;
		private XRLabel labelGruppenSchlusstext;
		private XRTable tableGroupFooter;
		private XRTableRow rowGroupFooter;
		private XRTableCell cellGroupFooterText;
		private XRTableCell cellGroupFooterTotal;
		private XRTable tablePosition;
		private XRTableRow rowPosition;
		private XRTableCell cellPositionText;
		private XRTableCell cellPositionMenge;
		private XRTableCell cellPositionEinheit;
		private XRTableCell cellPositionPreis;
		private XRTableCell cellPositionRabatt;
		private XRTableCell cellPositionMwst;
		private XRTableCell cellPositionBetrag;
		private XRTableRow rowPositionSchlusstext;
		private XRTableCell cellPositionSchlusstext;
		private XRTableCell cellPositionEmpty;
		/// <summary>
		/// An XRRichText renders RTF content, so formatting stored in the bound text, such as fonts
		/// and bold runs, appears as written rather than as plain characters.
		/// </summary>
		private XRRichText rtfTextposition;
		/// <summary>
		/// The total section is declared twice, once with Exklusiv names and once with Inklusiv
		/// names. Each is its own DetailReportBand with a rabatt detail band, group headers and a
		/// footer, and the two sets use parallel cell layouts. A change to one set usually needs
		/// the matching change in the other.
		/// </summary>
		private DetailReportBand DetailReportTotalExklusiv;
		private DetailBand DetailExklMwstTotalSummaries;
		private DetailReportBand DetailReportTotalInklusiv;
		private DetailBand DetailInklMwstTotalSummaries;
		private DetailReportBand DetailReportExklMwstRabatte;
		private DetailBand DetailRabatteExklusiv;
		private GroupHeaderBand GroupHeaderZwischentotalNettoExklusiv;
		private DetailReportBand DetailReportTotalExklusivMwst;
		private DetailBand DetailExklMwstMwstSummaries;
		private GroupHeaderBand GroupHeaderTotalNettoExklusiv;
		private GroupFooterBand GroupFooterTotalBruttoExklusiv;
		private XRTable tableZwischentotalNettoExklusiv;
		private XRTableRow rowZwischentotalNettoExklusiv;
		private XRTableCell cellZwischentotalNettoExklusivBezeichnung;
		private XRTableCell cellZwischentotalNettoExklusivEmpty1;
		private XRTableCell cellZwischentotalNettoExklusivEmpty2;
		private XRTableCell cellZwischentotalNettoExklusivEmpty3;
		private XRTableCell cellZwischentotalNettoExklusivEmpty4;
		private XRTableCell cellZwischentotalNettoExklusivBetrag;
		private XRLine lineZwischentotalNettoExklusivTop;
		private XRTable tableRabatteExklusiv;
		private XRTableRow rowRabatteExklusiv;
		private XRTableCell cellRabattExklusivBezeichnung;
		private XRTableCell cellRabattExklusivRabatt;
		private XRTableCell cellRabattExklusivEinheit;
		private XRTableCell cellRabattExklusivBasisbetrag;
		private XRTableCell cellRabattExklusivEmpty;
		private XRTableCell cellRabattExklusivRabattBetrag;
		private XRTable tableTotalNettoExklusiv;
		private XRTableRow rowTotalNettoExklusiv;
		private XRTableCell cellTotalNettoExklusivBezeichnung;
		private XRTableCell cellTotalNettoExklusivEmpty1;
		private XRTableCell cellTotalNettoExklusivEmpty2;
		private XRTableCell cellTotalNettoExklusivEmpty3;
		private XRTableCell cellTotalNettoExklusivEmpty4;
		private XRTableCell cellTotalNettoExklusivBetrag;
		private XRLine lineTotalNettoExklusivTop;
		private XRTable tableMwstExklusiv;
		private XRTableRow rowMwstExklusiv;
		private XRTableCell cellMwstExklusivBezeichnung;
		private XRTableCell cellMwstExklusivProzent;
		private XRTableCell cellMwstExklusivProzentBezeichnung;
		private XRTableCell cellMwstExklusivBruttoBetrag;
		private XRTableCell cellMwstExklusivEmpty1;
		private XRTableCell cellMwstExklusivMwstBetrag;
		private XRTable tableTotalBruttoExklusiv;
		/// <summary>
		/// The brutto total table has a CHF row and an FW row, each ending in a Waehrung cell
		/// followed by a Betrag cell.
		/// </summary>
		private XRTableRow rowTotalBruttoExklusivCHF;
		private XRTableCell cellTotalBruttoExklusivCHFBezeichnung;
		private XRTableCell cellTotalBruttoExklusivCHFEmpty1;
		private XRTableCell cellTotalBruttoExklusivCHFEmpty2;
		private XRTableCell cellTotalBruttoExklusivCHFEmpty3;
		private XRTableCell cellTotalBruttoExklusivCHFWaehrung;
		private XRTableCell cellTotalBruttoExklusivCHFBetrag;
		private XRTableRow rowTotalBruttoExklusivFW;
		private XRTableCell cellTotalBruttoExklusivFWEmpty1;
		private XRTableCell cellTotalBruttoExklusivFWEmpty2;
		private XRTableCell cellTotalBruttoExklusivFWEmpty3;
		private XRTableCell cellTotalBruttoExklusivFWEmpty4;
		private XRTableCell cellTotalBruttoExklusivFWWaehrung;
		private XRTableCell cellTotalBruttoExklusivFWBetrag;
		private XRLine lineTotalBruttoExklusivTop;
		private XRLine lineTotalBruttoExklusivBottom1;
		private XRLine lineTotalBruttoExklusivBottom2;
		private DetailReportBand DetailReportInklMwstRabatte;
		private DetailBand DetailInklMwstRabatte;
		private GroupHeaderBand GroupHeaderZwischentotalNettoInklusiv;
		private GroupFooterBand GroupFooterTotalInkl;
		private XRPageBreak pageBreakVorTotalInklusiv;
		private XRPageBreak pageBreakVorTotalExklusiv;
		private XRTable tableZwischentotalNettoInklusiv;
		private XRTableRow rowZwischentotalNettoInklusiv;
		private XRTableCell cellZwischentotalNettoInklusivBezeichnung;
		private XRTableCell cellZwischentotalNettoInklusivEmpty1;
		private XRTableCell cellZwischentotalNettoInklusivEmpty2;
		private XRTableCell cellZwischentotalNettoInklusivEmpty3;
		private XRTableCell cellZwischentotalNettoInklusivEmpty4;
		private XRTableCell cellZwischentotalNettoInklusivBetrag;
		private XRLine lineZwischentotalNettoInklusivTop;
		private XRTable tableRabatteInklusiv;
		private XRTableRow rowRabatteInklusiv;
		private XRTableCell cellRabattInklusivBezeichnung;
		private XRTableCell cellRabattInklusivRabatt;
		private XRTableCell cellRabattInklusivEinheit;
		private XRTableCell cellRabattInklusivBasisbetrag;
		private XRTableCell cellRabattInklusivEmpty;
		private XRTableCell cellRabattInklusivRabattBetrag;
		private XRLine lineTotalInklBottom2;
		private XRLine lineTotalInklTop;
		private XRLine lineTotalInklBottom;
		private XRTable tableTotalInklCHF;
		private XRTableRow rowTotalInklCHF;
		private XRTableCell cellTotalInklCHFBezeichnung;
		private XRTableCell cellTotalInklCHFEmpty1;
		private XRTableCell cellTotalInklCHFEmpty2;
		private XRTableCell cellTotalInklCHFEmpty3;
		private XRTableCell cellTotalInklCHFWaehrung;
		private XRTableCell cellTotalInklCHFBetrag;
		private XRTableRow rowTotalBruttoInklFW;
		private XRTableCell cellTotalBruttoInklFWEmpty1;
		private XRTableCell cellTotalBruttoInklFWEmpty2;
		private XRTableCell cellTotalBruttoInklFWEmpty3;
		private XRTableCell cellTotalBruttoInklFWEmpty4;
		private XRTableCell cellTotalBruttoInklFWWaehrung;
		private XRTableCell cellTotalBruttoInklFWBetrag;
		/// <summary>
		/// DetailReportMwstInfoInklusiv has its own GroupHeaderMwstInfoInklusiv, which holds the
		/// column-label table. The labels therefore print before the group of tableMwstInfoInklusiv
		/// rows instead of with every row.
		/// </summary>
		private DetailReportBand DetailReportMwstInfoInklusiv;
		private DetailBand DetailMwstInfoInklusiv;
		private GroupHeaderBand GroupHeaderMwstInfoInklusiv;
		private XRTable tableMwstInfoInklusivLabels;
		private XRTableRow rowMwstInfoInklusivLabels;
		private XRTableCell cellMwstInfoInklusivLabelsEmpty1;
		private XRTableCell cellMwstInfoInklusivLabelsMwstSatz;
		private XRTableCell cellMwstInfoInklusivLabelsMwstBetrag;
		private XRTableCell cellMwstInfoInklusivLabelsBruttoBetrag;
		private XRTableCell cellMwstInfoInklusivLabelsEmpty2;
		private XRTableCell cellMwstInfoInklusivLabelsEmpty3;
		private XRTable tableMwstInfoInklusiv;
		private XRTableRow rowMwstInfoInklusiv;
		private XRTableCell cellMwstInfoInklusivBezeichnung;
		private XRTableCell cellMwstInfoInklusivMwstSatz;
		private XRTableCell cellMwstInfoInklusivMwstBetrag;
		private XRTableCell cellMwstInfoInklusivBruttoBetrag;
		private XRTableCell cellMwstInfoInklusivEmpty1;
		private XRTableCell cellMwstInfoInklusivEmpty2;
		/// <summary>
		/// Report parameters receive their values before the document is built, either from code or
		/// from the parameters panel when they are visible. Expressions can read a parameter by its
		/// name, for example ?paramSeitenumbruchVorTotal.
		/// </summary>
		private DevExpress.XtraReports.Parameters.Parameter paramDruckePositionsRabattSpalte;
		private DevExpress.XtraReports.Parameters.Parameter paramDruckePositionsMwstSpalte;
		private DevExpress.XtraReports.Parameters.Parameter paramSeitenumbruchVorTotal;
		/// <summary>
		/// A CalculatedField evaluates an expression against the current record and can be bound
		/// like a data column, with its value recomputed for each record.
		/// </summary>
		private CalculatedField bookmark;
		/// <summary>
		/// A named style like the others above. Controls reach it only by referencing its name.
		/// </summary>
		private XRControlStyle Invisible;

		#region Constructor

		/// <summary>
		/// The constructor's only step is InitializeComponent. The fields above stay null until
		/// they are assigned, so any code that touches them must run after construction.
		/// </summary>
		public Order () {
			InitializeComponent();
		}

		#endregion

		#region	Dispose

		/// <summary>
		/// disposing is true on an explicit Dispose call and false when called from a finalizer.
		/// Managed components are released only in the first case, because during finalization they
		/// may already have been collected.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			// base.Dispose runs in both cases, so the report's own resources are released even
			// when components is null or disposing is false.
			base.Dispose( disposing );
		}

		#endregion

	}
}
