/*
 * Lays out the column-label row that heads the inclusive-VAT info block, registers three boolean
 * print parameters and a bookmark calculated field, and then assembles the Order report from its
 * bands, data source, parameters, script hook and style sheet. Every control set here is a field
 * of the partial Order class. The same objects are referenced by band lists and style names, so a
 * rename must be applied everywhere together. The closing EndInit calls end the ISupportInitialize
 * phase for each table and for the report itself, after all their properties have been assigned.
 */
#pragma warning disable 1591

namespace TelviTo.Reports.OrderMgmt {
    using Lorsanix.Framework.Reports;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrinting.Drawing;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    
    public partial class Order : BaseReport {
        /// <summary>
        /// Label cell weights match the value cells so the VAT summary columns align; the EndInit
        /// calls must stay last.
        /// </summary>
        private void InitializeComponentVatInfoAndReport() {
            // Reads the resource set compiled for Order; in this method it supplies only the
            // script text loaded into ScriptsSource.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Order));
            // 
            // cellMwstInfoInklusivBruttoBetrag
            // 
            this.cellMwstInfoInklusivBruttoBetrag.Name = "cellMwstInfoInklusivBruttoBetrag";
            // The StandardPositionsbetrag style supplies this cell's look, but with
            // UseTextAlignment false its TextAlignment comes from the cell rather than the style.
            this.cellMwstInfoInklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBruttoBetrag.Text = "Brutto-Betrag CHF";
            // When a number reaches this cell, {0:n2} prints it with group separators and two
            // decimals, e.g. 1234.5 becomes 1,234.50 under an English culture.
            this.cellMwstInfoInklusivBruttoBetrag.TextFormatString = "{0:n2}";
            // This equals the Basis-Betrag label weight, so the amount column lines up under its
            // heading.
            this.cellMwstInfoInklusivBruttoBetrag.Weight = 0.52502498139869388D;
            // 
            // cellMwstInfoInklusivEmpty1
            // 
            this.cellMwstInfoInklusivEmpty1.Dpi = 254F;
            this.cellMwstInfoInklusivEmpty1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty1.Name = "cellMwstInfoInklusivEmpty1";
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseTextAlignment = false;
            // The 0.2232 and 0.5203 weights of the two empty cells repeat those of
            // cellMwstInfoInklusivLabelsEmpty2 and Empty3, which keeps the right-hand padding the
            // same in both rows.
            this.cellMwstInfoInklusivEmpty1.Weight = 0.22321407121072018D;
            // 
            // cellMwstInfoInklusivEmpty2
            // 
            this.cellMwstInfoInklusivEmpty2.Dpi = 254F;
            this.cellMwstInfoInklusivEmpty2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty2.Name = "cellMwstInfoInklusivEmpty2";
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivEmpty2.Weight = 0.52033152115098036D;
            // 
            // GroupHeaderMwstInfoInklusiv
            // 
            this.GroupHeaderMwstInfoInklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstInfoInklusivLabels});
            this.GroupHeaderMwstInfoInklusiv.Dpi = 254F;
            // With Dpi 254 one unit is 0.1 mm, so the band is 4.5 mm tall. The label table starts
            // 10 units down and is 35 units high, so its bottom edge lands exactly at 45.
            this.GroupHeaderMwstInfoInklusiv.HeightF = 45F;
            this.GroupHeaderMwstInfoInklusiv.Name = "GroupHeaderMwstInfoInklusiv";
            this.GroupHeaderMwstInfoInklusiv.StyleName = "Standard";
            // 
            // tableMwstInfoInklusivLabels
            // 
            this.tableMwstInfoInklusivLabels.BackColor = System.Drawing.Color.Empty;
            this.tableMwstInfoInklusivLabels.Dpi = 254F;
            // The headings use a small underlined font (6.25 pt), and UseFont false at the next
            // step keeps it from being replaced by a style font.
            this.tableMwstInfoInklusivLabels.Font = new System.Drawing.Font("Arial", 6.25F, System.Drawing.FontStyle.Underline);
            // Positioned at the band's left edge and 1 mm below its top.
            this.tableMwstInfoInklusivLabels.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.tableMwstInfoInklusivLabels.Name = "tableMwstInfoInklusivLabels";
            // Adds 5 units (0.5 mm) of padding on the left and right and none on the top or
            // bottom.
            this.tableMwstInfoInklusivLabels.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstInfoInklusivLabels.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMwstInfoInklusivLabels});
            // The table is 175 mm wide. Cell widths are shares of the summed weights: the six
            // label weights add up to 3.0, so one weight unit is about 583 units wide.
            this.tableMwstInfoInklusivLabels.SizeF = new System.Drawing.SizeF(1750F, 35F);
            this.tableMwstInfoInklusivLabels.StylePriority.UseBackColor = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UseFont = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UsePadding = false;
            this.tableMwstInfoInklusivLabels.StylePriority.UseTextAlignment = false;
            // This is the default for cells that set no alignment of their own; cells that show
            // numbers override it with MiddleRight.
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
            // As the only row, it receives the table's full 35-unit height.
            this.rowMwstInfoInklusivLabels.Weight = 1D;
            // 
            // cellMwstInfoInklusivLabelsEmpty1
            // 
            this.cellMwstInfoInklusivLabelsEmpty1.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsEmpty1.Name = "cellMwstInfoInklusivLabelsEmpty1";
            this.cellMwstInfoInklusivLabelsEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // Its weight of 1.1143 works out to about 650 units (65 mm) of blank space ahead of
            // the first heading.
            this.cellMwstInfoInklusivLabelsEmpty1.Weight = 1.1142857253938432D;
            // 
            // cellMwstInfoInklusivLabelsMwstSatz
            // 
            this.cellMwstInfoInklusivLabelsMwstSatz.Dpi = 254F;
            this.cellMwstInfoInklusivLabelsMwstSatz.Name = "cellMwstInfoInklusivLabelsMwstSatz";
            this.cellMwstInfoInklusivLabelsMwstSatz.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivLabelsMwstSatz.Text = "Mwst-Satz";
            this.cellMwstInfoInklusivLabelsMwstSatz.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // Weight 0.2571 gives about 150 units (15 mm). The heading is right-aligned so that it
            // sits over right-aligned figures.
            this.cellMwstInfoInklusivLabelsMwstSatz.Weight = 0.25714328677777189D;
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
            // Its weight of 0.5250 gives about 306 units and matches
            // cellMwstInfoInklusivBruttoBetrag, so this heading stays directly above that amount.
            this.cellMwstInfoInklusivLabelsBruttoBetrag.Weight = 0.52502498139869388D;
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
            // The weights of the last two cells must keep matching the value row's empty cells;
            // otherwise the label and amount columns drift apart.
            this.cellMwstInfoInklusivLabelsEmpty3.Weight = 0.52033152115098036D;
            // 
            // paramDruckePositionsRabattSpalte
            // 
            this.paramDruckePositionsRabattSpalte.Description = "Drucke Positions-Rabatt Spalte";
            this.paramDruckePositionsRabattSpalte.Name = "paramDruckePositionsRabattSpalte";
            // The parameter is a bool with its default given as the text True. Because Visible is
            // false, it is left out of the parameter panel, and its value can only come from code
            // or the default.
            this.paramDruckePositionsRabattSpalte.Type = typeof(bool);
            this.paramDruckePositionsRabattSpalte.ValueInfo = "True";
            this.paramDruckePositionsRabattSpalte.Visible = false;
            // 
            // paramDruckePositionsMwstSpalte
            // 
            this.paramDruckePositionsMwstSpalte.Description = "Drucke Positions-Mwst Spalte";
            this.paramDruckePositionsMwstSpalte.Name = "paramDruckePositionsMwstSpalte";
            this.paramDruckePositionsMwstSpalte.Type = typeof(bool);
            this.paramDruckePositionsMwstSpalte.ValueInfo = "True";
            this.paramDruckePositionsMwstSpalte.Visible = false;
            // 
            // paramSeitenumbruchVorTotal
            // 
            this.paramSeitenumbruchVorTotal.Description = "Seitenumbruch vor Totalisierung einfügen";
            this.paramSeitenumbruchVorTotal.Name = "paramSeitenumbruchVorTotal";
            this.paramSeitenumbruchVorTotal.Type = typeof(bool);
            // This parameter defaults to False, and unlike the other two it leaves Visible at its
            // default.
            this.paramSeitenumbruchVorTotal.ValueInfo = "False";
            // 
            // bookmark
            // 
            this.bookmark.Expression = "Concat(\r\nToStr([Nr]),\r\n\', \',\r\n[Kunde.Name_Vorname]\r\n)";
            // The bookmark field joins the order number and the customer name with a comma and a
            // space, e.g. Nr 1042 gives 1042, followed by the Kunde.Name_Vorname value.
            this.bookmark.Name = "bookmark";
            // 
            // Invisible
            // 
            this.Invisible.BackColor = System.Drawing.Color.Transparent;
            // Transparent back and fore colours leave content unseen while it still takes up its
            // space. The style only resolves because it is listed in the StyleSheet below.
            this.Invisible.ForeColor = System.Drawing.Color.Transparent;
            this.Invisible.Name = "Invisible";
            // 
            // Order
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageFooter,
            this.DetailReportPositionen,
            this.TopMargin,
            this.GroupHeader,
            this.GroupFooterSchlusstext,
            this.BottomMargin,
            this.PageHeader,
            this.DetailReportTotalExklusiv,
            this.DetailReportTotalInklusiv,
            this.DetailReportMwstInfoInklusiv});
            // This fixed text becomes the report's root entry in the document map.
            this.Bookmark = "Aufträge";
            // Registering the field here makes bookmark usable as a data field in expressions and
            // bindings.
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.bookmark});
            // Bindings on bands without their own data source resolve against Auftraege.
            this.DataSource = this.Auftraege;
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] {
            this.paramDruckePositionsRabattSpalte,
            this.paramDruckePositionsMwstSpalte,
            this.paramSeitenumbruchVorTotal});
            // When false, the report does not prompt for parameter values before building, so the
            // defaults above are used unless code assigns others.
            this.RequestParameters = false;
            // This names a function that must exist in the script text loaded next; the report
            // runs it before printing.
            this.Scripts.OnBeforePrint = "Report_BeforePrint";
            // The script source comes from the Order resource set read at the start of the method.
            this.ScriptsSource = resources.GetString("$this.ScriptsSource");
            // The snap grid is 10 units, which is 1 mm at this Dpi.
            this.SnapGridSize = 10F;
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
            this.Invisible});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.Auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBezeichnungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtfTextposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableInfos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableKundeninformationen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalNettoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalBruttoExklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableRabatteInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableTotalInklCHF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusivLabels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
#pragma warning restore 1591
