namespace TelviTo.Reports.OrderMgmt {
    using System;
    
    public partial class PaymentReceipt : Lorsanix.Framework.Reports.BaseReport {
        
        #region Designer
        
        private void InitializeComponentInfoTablesAndExclusiveTotals() {
            this.xrTableCell73.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell73.StyleName = "InfoUeberschrift";
            this.xrTableCell73.StylePriority.UseBackColor = false;
            this.xrTableCell73.StylePriority.UseFont = false;
            this.xrTableCell73.Tag = "UID";
            this.xrTableCell73.Text = "Lieferdatum";
            this.xrTableCell73.Weight = 0.70588234644993502D;
            this.xrTableCell74.CanGrow = false;
            this.xrTableCell74.Dpi = 254F;
            this.xrTableCell74.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lieferdatum]")});
            this.xrTableCell74.Name = "xrTableCell74";
            this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell74.StyleName = "InfoText";
            this.xrTableCell74.StylePriority.UsePadding = false;
            this.xrTableCell74.Text = "xrTableCell4";
            this.xrTableCell74.TextFormatString = "{0:dd.MM.yyyy}";
            this.xrTableCell74.Weight = 1.2941176535500651D;
            this.rowInfos2Lieferbemerkung.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell75,
            this.xrTableCell76});
            this.rowInfos2Lieferbemerkung.Dpi = 254F;
            this.rowInfos2Lieferbemerkung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Lieferart].[Bezeichnung1])\n")});
            this.rowInfos2Lieferbemerkung.Name = "rowInfos2Lieferbemerkung";
            this.rowInfos2Lieferbemerkung.Weight = 1.0249414638117216D;
            this.xrTableCell75.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell75.CanGrow = false;
            this.xrTableCell75.Dpi = 254F;
            this.xrTableCell75.Name = "xrTableCell75";
            this.xrTableCell75.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell75.StyleName = "InfoUeberschrift";
            this.xrTableCell75.StylePriority.UseBackColor = false;
            this.xrTableCell75.StylePriority.UseFont = false;
            this.xrTableCell75.Text = "Lieferart";
            this.xrTableCell75.Weight = 0.70588234644993502D;
            this.xrTableCell76.Dpi = 254F;
            this.xrTableCell76.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lieferart.Bezeichnung1]")});
            this.xrTableCell76.Multiline = true;
            this.xrTableCell76.Name = "xrTableCell76";
            this.xrTableCell76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell76.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell76.StyleName = "InfoText";
            this.xrTableCell76.StylePriority.UsePadding = false;
            this.xrTableCell76.Weight = 1.2941176535500651D;
            this.rowInfos2Lieferart.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell83,
            this.xrTableCell84});
            this.rowInfos2Lieferart.Dpi = 254F;
            this.rowInfos2Lieferart.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([LieferadresseFormatiert])\n")});
            this.rowInfos2Lieferart.Name = "rowInfos2Lieferart";
            this.rowInfos2Lieferart.Weight = 1.0249412683196589D;
            this.xrTableCell83.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell83.CanGrow = false;
            this.xrTableCell83.Dpi = 254F;
            this.xrTableCell83.Name = "xrTableCell83";
            this.xrTableCell83.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell83.StyleName = "InfoUeberschrift";
            this.xrTableCell83.StylePriority.UseBackColor = false;
            this.xrTableCell83.StylePriority.UseFont = false;
            this.xrTableCell83.Text = "Lieferadresse";
            this.xrTableCell83.Weight = 0.70588234644993502D;
            this.xrTableCell84.Dpi = 254F;
            this.xrTableCell84.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LieferadresseFormatiert]")});
            this.xrTableCell84.Multiline = true;
            this.xrTableCell84.Name = "xrTableCell84";
            this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell84.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell84.StyleName = "InfoText";
            this.xrTableCell84.StylePriority.UsePadding = false;
            this.xrTableCell84.Weight = 1.2941176535500651D;
            this.lineSeparatorAnfangstextTop.Dpi = 254F;
            this.lineSeparatorAnfangstextTop.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 1200F);
            this.lineSeparatorAnfangstextTop.Name = "lineSeparatorAnfangstextTop";
            this.lineSeparatorAnfangstextTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineSeparatorAnfangstextTop.StyleName = "StandardLinie";
            this.lineSeparatorAnfangstextTop.StylePriority.UseBorderColor = false;
            this.lineSeparatorAnfangstextTop.StylePriority.UseForeColor = false;
            this.tableInfos1.Dpi = 254F;
            this.tableInfos1.KeepTogether = true;
            this.tableInfos1.LocationFloat = new DevExpress.Utils.PointFloat(139.9998F, 990F);
            this.tableInfos1.Name = "tableInfos1";
            this.tableInfos1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableInfos1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowInfos1KundenNr,
            this.rowInfos1UnserZeichen,
            this.rowInfos1IhrZeichen,
            this.rowInfos1Referenz,
            this.rowInfos1Mwst});
            this.tableInfos1.SizeF = new System.Drawing.SizeF(850F, 200F);
            this.tableInfos1.StylePriority.UseFont = false;
            this.tableInfos1.StylePriority.UsePadding = false;
            this.rowInfos1KundenNr.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2});
            this.rowInfos1KundenNr.Dpi = 254F;
            this.rowInfos1KundenNr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Kunde].[Nr])")});
            this.rowInfos1KundenNr.Name = "rowInfos1KundenNr";
            this.rowInfos1KundenNr.Weight = 1.0249409633797402D;
            this.xrTableCell1.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell1.CanGrow = false;
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell1.StyleName = "InfoUeberschrift";
            this.xrTableCell1.StylePriority.UseBackColor = false;
            this.xrTableCell1.StylePriority.UseFont = false;
            this.xrTableCell1.Text = "Kunden Nr.";
            this.xrTableCell1.Weight = 0.70588234644993502D;
            this.xrTableCell2.CanGrow = false;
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
            this.xrTableCell2.Weight = 1.2941176535500651D;
            this.rowInfos1UnserZeichen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell4});
            this.rowInfos1UnserZeichen.Dpi = 254F;
            this.rowInfos1UnserZeichen.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([UnserZeichen])\n")});
            this.rowInfos1UnserZeichen.Name = "rowInfos1UnserZeichen";
            this.rowInfos1UnserZeichen.Weight = 1.0249409633797402D;
            this.xrTableCell3.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell3.CanGrow = false;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell3.StyleName = "InfoUeberschrift";
            this.xrTableCell3.StylePriority.UseBackColor = false;
            this.xrTableCell3.StylePriority.UseFont = false;
            this.xrTableCell3.Tag = "UID";
            this.xrTableCell3.Text = "Unser Zeichen";
            this.xrTableCell3.Weight = 0.70588234644993502D;
            this.xrTableCell4.CanGrow = false;
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UnserZeichen]")});
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell4.StyleName = "InfoText";
            this.xrTableCell4.StylePriority.UsePadding = false;
            this.xrTableCell4.Text = "xrTableCell4";
            this.xrTableCell4.Weight = 1.2941176535500651D;
            this.rowInfos1IhrZeichen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6});
            this.rowInfos1IhrZeichen.Dpi = 254F;
            this.rowInfos1IhrZeichen.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([IhrZeichen])\n")});
            this.rowInfos1IhrZeichen.Name = "rowInfos1IhrZeichen";
            this.rowInfos1IhrZeichen.Weight = 1.0249409633797402D;
            this.xrTableCell5.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell5.CanGrow = false;
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell5.StyleName = "InfoUeberschrift";
            this.xrTableCell5.StylePriority.UseBackColor = false;
            this.xrTableCell5.StylePriority.UseFont = false;
            this.xrTableCell5.Text = "Ihr Zeichen";
            this.xrTableCell5.Weight = 0.70588234644993502D;
            this.xrTableCell6.CanGrow = false;
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IhrZeichen]")});
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell6.StyleName = "InfoText";
            this.xrTableCell6.StylePriority.UsePadding = false;
            this.xrTableCell6.Text = "xrTableCell6";
            this.xrTableCell6.Weight = 1.2941176535500651D;
            this.rowInfos1Referenz.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7,
            this.xrTableCell8});
            this.rowInfos1Referenz.Dpi = 254F;
            this.rowInfos1Referenz.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Referenz])\n")});
            this.rowInfos1Referenz.Name = "rowInfos1Referenz";
            this.rowInfos1Referenz.Weight = 1.0249409633797402D;
            this.xrTableCell7.BackColor = System.Drawing.Color.Empty;
            this.xrTableCell7.CanGrow = false;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell7.StyleName = "InfoUeberschrift";
            this.xrTableCell7.StylePriority.UseBackColor = false;
            this.xrTableCell7.StylePriority.UseFont = false;
            this.xrTableCell7.Text = "Referenz";
            this.xrTableCell7.Weight = 0.70588234644993502D;
            this.xrTableCell8.CanGrow = false;
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Referenz]")});
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.xrTableCell8.StyleName = "InfoText";
            this.xrTableCell8.StylePriority.UsePadding = false;
            this.xrTableCell8.Text = "xrTableCell8";
            this.xrTableCell8.Weight = 1.2941176535500651D;
            this.rowInfos1Mwst.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9,
            this.xrTableCell10});
            this.rowInfos1Mwst.Dpi = 254F;
            this.rowInfos1Mwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Firma].[MwstNrCH])\n")});
            this.rowInfos1Mwst.Name = "rowInfos1Mwst";
            this.rowInfos1Mwst.Weight = 1.0249408656337549D;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.StyleName = "InfoUeberschrift";
            this.xrTableCell9.StylePriority.UseFont = false;
            this.xrTableCell9.Text = "UID";
            this.xrTableCell9.Weight = 0.70588234644993502D;
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Firma.MwstNrCH]")});
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
            this.xrTableCell10.StyleName = "InfoText";
            this.xrTableCell10.StylePriority.UsePadding = false;
            this.xrTableCell10.Text = "xrTableCell10";
            this.xrTableCell10.TextFormatString = "{0} MWST";
            this.xrTableCell10.Weight = 1.2941176535500651D;
            this.pageInfo.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.pageInfo.Dpi = 254F;
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(1590.001F, 800F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfo.RunningBand = this.GroupHeader;
            this.pageInfo.SizeF = new System.Drawing.SizeF(300F, 42.00006F);
            this.pageInfo.StylePriority.UseFont = false;
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.pageInfo.TextFormatString = "Seite: {0}/{1}";
            this.GroupHeader.Dpi = 254F;
            this.GroupHeader.GroupFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Nr", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.GroupHeader.HeightF = 0F;
            this.GroupHeader.Level = 3;
            this.GroupHeader.Name = "GroupHeader";
            this.GroupHeader.StyleName = "Standard";
            this.labelBelegDatum.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.labelBelegDatum.Dpi = 254F;
            this.labelBelegDatum.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RechnungsDatum]")});
            this.labelBelegDatum.LocationFloat = new DevExpress.Utils.PointFloat(140F, 799.9999F);
            this.labelBelegDatum.Name = "labelBelegDatum";
            this.labelBelegDatum.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBelegDatum.SizeF = new System.Drawing.SizeF(849.9998F, 42F);
            this.labelBelegDatum.StylePriority.UseTextAlignment = false;
            this.labelBelegDatum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labelBelegDatum.TextFormatString = "[Firma.Ort], {0:dd.MM.yyyy}";
            this.labelBelegNr.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.labelBelegNr.BorderColor = System.Drawing.Color.Gray;
            this.labelBelegNr.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.labelBelegNr.Dpi = 254F;
            this.labelBelegNr.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nr]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[bookmark]")});
            this.labelBelegNr.LocationFloat = new DevExpress.Utils.PointFloat(140F, 890F);
            this.labelBelegNr.Name = "labelBelegNr";
            this.labelBelegNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelBelegNr.SizeF = new System.Drawing.SizeF(1750F, 65F);
            this.labelBelegNr.StyleName = "Betreff";
            this.labelBelegNr.StylePriority.UseBorderColor = false;
            this.labelBelegNr.StylePriority.UseBorders = false;
            this.labelBelegNr.StylePriority.UseFont = false;
            this.labelBelegNr.StylePriority.UseTextAlignment = false;
            this.labelBelegNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.labelBelegNr.TextFormatString = "Quittung Nr. {0}";
            this.labelAnfangsText.CanShrink = true;
            this.labelAnfangsText.Dpi = 254F;
            this.labelAnfangsText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AnfangsText]")});
            this.labelAnfangsText.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 1230F);
            this.labelAnfangsText.Multiline = true;
            this.labelAnfangsText.Name = "labelAnfangsText";
            this.labelAnfangsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelAnfangsText.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.labelAnfangsText.Text = "labelAnfangsText";
            this.pageInfoSeite2.Dpi = 254F;
            this.pageInfoSeite2.LocationFloat = new DevExpress.Utils.PointFloat(1590.001F, 90F);
            this.pageInfoSeite2.Name = "pageInfoSeite2";
            this.pageInfoSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.pageInfoSeite2.RunningBand = this.GroupHeader;
            this.pageInfoSeite2.SizeF = new System.Drawing.SizeF(299.9994F, 74F);
            this.pageInfoSeite2.StylePriority.UseFont = false;
            this.pageInfoSeite2.StylePriority.UseTextAlignment = false;
            this.pageInfoSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomRight;
            this.pageInfoSeite2.TextFormatString = "Seite: {0}/{1}";
            this.lineTotalBruttoExklusivBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.lineTotalBruttoExklusivBottom2.Dpi = 254F;
            this.lineTotalBruttoExklusivBottom2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = True And [Zahlungen][].Count() > 0, False" +
                    ", True)")});
            this.lineTotalBruttoExklusivBottom2.LocationFloat = new DevExpress.Utils.PointFloat(140F, 94F);
            this.lineTotalBruttoExklusivBottom2.Name = "lineTotalBruttoExklusivBottom2";
            this.lineTotalBruttoExklusivBottom2.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom2.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseBorders = false;
            this.lineTotalBruttoExklusivBottom2.StylePriority.UseForeColor = false;
            this.labelESRKundenAdresseBeleg.AnchorVertical = ((DevExpress.XtraReports.UI.VerticalAnchorStyles)(DevExpress.XtraReports.UI.VerticalAnchorStyles.Top));
            this.labelESRKundenAdresseBeleg.CanGrow = false;
            this.labelESRKundenAdresseBeleg.Dpi = 254F;
            this.labelESRKundenAdresseBeleg.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[ESRAdresseFormatiert]")});
            this.labelESRKundenAdresseBeleg.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelESRKundenAdresseBeleg.LocationFloat = new DevExpress.Utils.PointFloat(0F, 760F);
            this.labelESRKundenAdresseBeleg.Multiline = true;
            this.labelESRKundenAdresseBeleg.Name = "labelESRKundenAdresseBeleg";
            this.labelESRKundenAdresseBeleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRKundenAdresseBeleg.SizeF = new System.Drawing.SizeF(540F, 157.8961F);
            this.labelESRKundenAdresseBeleg.StylePriority.UseFont = false;
            this.labelESRKundenAdresseBeleg.StylePriority.UseTextAlignment = false;
            this.labelESRKundenAdresseBeleg.Text = "labelESRKundenAdresseBeleg";
            this.labelESRKundenAdresseBeleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DetailReportExklMwstRabatte.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailRabatteExklusiv,
            this.GroupHeaderZwischentotalNettoExklusiv});
            this.DetailReportExklMwstRabatte.DataMember = "TotalSummaries.RabattPositionen";
            this.DetailReportExklMwstRabatte.DataSource = this.Rechnungen;
            this.DetailReportExklMwstRabatte.Dpi = 254F;
            this.DetailReportExklMwstRabatte.Level = 0;
            this.DetailReportExklMwstRabatte.Name = "DetailReportExklMwstRabatte";
            this.DetailReportExklMwstRabatte.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailRabatteExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRabatteExklusiv});
            this.DetailRabatteExklusiv.Dpi = 254F;
            this.DetailRabatteExklusiv.HeightF = 42.33333F;
            this.DetailRabatteExklusiv.KeepTogether = true;
            this.DetailRabatteExklusiv.Name = "DetailRabatteExklusiv";
            this.DetailRabatteExklusiv.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("Stufe", DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending)});
            this.DetailRabatteExklusiv.StyleName = "Standard";
            this.tableRabatteExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableRabatteExklusiv.Dpi = 254F;
            this.tableRabatteExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 0F);
            this.tableRabatteExklusiv.Name = "tableRabatteExklusiv";
            this.tableRabatteExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRabatteExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRabatteExklusiv});
            this.tableRabatteExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42.33333F);
            this.tableRabatteExklusiv.StylePriority.UseBackColor = false;
            this.tableRabatteExklusiv.StylePriority.UseFont = false;
            this.tableRabatteExklusiv.StylePriority.UsePadding = false;
            this.tableRabatteExklusiv.StylePriority.UseTextAlignment = false;
            this.rowRabatteExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRabattExklusivBezeichnung,
            this.cellRabattExklusivRabatt,
            this.cellRabattExklusivEinheit,
            this.cellRabattExklusivBasisbetrag,
            this.cellRabattExklusivEmpty,
            this.cellRabattExklusivRabattBetrag});
            this.rowRabatteExklusiv.Dpi = 254F;
            this.rowRabatteExklusiv.Name = "rowRabatteExklusiv";
            this.rowRabatteExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowRabatteExklusiv.StylePriority.UsePadding = false;
            this.rowRabatteExklusiv.StylePriority.UseTextAlignment = false;
            this.rowRabatteExklusiv.Weight = 1D;
            this.cellRabattExklusivBezeichnung.Dpi = 254F;
            this.cellRabattExklusivBezeichnung.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.cellRabattExklusivBezeichnung.Multiline = true;
            this.cellRabattExklusivBezeichnung.Name = "cellRabattExklusivBezeichnung";
            this.cellRabattExklusivBezeichnung.Text = "Position / Text";
            this.cellRabattExklusivBezeichnung.Weight = 1.3714285936448294D;
            this.cellRabattExklusivRabatt.Dpi = 254F;
            this.cellRabattExklusivRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Rabatt]")});
            this.cellRabattExklusivRabatt.Name = "cellRabattExklusivRabatt";
            this.cellRabattExklusivRabatt.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivRabatt.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivRabatt.TextFormatString = "{0:0.0###}";
            this.cellRabattExklusivRabatt.Weight = 0.3600004140679903D;
            this.cellRabattExklusivEinheit.Dpi = 254F;
            this.cellRabattExklusivEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattEinheit]")});
            this.cellRabattExklusivEinheit.Name = "cellRabattExklusivEinheit";
            this.cellRabattExklusivEinheit.Weight = 0.1457142892431697D;
            this.cellRabattExklusivBasisbetrag.Dpi = 254F;
            this.cellRabattExklusivBasisbetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[BasisBetrag]")});
            this.cellRabattExklusivBasisbetrag.Name = "cellRabattExklusivBasisbetrag";
            this.cellRabattExklusivBasisbetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivBasisbetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivBasisbetrag.TextFormatString = "{0:n2}";
            this.cellRabattExklusivBasisbetrag.Weight = 0.3857138642397877D;
            this.cellRabattExklusivEmpty.Dpi = 254F;
            this.cellRabattExklusivEmpty.Name = "cellRabattExklusivEmpty";
            this.cellRabattExklusivEmpty.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivEmpty.Weight = 0.17142857196625347D;
            this.cellRabattExklusivRabattBetrag.Dpi = 254F;
            this.cellRabattExklusivRabattBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattBetrag]")});
            this.cellRabattExklusivRabattBetrag.Name = "cellRabattExklusivRabattBetrag";
            this.cellRabattExklusivRabattBetrag.StyleName = "StandardPositionsbetrag";
            this.cellRabattExklusivRabattBetrag.StylePriority.UseTextAlignment = false;
            this.cellRabattExklusivRabattBetrag.Text = "Betrag";
            this.cellRabattExklusivRabattBetrag.TextFormatString = "-{0:n2}";
            this.cellRabattExklusivRabattBetrag.Weight = 0.56571426683796926D;
            this.GroupHeaderZwischentotalNettoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineZwischentotalNettoExklusivTop,
            this.tableZwischentotalNettoExklusiv});
            this.GroupHeaderZwischentotalNettoExklusiv.Dpi = 254F;
            this.GroupHeaderZwischentotalNettoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupUnion.WithFirstDetail;
            this.GroupHeaderZwischentotalNettoExklusiv.HeightF = 47.33333F;
            this.GroupHeaderZwischentotalNettoExklusiv.KeepTogether = true;
            this.GroupHeaderZwischentotalNettoExklusiv.Name = "GroupHeaderZwischentotalNettoExklusiv";
            this.GroupHeaderZwischentotalNettoExklusiv.StyleName = "Standard";
            this.lineZwischentotalNettoExklusivTop.Dpi = 254F;
            this.lineZwischentotalNettoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.lineZwischentotalNettoExklusivTop.Name = "lineZwischentotalNettoExklusivTop";
            this.lineZwischentotalNettoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineZwischentotalNettoExklusivTop.StyleName = "StandardLinie";
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineZwischentotalNettoExklusivTop.StylePriority.UseForeColor = false;
            this.tableZwischentotalNettoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableZwischentotalNettoExklusiv.Dpi = 254F;
            this.tableZwischentotalNettoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140F, 5F);
            this.tableZwischentotalNettoExklusiv.Name = "tableZwischentotalNettoExklusiv";
            this.tableZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZwischentotalNettoExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowZwischentotalNettoExklusiv});
            this.tableZwischentotalNettoExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42.33333F);
            this.tableZwischentotalNettoExklusiv.StylePriority.UseBackColor = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UseFont = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UsePadding = false;
            this.tableZwischentotalNettoExklusiv.StylePriority.UseTextAlignment = false;
            this.rowZwischentotalNettoExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellZwischentotalNettoExklusivBezeichnung,
            this.cellZwischentotalNettoExklusivEmpty1,
            this.cellZwischentotalNettoExklusivEmpty2,
            this.cellZwischentotalNettoExklusivEmpty3,
            this.cellZwischentotalNettoExklusivEmpty4,
            this.cellZwischentotalNettoExklusivBetrag});
            this.rowZwischentotalNettoExklusiv.Dpi = 254F;
            this.rowZwischentotalNettoExklusiv.Name = "rowZwischentotalNettoExklusiv";
            this.rowZwischentotalNettoExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowZwischentotalNettoExklusiv.StylePriority.UsePadding = false;
            this.rowZwischentotalNettoExklusiv.Weight = 1D;
            this.cellZwischentotalNettoExklusivBezeichnung.Dpi = 254F;
            this.cellZwischentotalNettoExklusivBezeichnung.Multiline = true;
            this.cellZwischentotalNettoExklusivBezeichnung.Name = "cellZwischentotalNettoExklusivBezeichnung";
            this.cellZwischentotalNettoExklusivBezeichnung.NullValueText = "Zwischentotal Netto";
            this.cellZwischentotalNettoExklusivBezeichnung.Text = "Zwischentotal [TotalSummaries.Bezeichnung]";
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
            this.labelRechnungsNrSeite2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.labelRechnungsNrSeite2.Dpi = 254F;
            this.labelRechnungsNrSeite2.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nr]")});
            this.labelRechnungsNrSeite2.LocationFloat = new DevExpress.Utils.PointFloat(140F, 90F);
            this.labelRechnungsNrSeite2.Name = "labelRechnungsNrSeite2";
            this.labelRechnungsNrSeite2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelRechnungsNrSeite2.SizeF = new System.Drawing.SizeF(1189.285F, 74F);
            this.labelRechnungsNrSeite2.StyleName = "Betreff";
            this.labelRechnungsNrSeite2.StylePriority.UseBorders = false;
            this.labelRechnungsNrSeite2.StylePriority.UseFont = false;
            this.labelRechnungsNrSeite2.StylePriority.UseTextAlignment = false;
            this.labelRechnungsNrSeite2.Text = "dataLabelAuftragsNr";
            this.labelRechnungsNrSeite2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.labelRechnungsNrSeite2.TextFormatString = "Quittung Nr. {0}";
            this.GroupFooterTotalBruttoExklusiv.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lineTotalBruttoExklusivBottom1,
            this.lineTotalBruttoExklusivTop,
            this.lineTotalBruttoExklusivBottom2,
            this.tableTotalBruttoExklusiv});
            this.GroupFooterTotalBruttoExklusiv.Dpi = 254F;
            this.GroupFooterTotalBruttoExklusiv.GroupUnion = DevExpress.XtraReports.UI.GroupFooterUnion.WithLastDetail;
            this.GroupFooterTotalBruttoExklusiv.HeightF = 99F;
            this.GroupFooterTotalBruttoExklusiv.KeepTogether = true;
            this.GroupFooterTotalBruttoExklusiv.Name = "GroupFooterTotalBruttoExklusiv";
            this.GroupFooterTotalBruttoExklusiv.StyleName = "Standard";
            this.lineTotalBruttoExklusivBottom1.Dpi = 254F;
            this.lineTotalBruttoExklusivBottom1.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = True And [Zahlungen][].Count() > 0, False" +
                    ", True)")});
            this.lineTotalBruttoExklusivBottom1.LocationFloat = new DevExpress.Utils.PointFloat(140F, 89F);
            this.lineTotalBruttoExklusivBottom1.Name = "lineTotalBruttoExklusivBottom1";
            this.lineTotalBruttoExklusivBottom1.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivBottom1.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivBottom1.StylePriority.UseForeColor = false;
            this.tableTotalBruttoExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableTotalBruttoExklusiv.Dpi = 254F;
            this.tableTotalBruttoExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140F, 5F);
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
        }
        #endregion
    }
}
