namespace TelviTo.Reports.OrderMgmt {
    public partial class Offer :Lorsanix.Framework.Reports.BaseReport
    {
        private void InitializeComponentPositionsAndHeader()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TelviTo.Reports.OrderMgmt.Offer));
            this.cellGroupHeaderEmpty1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellGroupHeaderEmpty1.Weight = 1.6285714504769702D;
            this.xrPageBreakPosition.Dpi = 254F;
            this.xrPageBreakPosition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Seitenumbruch] = True, True, False)")});
            this.xrPageBreakPosition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageBreakPosition.Name = "xrPageBreakPosition";
            this.xrPageBreakPosition.Visible = false;
            // 
            // DetailPositionenGruppenKopfVariante
            // 
            this.DetailPositionenGruppenKopfVariante.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableVariantenKopf});
            this.DetailPositionenGruppenKopfVariante.Dpi = 254F;
            this.DetailPositionenGruppenKopfVariante.HeightF = 150F;
            this.DetailPositionenGruppenKopfVariante.Name = "DetailPositionenGruppenKopfVariante";
            this.DetailPositionenGruppenKopfVariante.StyleName = "Standard";
            // 
            // tableVariantenKopf
            // 
            this.tableVariantenKopf.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tableVariantenKopf.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tableVariantenKopf.Dpi = 254F;
            this.tableVariantenKopf.LocationFloat = new DevExpress.Utils.PointFloat(0.0001220704F, 50F);
            this.tableVariantenKopf.Name = "tableVariantenKopf";
            this.tableVariantenKopf.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableVariantenKopf.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2});
            this.tableVariantenKopf.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableVariantenKopf.StylePriority.UseBackColor = false;
            this.tableVariantenKopf.StylePriority.UseBorders = false;
            this.tableVariantenKopf.StylePriority.UseFont = false;
            this.tableVariantenKopf.StylePriority.UsePadding = false;
            this.tableVariantenKopf.StylePriority.UseTextAlignment = false;
            this.tableVariantenKopf.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTableRow1.StyleName = "StandardPositionsGruppenkopf";
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.StylePriority.UsePadding = false;
            this.xrTableRow1.Weight = 0.9921261034538814D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]")});
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StylePriority.UseFont = false;
            this.xrTableCell11.Text = "Position / Text";
            this.xrTableCell11.Weight = 3D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StyleName = "StandardPositionsGruppentext";
            this.xrTableRow2.Weight = 0.9921261034538815D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.CanShrink = true;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AnfangsText]")});
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell13.StylePriority.UseFont = false;
            this.xrTableCell13.Text = "cellGroupHeaderAnfangstext";
            this.xrTableCell13.Weight = 3D;
            // 
            // Drucktext
            // 
            this.Drucktext.DataMember = "Zahlungskondition";
            this.Drucktext.FieldType = DevExpress.XtraReports.UI.FieldType.String;
            this.Drucktext.Name = "Drucktext";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelBelegNrSeite2,
            this.xrPageInfoSeite2,
            this.labelnfo1,
            this.linePageHeaderBottom});
            this.PageHeader.Dpi = 254F;
            this.PageHeader.HeightF = 300F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.StyleName = "Standard";
            // 
            // labelBelegNrSeite2
            // 
            this.labelBelegNrSeite2.Dpi = 254F;
            this.labelBelegNrSeite2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nr]")});
            this.labelBelegNrSeite2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90.00004F);
            this.labelBelegNrSeite2.Name = "labelBelegNrSeite2";
            this.labelBelegNrSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBelegNrSeite2.SizeF = new System.Drawing.SizeF(1016F, 74F);
            this.labelBelegNrSeite2.StyleName = "Betreff";
            this.labelBelegNrSeite2.StylePriority.UseFont = false;
            this.labelBelegNrSeite2.StylePriority.UseTextAlignment = false;
            this.labelBelegNrSeite2.Text = "dataLabelAuftragsNr";
            this.labelBelegNrSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labelBelegNrSeite2.TextFormatString = "Offerte Nr. {0}";
            // 
            // xrPageInfoSeite2
            // 
            this.xrPageInfoSeite2.Dpi = 254F;
            this.xrPageInfoSeite2.LocationFloat = new DevExpress.Utils.PointFloat(1496F, 90.00004F);
            this.xrPageInfoSeite2.Name = "xrPageInfoSeite2";
            this.xrPageInfoSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfoSeite2.RunningBand = this.GroupHeader;
            this.xrPageInfoSeite2.SizeF = new System.Drawing.SizeF(254F, 74F);
            this.xrPageInfoSeite2.StylePriority.UseFont = false;
            this.xrPageInfoSeite2.StylePriority.UseTextAlignment = false;
            this.xrPageInfoSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.xrPageInfoSeite2.TextFormatString = "Seite: {0}/{1}";
            // 
            // GroupHeader
            // 
            this.GroupHeader.Dpi = 254F;
            this.GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nr", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader.HeightF = 0F;
            this.GroupHeader.Name = "GroupHeader";
            this.GroupHeader.StyleName = "Standard";
            // 
            // labelnfo1
            // 
            this.labelnfo1.BackColor = System.Drawing.SystemColors.Info;
            this.labelnfo1.Dpi = 254F;
            this.labelnfo1.Font = new System.Drawing.Font("Arial", 8.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelnfo1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.labelnfo1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelnfo1.Name = "labelnfo1";
            this.labelnfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelnfo1.SizeF = new System.Drawing.SizeF(1750F, 66.1875F);
            this.labelnfo1.StylePriority.UseBackColor = false;
            this.labelnfo1.StylePriority.UseFont = false;
            this.labelnfo1.StylePriority.UseForeColor = false;
            this.labelnfo1.StylePriority.UseTextAlignment = false;
            this.labelnfo1.Text = "HINWEIS: Dieses Band wird erst ab der 2. Seite gedruckt!";
            this.labelnfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelnfo1.Visible = false;
            // 
            // linePageHeaderBottom
            // 
            this.linePageHeaderBottom.Dpi = 254F;
            this.linePageHeaderBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 164F);
            this.linePageHeaderBottom.Name = "linePageHeaderBottom";
            this.linePageHeaderBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.linePageHeaderBottom.StyleName = "StandardLinie";
            this.linePageHeaderBottom.StylePriority.UseBorderColor = false;
            this.linePageHeaderBottom.StylePriority.UseForeColor = false;
            // 
            // DetailReportPositionenTextposition
            // 
            this.DetailReportPositionenTextposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenTextposition});
            this.DetailReportPositionenTextposition.DataMember = "PrintOffertenpositionen.TextPosition";
            this.DetailReportPositionenTextposition.DataSource = this.Offerten;
            this.DetailReportPositionenTextposition.Dpi = 254F;
            this.DetailReportPositionenTextposition.Level = 7;
            this.DetailReportPositionenTextposition.Name = "DetailReportPositionenTextposition";
            this.DetailReportPositionenTextposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenTextposition
            // 
            this.DetailPositionenTextposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrRichText1});
            this.DetailPositionenTextposition.Dpi = 254F;
            this.DetailPositionenTextposition.HeightF = 60F;
            this.DetailPositionenTextposition.KeepTogether = true;
            this.DetailPositionenTextposition.Name = "DetailPositionenTextposition";
            // 
            // xrRichText1
            // 
            this.xrRichText1.CanShrink = true;
            this.xrRichText1.Dpi = 254F;
            this.xrRichText1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[RtfText]")});
            this.xrRichText1.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrRichText1.LocationFloat = new DevExpress.Utils.PointFloat(8.074442E-05F, 0F);
            this.xrRichText1.Name = "xrRichText1";
            this.xrRichText1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrRichText1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrRichText1.SerializableRtfString = resources.GetString("xrRichText1.SerializableRtfString");
            this.xrRichText1.SizeF = new System.Drawing.SizeF(800.0005F, 42F);
            this.xrRichText1.StylePriority.UseFont = false;
            this.xrRichText1.StylePriority.UsePadding = false;
            // 
            // DetailReportPositionenGruppenFusstext
            // 
            this.DetailReportPositionenGruppenFusstext.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenGruppenFusstext});
            this.DetailReportPositionenGruppenFusstext.DataMember = "PrintOffertenpositionen.GroupFooter";
            this.DetailReportPositionenGruppenFusstext.DataSource = this.Offerten;
            this.DetailReportPositionenGruppenFusstext.Dpi = 254F;
            this.DetailReportPositionenGruppenFusstext.Expanded = false;
            this.DetailReportPositionenGruppenFusstext.Level = 1;
            this.DetailReportPositionenGruppenFusstext.Name = "DetailReportPositionenGruppenFusstext";
            this.DetailReportPositionenGruppenFusstext.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenFusstext
            // 
            this.DetailPositionenGruppenFusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelGruppenSchlusstext});
            this.DetailPositionenGruppenFusstext.Dpi = 254F;
            this.DetailPositionenGruppenFusstext.HeightF = 55F;
            this.DetailPositionenGruppenFusstext.KeepTogether = true;
            this.DetailPositionenGruppenFusstext.Name = "DetailPositionenGruppenFusstext";
            this.DetailPositionenGruppenFusstext.StyleName = "Standard";
            // 
            // labelGruppenSchlusstext
            // 
            this.labelGruppenSchlusstext.Dpi = 254F;
            this.labelGruppenSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
            this.labelGruppenSchlusstext.LocationFloat = new DevExpress.Utils.PointFloat(0.0002441407F, 0F);
            this.labelGruppenSchlusstext.Multiline = true;
            this.labelGruppenSchlusstext.Name = "labelGruppenSchlusstext";
            this.labelGruppenSchlusstext.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelGruppenSchlusstext.SizeF = new System.Drawing.SizeF(800.0002F, 42F);
            this.labelGruppenSchlusstext.StyleName = "StandardPositionsGruppentext";
            this.labelGruppenSchlusstext.StylePriority.UseFont = false;
            this.labelGruppenSchlusstext.Text = "labelGruppenSchlusstext";
            // 
            // DetailReportPositionenGruppenFusstextVariante
            // 
            this.DetailReportPositionenGruppenFusstextVariante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenGruppenFusstextVariante});
            this.DetailReportPositionenGruppenFusstextVariante.DataMember = "PrintOffertenpositionen.VariantenFooter";
            this.DetailReportPositionenGruppenFusstextVariante.DataSource = this.Offerten;
            this.DetailReportPositionenGruppenFusstextVariante.Dpi = 254F;
            this.DetailReportPositionenGruppenFusstextVariante.Level = 4;
            this.DetailReportPositionenGruppenFusstextVariante.Name = "DetailReportPositionenGruppenFusstextVariante";
            this.DetailReportPositionenGruppenFusstextVariante.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // DetailPositionenGruppenFusstextVariante
            // 
            this.DetailPositionenGruppenFusstextVariante.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel37});
            this.DetailPositionenGruppenFusstextVariante.Dpi = 254F;
            this.DetailPositionenGruppenFusstextVariante.HeightF = 42F;
            this.DetailPositionenGruppenFusstextVariante.Name = "DetailPositionenGruppenFusstextVariante";
            this.DetailPositionenGruppenFusstextVariante.StyleName = "Standard";
            // 
            // xrLabel37
            // 
            this.xrLabel37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrLabel37.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrLabel37.Dpi = 254F;
            this.xrLabel37.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.xrLabel37.StyleName = "StandardPositionsGruppentext";
            this.xrLabel37.StylePriority.UseBackColor = false;
            this.xrLabel37.StylePriority.UseBorders = false;
            this.xrLabel37.Text = "xrLabel37";
            // 
            // DetailPositionenPositionInformationen
            // 
            this.DetailPositionenPositionInformationen.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePosition});
            this.DetailPositionenPositionInformationen.Dpi = 254F;
            this.DetailPositionenPositionInformationen.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Italic);
            this.DetailPositionenPositionInformationen.HeightF = 90F;
            this.DetailPositionenPositionInformationen.KeepTogether = true;
            this.DetailPositionenPositionInformationen.Name = "DetailPositionenPositionInformationen";
            this.DetailPositionenPositionInformationen.StyleName = "Standard";
            // 
            // tablePosition
            // 
            this.tablePosition.BackColor = System.Drawing.Color.Empty;
            this.tablePosition.Dpi = 254F;
            this.tablePosition.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePosition.Name = "tablePosition";
            this.tablePosition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tablePosition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowPosition,
            this.rowPositionSchlusstext});
            this.tablePosition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tablePosition.StylePriority.UseBackColor = false;
            this.tablePosition.StylePriority.UseFont = false;
            this.tablePosition.StylePriority.UsePadding = false;
            this.tablePosition.StylePriority.UseTextAlignment = false;
            // 
            // rowPosition
            // 
            this.rowPosition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPositionText,
            this.cellPositionMenge,
            this.cellPositionEinheit,
            this.cellPositionPreis,
            this.cellPositionRabatt,
            this.cellPositionMwst,
            this.cellPositionBetrag});
            this.rowPosition.Dpi = 254F;
            this.rowPosition.Name = "rowPosition";
            this.rowPosition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowPosition.StylePriority.UsePadding = false;
            this.rowPosition.Weight = 0.9921261034538814D;
            // 
            // cellPositionText
            // 
            this.cellPositionText.Dpi = 254F;
            this.cellPositionText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellPositionText.Multiline = true;
            this.cellPositionText.Name = "cellPositionText";
            this.cellPositionText.StylePriority.UseTextAlignment = false;
            this.cellPositionText.Text = "Position / Text";
            this.cellPositionText.Weight = 1.3714285936448294D;
            // 
            // cellPositionMenge
            // 
            this.cellPositionMenge.Dpi = 254F;
            this.cellPositionMenge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MengeFormattiert]")});
            this.cellPositionMenge.Name = "cellPositionMenge";
            this.cellPositionMenge.StyleName = "StandardPositionsbetrag";
            this.cellPositionMenge.StylePriority.UseTextAlignment = false;
            this.cellPositionMenge.Text = "Menge";
            this.cellPositionMenge.Weight = 0.3599997862778117D;
            this.cellPositionMenge.WordWrap = false;
            // 
            // cellPositionEinheit
            // 
            this.cellPositionEinheit.Dpi = 254F;
            this.cellPositionEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produkt.Einheit.Kurzbezeichnung1]")});
            this.cellPositionEinheit.Name = "cellPositionEinheit";
            this.cellPositionEinheit.Text = "Eht";
            this.cellPositionEinheit.Weight = 0.13714306993513398D;
            this.cellPositionEinheit.WordWrap = false;
            // 
            // cellPositionPreis
            // 
            this.cellPositionPreis.Dpi = 254F;
            this.cellPositionPreis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Preis]")});
            this.cellPositionPreis.Name = "cellPositionPreis";
            this.cellPositionPreis.StyleName = "StandardPositionsbetrag";
            this.cellPositionPreis.StylePriority.UseTextAlignment = false;
            this.cellPositionPreis.Text = "Preis";
            this.cellPositionPreis.TextFormatString = "{0:n2}";
            this.cellPositionPreis.Weight = 0.3942855070120486D;
            this.cellPositionPreis.WordWrap = false;
            // 
            // cellPositionRabatt
            // 
            this.cellPositionRabatt.Dpi = 254F;
            this.cellPositionRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattProzent]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIF([RabattProzent] > 0, \'Black\', \'Transparent\')")});
            this.cellPositionRabatt.Name = "cellPositionRabatt";
            this.cellPositionRabatt.Scripts.OnEvaluateBinding = "HideZeroValues_OnEvaluateBinding";
            this.cellPositionRabatt.StyleName = "StandardPositionsbetrag";
            this.cellPositionRabatt.StylePriority.UseTextAlignment = false;
            this.cellPositionRabatt.Text = "Rabatt";
            this.cellPositionRabatt.TextFormatString = "{0:0.0###}";
            this.cellPositionRabatt.Weight = 0.17142877629220685D;
            this.cellPositionRabatt.WordWrap = false;
            // 
            // cellPositionMwst
            // 
            this.cellPositionMwst.Dpi = 254F;
            this.cellPositionMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Offerte].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')\n\n")});
            this.cellPositionMwst.Name = "cellPositionMwst";
            this.cellPositionMwst.StyleName = "StandardPositionsbetrag";
            this.cellPositionMwst.StylePriority.UseTextAlignment = false;
            this.cellPositionMwst.Text = "Mwst";
            this.cellPositionMwst.TextFormatString = "{0:0.0###}";
            this.cellPositionMwst.Weight = 0.17142877585445515D;
            this.cellPositionMwst.WordWrap = false;
            // 
            // cellPositionBetrag
            // 
            this.cellPositionBetrag.Dpi = 254F;
            this.cellPositionBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellPositionBetrag.Name = "cellPositionBetrag";
            this.cellPositionBetrag.StyleName = "StandardPositionsbetrag";
            this.cellPositionBetrag.StylePriority.UseTextAlignment = false;
            this.cellPositionBetrag.Text = "Betrag";
            this.cellPositionBetrag.TextFormatString = "{0:n2}";
            this.cellPositionBetrag.Weight = 0.3942854909835143D;
            this.cellPositionBetrag.WordWrap = false;
            // 
            // rowPositionSchlusstext
            // 
            this.rowPositionSchlusstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPositionSchlusstext,
            this.cellPositionEmpty});
            this.rowPositionSchlusstext.Dpi = 254F;
            this.rowPositionSchlusstext.Name = "rowPositionSchlusstext";
            this.rowPositionSchlusstext.StyleName = "StandardPositionstext";
            this.rowPositionSchlusstext.StylePriority.UseFont = false;
            this.rowPositionSchlusstext.Weight = 0.9921261034538815D;
            // 
            // cellPositionSchlusstext
            // 
            this.cellPositionSchlusstext.CanShrink = true;
            this.cellPositionSchlusstext.Dpi = 254F;
            this.cellPositionSchlusstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellPositionSchlusstext.Multiline = true;
            this.cellPositionSchlusstext.Name = "cellPositionSchlusstext";
            this.cellPositionSchlusstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellPositionSchlusstext.StylePriority.UseFont = false;
            this.cellPositionSchlusstext.Text = "cellPositionSchlusstext";
            this.cellPositionSchlusstext.Weight = 1.3714285936448294D;
            // 
            // cellPositionEmpty
            // 
            this.cellPositionEmpty.CanShrink = true;
            this.cellPositionEmpty.Dpi = 254F;
            this.cellPositionEmpty.Multiline = true;
            this.cellPositionEmpty.Name = "cellPositionEmpty";
            this.cellPositionEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellPositionEmpty.StylePriority.UseFont = false;
            this.cellPositionEmpty.Weight = 1.6285714063551704D;
            // 
            // GroupHeaderDetailPositionen
            // 
            this.GroupHeaderDetailPositionen.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableBezeichnungen});
            this.GroupHeaderDetailPositionen.Dpi = 254F;
            this.GroupHeaderDetailPositionen.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GroupHeaderDetailPositionen.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderDetailPositionen.HeightF = 50F;
            this.GroupHeaderDetailPositionen.Name = "GroupHeaderDetailPositionen";
            this.GroupHeaderDetailPositionen.StyleName = "Standard";
            this.GroupHeaderDetailPositionen.StylePriority.UseFont = false;
            // 
            // tableBezeichnungen
            // 
            this.tableBezeichnungen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tableBezeichnungen.Dpi = 254F;
            this.tableBezeichnungen.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tableBezeichnungen.Name = "tableBezeichnungen";
            this.tableBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableBezeichnungen.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowBezeichnungen});
            this.tableBezeichnungen.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableBezeichnungen.StyleName = "PositionsUeberschrift";
            this.tableBezeichnungen.StylePriority.UseBackColor = false;
            this.tableBezeichnungen.StylePriority.UseFont = false;
            this.tableBezeichnungen.StylePriority.UsePadding = false;
            this.tableBezeichnungen.StylePriority.UseTextAlignment = false;
            this.tableBezeichnungen.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // rowBezeichnungen
            // 
            this.rowBezeichnungen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellPositionstext,
            this.cellMenge,
            this.cellEinheit,
            this.cellPreis,
            this.cellRabatt,
            this.cellMwst,
            this.cellBetrag});
            this.rowBezeichnungen.Dpi = 254F;
            this.rowBezeichnungen.Name = "rowBezeichnungen";
            this.rowBezeichnungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowBezeichnungen.StylePriority.UsePadding = false;
            this.rowBezeichnungen.Weight = 1D;
            // 
            // cellPositionstext
            // 
            this.cellPositionstext.Dpi = 254F;
            this.cellPositionstext.Name = "cellPositionstext";
            this.cellPositionstext.Text = "Position / Text";
            this.cellPositionstext.Weight = 1.3714285936448294D;
            // 
            // cellMenge
            // 
            this.cellMenge.Dpi = 254F;
            this.cellMenge.Name = "cellMenge";
            this.cellMenge.StylePriority.UseTextAlignment = false;
            this.cellMenge.Text = "Menge";
            this.cellMenge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMenge.Weight = 0.3599999955412046D;
            // 
            // cellEinheit
            // 
            this.cellEinheit.Dpi = 254F;
            this.cellEinheit.Name = "cellEinheit";
            this.cellEinheit.Weight = 0.13714286067174114D;
            // 
            // cellPreis
            // 
            this.cellPreis.Dpi = 254F;
            this.cellPreis.Name = "cellPreis";
            this.cellPreis.StylePriority.UseTextAlignment = false;
            this.cellPreis.Text = "Preis";
            this.cellPreis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellPreis.Weight = 0.3942857162754414D;
            // 
            // cellRabatt
            // 
            this.cellRabatt.Dpi = 254F;
            this.cellRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Offerte].[Positionen][[RabattProzent] > 0].Count() <= 0, \'Transparent\', \'Black\')")});
            this.cellRabatt.Name = "cellRabatt";
            this.cellRabatt.StylePriority.UseTextAlignment = false;
            this.cellRabatt.Text = "Rabatt";
            this.cellRabatt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellRabatt.Weight = 0.17142856702881398D;
            // 
            // cellMwst
            // 
            this.cellMwst.Dpi = 254F;
            this.cellMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Offerte].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellMwst.Name = "cellMwst";
            this.cellMwst.StylePriority.UseTextAlignment = false;
            this.cellMwst.Text = "Mwst";
            this.cellMwst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwst.Weight = 0.17142856659106231D;
            // 
            // cellBetrag
            // 
            this.cellBetrag.Dpi = 254F;
            this.cellBetrag.Name = "cellBetrag";
            this.cellBetrag.StylePriority.UseTextAlignment = false;
            this.cellBetrag.Text = "Betrag";
            this.cellBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellBetrag.Weight = 0.3942857002469071D;
            // 
            // GroupFooterSchlusstext
            // 
            this.GroupFooterSchlusstext.BackColor = System.Drawing.Color.Empty;
            this.GroupFooterSchlusstext.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.GroupFooterSchlusstext.Dpi = 254F;
            this.GroupFooterSchlusstext.HeightF = 80F;
            this.GroupFooterSchlusstext.KeepTogether = true;
            this.GroupFooterSchlusstext.Name = "GroupFooterSchlusstext";
            this.GroupFooterSchlusstext.StyleName = "Standard";
            this.GroupFooterSchlusstext.StylePriority.UseBackColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[SchlussText]")});
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 37.99994F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(1750F, 41.99999F);
            this.xrLabel1.Text = "xrLabel1";
            // 
            // DetailReportPositionenGruppenTotal
            // 
            this.DetailReportPositionenGruppenTotal.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailPositionenGruppenTotal});
            this.DetailReportPositionenGruppenTotal.DataMember = "PrintOffertenpositionen.GroupTotal";
            this.DetailReportPositionenGruppenTotal.DataSource = this.Offerten;
            this.DetailReportPositionenGruppenTotal.Dpi = 254F;
            this.DetailReportPositionenGruppenTotal.Expanded = false;
            this.DetailReportPositionenGruppenTotal.Level = 2;
            this.DetailReportPositionenGruppenTotal.Name = "DetailReportPositionenGruppenTotal";
            this.DetailReportPositionenGruppenTotal.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail
            // 
            this.Detail.BackColor = System.Drawing.Color.Transparent;
            this.Detail.BorderColor = System.Drawing.Color.Black;
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableAdresse,
            this.labelBelegDatum,
            this.pageInfo,
            this.tableInfos1,
            this.labelBelegNr,
            this.tableInfos2,
            this.lineSeparatorAnfangstextTop,
            this.labelAnfangsText,
            this.tableKundeninformationen});
            this.Detail.Dpi = 254F;
            this.Detail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Detail.HeightF = 1344.979F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            this.Detail.StyleName = "Standard";
            this.Detail.StylePriority.UseBackColor = false;
            this.Detail.StylePriority.UseForeColor = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tableAdresse
            // 
            this.tableAdresse.Dpi = 254F;
            this.tableAdresse.LocationFloat = new DevExpress.Utils.PointFloat(0F, 320F);
            this.tableAdresse.Name = "tableAdresse";
            this.tableAdresse.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 5, 0, 0, 254F);
            this.tableAdresse.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAbsender,
            this.rowAdresse});
            this.tableAdresse.SizeF = new System.Drawing.SizeF(850F, 310F);
            this.tableAdresse.StylePriority.UsePadding = false;
            // 
            // rowAbsender
            // 
            this.rowAbsender.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAbsender});
            this.rowAbsender.Dpi = 254F;
            this.rowAbsender.Name = "rowAbsender";
            this.rowAbsender.Visible = false;
            this.rowAbsender.Weight = 0.32258067691735814D;
            // 
            // cellAbsender
            // 
            this.cellAbsender.Dpi = 254F;
            this.cellAbsender.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cellAbsender.Name = "cellAbsender";
            this.cellAbsender.StylePriority.UseFont = false;
            this.cellAbsender.Text = "[Firma.Name], [Firma.Plz] [Firma.Ort]";
            this.cellAbsender.Weight = 3D;
            // 
            // rowAdresse
            // 
            this.rowAdresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAdresse});
            this.rowAdresse.Dpi = 254F;
            this.rowAdresse.Name = "rowAdresse";
            this.rowAdresse.Weight = 1.677419323082642D;
            // 
            // cellAdresse
            // 
            this.cellAdresse.Dpi = 254F;
            this.cellAdresse.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[VersandadresseFormatiert]")});
            this.cellAdresse.Multiline = true;
            this.cellAdresse.Name = "cellAdresse";
            this.cellAdresse.Text = "cellAdresse";
            this.cellAdresse.Weight = 3D;
            // 
            // labelBelegDatum
            // 
            this.labelBelegDatum.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelBelegDatum.Dpi = 254F;
            this.labelBelegDatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[OffertDatum]")});
            this.labelBelegDatum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 800F);
            this.labelBelegDatum.Name = "labelBelegDatum";
            this.labelBelegDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBelegDatum.SizeF = new System.Drawing.SizeF(849.9998F, 42F);
            this.labelBelegDatum.StylePriority.UseTextAlignment = false;
            this.labelBelegDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labelBelegDatum.TextFormatString = "[Firma.Ort], {0:dd.MM.yyyy}";
            // 
            // pageInfo
            // 
            this.pageInfo.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.pageInfo.Dpi = 254F;
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1450F, 800F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo.RunningBand = this.GroupHeader;
            this.pageInfo.SizeF = new System.Drawing.SizeF(300F, 42.00006F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.pageInfo.TextFormatString = "Seite: {0}/{1}";
            // 
            // tableInfos1
            // 
            this.tableInfos1.Dpi = 254F;
            this.tableInfos1.KeepTogether = true;
            this.tableInfos1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 990F);
            this.tableInfos1.Name = "tableInfos1";
            this.tableInfos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableInfos1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfos1KundenNr,
            this.rowInfos1UnserZeichen,
            this.rowInfos1IhrZeichen,
            this.rowInfos1Referenz,
            this.rowInfos1Mwst,
            this.xrTableRow10});
            this.tableInfos1.SizeF = new System.Drawing.SizeF(850F, 240F);
            this.tableInfos1.StylePriority.UseFont = false;
            this.tableInfos1.StylePriority.UsePadding = false;
            // 
            // rowInfos1KundenNr
            // 
            this.rowInfos1KundenNr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.rowInfos1KundenNr.Dpi = 254F;
            this.rowInfos1KundenNr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Kunde].[Nr])")});
            this.rowInfos1KundenNr.Name = "rowInfos1KundenNr";
            this.rowInfos1KundenNr.Weight = 1.0249409633797402D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.CanShrink = true;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell1.StyleName = "InfoUeberschrift";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "Kunden Nr.";
            this.xrTableCell1.Weight = 0.705882346449935D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanGrow = false;
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Kunde.Nr]")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell2.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell2.StyleName = "InfoText";
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextFormatString = "{0:n0}";
            this.xrTableCell2.Weight = 1.294117653550065D;
            // 
            // rowInfos1UnserZeichen
            // 
            this.rowInfos1UnserZeichen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.rowInfos1UnserZeichen.Dpi = 254F;
            this.rowInfos1UnserZeichen.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([UnserZeichen])")});
            this.rowInfos1UnserZeichen.Name = "rowInfos1UnserZeichen";
        }
    }
}
