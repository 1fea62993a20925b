namespace TelviTo.Reports.OrderMgmt
{
    partial class PaymentReceipt : Lorsanix.Framework.Reports.BaseReport
    {
        private void InitializeComponentPositionBands()
        {
            this.tableLieferscheinposition.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 0F);
            this.tableLieferscheinposition.Name = "tableLieferscheinposition";
            this.tableLieferscheinposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableLieferscheinposition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowLieferscheinposition,
            this.rowLieferscheinpositionstext});
            this.tableLieferscheinposition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableLieferscheinposition.StylePriority.UseBackColor = false;
            this.tableLieferscheinposition.StylePriority.UseFont = false;
            this.tableLieferscheinposition.StylePriority.UsePadding = false;
            this.tableLieferscheinposition.StylePriority.UseTextAlignment = false;
            this.rowLieferscheinposition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLieferscheinposText,
            this.cellLieferscheinposMenge,
            this.cellLieferscheinposEinheit,
            this.cellLieferscheinposPreis,
            this.cellLieferscheinposRabatt,
            this.cellLieferscheinposMwst,
            this.cellLieferscheinposBetrag});
            this.rowLieferscheinposition.Dpi = 254F;
            this.rowLieferscheinposition.Name = "rowLieferscheinposition";
            this.rowLieferscheinposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowLieferscheinposition.StylePriority.UsePadding = false;
            this.rowLieferscheinposition.Weight = 1D;
            this.cellLieferscheinposText.Dpi = 254F;
            this.cellLieferscheinposText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellLieferscheinposText.Multiline = true;
            this.cellLieferscheinposText.Name = "cellLieferscheinposText";
            this.cellLieferscheinposText.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposText.Text = "Position / Text";
            this.cellLieferscheinposText.Weight = 1.3714285936448294D;
            this.cellLieferscheinposMenge.Dpi = 254F;
            this.cellLieferscheinposMenge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MengeFormattiert]")});
            this.cellLieferscheinposMenge.Name = "cellLieferscheinposMenge";
            this.cellLieferscheinposMenge.StyleName = "StandardPositionsbetrag";
            this.cellLieferscheinposMenge.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposMenge.Text = "Menge";
            this.cellLieferscheinposMenge.Weight = 0.3600004140679903D;
            this.cellLieferscheinposEinheit.Dpi = 254F;
            this.cellLieferscheinposEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produkt.Einheit.Kurzbezeichnung1]")});
            this.cellLieferscheinposEinheit.Name = "cellLieferscheinposEinheit";
            this.cellLieferscheinposEinheit.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposEinheit.Text = "Eht";
            this.cellLieferscheinposEinheit.Weight = 0.13714286067174111D;
            this.cellLieferscheinposPreis.Dpi = 254F;
            this.cellLieferscheinposPreis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Preis]")});
            this.cellLieferscheinposPreis.Name = "cellLieferscheinposPreis";
            this.cellLieferscheinposPreis.StyleName = "StandardPositionsbetrag";
            this.cellLieferscheinposPreis.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposPreis.Text = "Preis";
            this.cellLieferscheinposPreis.TextFormatString = "{0:n2}";
            this.cellLieferscheinposPreis.Weight = 0.39428571627544146D;
            this.cellLieferscheinposRabatt.Dpi = 254F;
            this.cellLieferscheinposRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattProzent]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIF([RabattProzent] > 0, \'Black\', \'Transparent\')")});
            this.cellLieferscheinposRabatt.Name = "cellLieferscheinposRabatt";
            this.cellLieferscheinposRabatt.Scripts.OnEvaluateBinding = "HideZeroValues_OnEvaluateBinding";
            this.cellLieferscheinposRabatt.StyleName = "StandardPositionsbetrag";
            this.cellLieferscheinposRabatt.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposRabatt.Text = "Rabatt";
            this.cellLieferscheinposRabatt.TextFormatString = "{0:0.0###}";
            this.cellLieferscheinposRabatt.Weight = 0.1714281485020283D;
            this.cellLieferscheinposMwst.Dpi = 254F;
            this.cellLieferscheinposMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellLieferscheinposMwst.Name = "cellLieferscheinposMwst";
            this.cellLieferscheinposMwst.StyleName = "StandardPositionsbetrag";
            this.cellLieferscheinposMwst.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposMwst.Text = "Mwst";
            this.cellLieferscheinposMwst.TextFormatString = "{0:0.0###}";
            this.cellLieferscheinposMwst.Weight = 0.17142877585445515D;
            this.cellLieferscheinposBetrag.Dpi = 254F;
            this.cellLieferscheinposBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellLieferscheinposBetrag.Name = "cellLieferscheinposBetrag";
            this.cellLieferscheinposBetrag.StyleName = "StandardPositionsbetrag";
            this.cellLieferscheinposBetrag.StylePriority.UseTextAlignment = false;
            this.cellLieferscheinposBetrag.Text = "Betrag";
            this.cellLieferscheinposBetrag.TextFormatString = "{0:n2}";
            this.cellLieferscheinposBetrag.Weight = 0.3942854909835143D;
            this.rowLieferscheinpositionstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellLieferscheinpositionstext,
            this.cellLieferscheinpositionstextEmpty});
            this.rowLieferscheinpositionstext.Dpi = 254F;
            this.rowLieferscheinpositionstext.Name = "rowLieferscheinpositionstext";
            this.rowLieferscheinpositionstext.StyleName = "StandardPositionstext";
            this.rowLieferscheinpositionstext.StylePriority.UseFont = false;
            this.rowLieferscheinpositionstext.Weight = 1D;
            this.cellLieferscheinpositionstext.CanShrink = true;
            this.cellLieferscheinpositionstext.Dpi = 254F;
            this.cellLieferscheinpositionstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellLieferscheinpositionstext.Multiline = true;
            this.cellLieferscheinpositionstext.Name = "cellLieferscheinpositionstext";
            this.cellLieferscheinpositionstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellLieferscheinpositionstext.Text = "cellLieferscheinpositionstext";
            this.cellLieferscheinpositionstext.Weight = 1.3714285936448294D;
            this.cellLieferscheinpositionstextEmpty.CanShrink = true;
            this.cellLieferscheinpositionstextEmpty.Dpi = 254F;
            this.cellLieferscheinpositionstextEmpty.Multiline = true;
            this.cellLieferscheinpositionstextEmpty.Name = "cellLieferscheinpositionstextEmpty";
            this.cellLieferscheinpositionstextEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellLieferscheinpositionstextEmpty.Weight = 1.6285714063551708D;
            this.labelESRFirmaAdresseBeleg.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelESRFirmaAdresseBeleg.CanGrow = false;
            this.labelESRFirmaAdresseBeleg.Dpi = 254F;
            this.labelESRFirmaAdresseBeleg.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Firma.FirmenAdresse]")});
            this.labelESRFirmaAdresseBeleg.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelESRFirmaAdresseBeleg.LocationFloat = new DevExpress.Utils.PointFloat(0F, 325F);
            this.labelESRFirmaAdresseBeleg.Multiline = true;
            this.labelESRFirmaAdresseBeleg.Name = "labelESRFirmaAdresseBeleg";
            this.labelESRFirmaAdresseBeleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRFirmaAdresseBeleg.SizeF = new System.Drawing.SizeF(540F, 176.4168F);
            this.labelESRFirmaAdresseBeleg.StylePriority.UseFont = false;
            this.labelESRFirmaAdresseBeleg.StylePriority.UseTextAlignment = false;
            this.labelESRFirmaAdresseBeleg.Text = "labelESRFirmaAdresseBeleg";
            this.labelESRFirmaAdresseBeleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.labelTotalVK.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelTotalVK.CanGrow = false;
            this.labelTotalVK.Dpi = 254F;
            this.labelTotalVK.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Einzahlungsschein.ESRBetragVorkomma]")});
            this.labelTotalVK.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotalVK.LocationFloat = new DevExpress.Utils.PointFloat(610F, 602F);
            this.labelTotalVK.Name = "labelTotalVK";
            this.labelTotalVK.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelTotalVK.SizeF = new System.Drawing.SizeF(360F, 60.00024F);
            this.labelTotalVK.StylePriority.UseFont = false;
            this.labelTotalVK.StylePriority.UseTextAlignment = false;
            this.labelTotalVK.Text = "labelTotalVK";
            this.labelTotalVK.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.labelESRZahlstelle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelESRZahlstelle.CanGrow = false;
            this.labelESRZahlstelle.Dpi = 254F;
            this.labelESRZahlstelle.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Zahlstelle.Bankname]")});
            this.labelESRZahlstelle.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelESRZahlstelle.LocationFloat = new DevExpress.Utils.PointFloat(590F, 186F);
            this.labelESRZahlstelle.Multiline = true;
            this.labelESRZahlstelle.Name = "labelESRZahlstelle";
            this.labelESRZahlstelle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRZahlstelle.SizeF = new System.Drawing.SizeF(559.9999F, 120.8544F);
            this.labelESRZahlstelle.StylePriority.UseFont = false;
            this.labelESRZahlstelle.StylePriority.UseTextAlignment = false;
            this.labelESRZahlstelle.Text = "labelESRZahlstelle";
            this.labelESRZahlstelle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.DetailExklMwstMwstSummaries.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableMwstExklusiv});
            this.DetailExklMwstMwstSummaries.Dpi = 254F;
            this.DetailExklMwstMwstSummaries.HeightF = 42F;
            this.DetailExklMwstMwstSummaries.KeepTogether = true;
            this.DetailExklMwstMwstSummaries.Name = "DetailExklMwstMwstSummaries";
            this.DetailExklMwstMwstSummaries.SortFields.AddRange(new DevExpress.XtraReports.UI.GroupField[] {
            new DevExpress.XtraReports.UI.GroupField("MwstSatz.Satz", DevExpress.XtraReports.UI.XRColumnSortOrder.Descending)});
            this.DetailExklMwstMwstSummaries.StyleName = "Standard";
            this.tableMwstExklusiv.BackColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.BorderColor = System.Drawing.Color.Empty;
            this.tableMwstExklusiv.Dpi = 254F;
            this.tableMwstExklusiv.ForeColor = System.Drawing.Color.Black;
            this.tableMwstExklusiv.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.tableMwstExklusiv.Name = "tableMwstExklusiv";
            this.tableMwstExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstExklusiv.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowMwstExklusiv});
            this.tableMwstExklusiv.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableMwstExklusiv.StyleName = "StandardPosition";
            this.tableMwstExklusiv.StylePriority.UseBackColor = false;
            this.tableMwstExklusiv.StylePriority.UseBorderColor = false;
            this.tableMwstExklusiv.StylePriority.UseFont = false;
            this.tableMwstExklusiv.StylePriority.UseForeColor = false;
            this.tableMwstExklusiv.StylePriority.UsePadding = false;
            this.tableMwstExklusiv.StylePriority.UseTextAlignment = false;
            this.rowMwstExklusiv.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellMwstExklusivBezeichnung,
            this.cellMwstExklusivProzent,
            this.cellMwstExklusivProzentBezeichnung,
            this.cellMwstExklusivBruttoBetrag,
            this.cellMwstExklusivEmpty1,
            this.cellMwstExklusivMwstBetrag});
            this.rowMwstExklusiv.Dpi = 254F;
            this.rowMwstExklusiv.Name = "rowMwstExklusiv";
            this.rowMwstExklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowMwstExklusiv.StylePriority.UsePadding = false;
            this.rowMwstExklusiv.Weight = 1D;
            this.cellMwstExklusivBezeichnung.Dpi = 254F;
            this.cellMwstExklusivBezeichnung.Multiline = true;
            this.cellMwstExklusivBezeichnung.Name = "cellMwstExklusivBezeichnung";
            this.cellMwstExklusivBezeichnung.ProcessDuplicatesMode = DevExpress.XtraReports.UI.ProcessDuplicatesMode.Suppress;
            this.cellMwstExklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBezeichnung.Text = "Mehrwertsteuer";
            this.cellMwstExklusivBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivBezeichnung.Weight = 1.3714285936448294D;
            this.cellMwstExklusivProzent.Dpi = 254F;
            this.cellMwstExklusivProzent.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstExklusivProzent.Name = "cellMwstExklusivProzent";
            this.cellMwstExklusivProzent.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivProzent.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivProzent.TextFormatString = "{0:0.0###}";
            this.cellMwstExklusivProzent.Weight = 0.3599999955412046D;
            this.cellMwstExklusivProzentBezeichnung.Dpi = 254F;
            this.cellMwstExklusivProzentBezeichnung.Name = "cellMwstExklusivProzentBezeichnung";
            this.cellMwstExklusivProzentBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivProzentBezeichnung.Text = "%";
            this.cellMwstExklusivProzentBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellMwstExklusivProzentBezeichnung.Weight = 0.13714348192243873D;
            this.cellMwstExklusivBruttoBetrag.Dpi = 254F;
            this.cellMwstExklusivBruttoBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
            this.cellMwstExklusivBruttoBetrag.Name = "cellMwstExklusivBruttoBetrag";
            this.cellMwstExklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivBruttoBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivBruttoBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivBruttoBetrag.Weight = 0.3942850900873044D;
            this.cellMwstExklusivEmpty1.Dpi = 254F;
            this.cellMwstExklusivEmpty1.Name = "cellMwstExklusivEmpty1";
            this.cellMwstExklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivEmpty1.Weight = 0.17142857196625347D;
            this.cellMwstExklusivMwstBetrag.Dpi = 254F;
            this.cellMwstExklusivMwstBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstExklusivMwstBetrag.Name = "cellMwstExklusivMwstBetrag";
            this.cellMwstExklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstExklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstExklusivMwstBetrag.Text = "Betrag";
            this.cellMwstExklusivMwstBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellMwstExklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstExklusivMwstBetrag.Weight = 0.5657142668379693D;
            this.labelESRZahlstelleBeleg.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelESRZahlstelleBeleg.CanGrow = false;
            this.labelESRZahlstelleBeleg.Dpi = 254F;
            this.labelESRZahlstelleBeleg.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Zahlstelle.Bankname]")});
            this.labelESRZahlstelleBeleg.Font = new System.Drawing.Font("Arial", 8.25F);
            this.labelESRZahlstelleBeleg.LocationFloat = new DevExpress.Utils.PointFloat(0F, 186F);
            this.labelESRZahlstelleBeleg.Multiline = true;
            this.labelESRZahlstelleBeleg.Name = "labelESRZahlstelleBeleg";
            this.labelESRZahlstelleBeleg.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRZahlstelleBeleg.SizeF = new System.Drawing.SizeF(542.6459F, 120.8544F);
            this.labelESRZahlstelleBeleg.StylePriority.UseFont = false;
            this.labelESRZahlstelleBeleg.StylePriority.UseTextAlignment = false;
            this.labelESRZahlstelleBeleg.Text = "labelESRZahlstelleBeleg";
            this.labelESRZahlstelleBeleg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.rtfTextposition.CanShrink = true;
            this.rtfTextposition.Dpi = 254F;
            this.rtfTextposition.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Rtf", "[RtfText]")});
            this.rtfTextposition.LocationFloat = new DevExpress.Utils.PointFloat(139.9999F, 0F);
            this.rtfTextposition.Name = "rtfTextposition";
            this.rtfTextposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rtfTextposition.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.rtfTextposition.SerializableRtfString = "ewBcAHIAdABmADEAXABhAG4AcwBpAGMAcABnADEAMgA1ADIA";
            this.rtfTextposition.SizeF = new System.Drawing.SizeF(800F, 42F);
            this.rtfTextposition.StylePriority.UseFont = false;
            this.rtfTextposition.StylePriority.UsePadding = false;
            this.DetailGruppenTotal.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableGroupFooter});
            this.DetailGruppenTotal.Dpi = 254F;
            this.DetailGruppenTotal.HeightF = 60F;
            this.DetailGruppenTotal.KeepTogether = true;
            this.DetailGruppenTotal.Name = "DetailGruppenTotal";
            this.DetailGruppenTotal.StyleName = "StandardPosition";
            this.tableGroupFooter.BackColor = System.Drawing.Color.Empty;
            this.tableGroupFooter.Dpi = 254F;
            this.tableGroupFooter.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.tableGroupFooter.Name = "tableGroupFooter";
            this.tableGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableGroupFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowGroupFooter});
            this.tableGroupFooter.SizeF = new System.Drawing.SizeF(1750F, 42F);
            this.tableGroupFooter.StylePriority.UseBackColor = false;
            this.tableGroupFooter.StylePriority.UseFont = false;
            this.tableGroupFooter.StylePriority.UsePadding = false;
            this.tableGroupFooter.StylePriority.UseTextAlignment = false;
            this.tableGroupFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.rowGroupFooter.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellGroupFooterText,
            this.cellGroupFooterTotal});
            this.rowGroupFooter.Dpi = 254F;
            this.rowGroupFooter.Name = "rowGroupFooter";
            this.rowGroupFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowGroupFooter.StyleName = "StandardPositionsGruppenTotal";
            this.rowGroupFooter.StylePriority.UsePadding = false;
            this.rowGroupFooter.Weight = 0.9921261034538814D;
            this.cellGroupFooterText.Dpi = 254F;
            this.cellGroupFooterText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Titel]")});
            this.cellGroupFooterText.Multiline = true;
            this.cellGroupFooterText.Name = "cellGroupFooterText";
            this.cellGroupFooterText.StylePriority.UseFont = false;
            this.cellGroupFooterText.Text = "Position / Text";
            this.cellGroupFooterText.TextFormatString = "Total {0}";
            this.cellGroupFooterText.Weight = 1.3714285495230298D;
            this.cellGroupFooterTotal.Dpi = 254F;
            this.cellGroupFooterTotal.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellGroupFooterTotal.Name = "cellGroupFooterTotal";
            this.cellGroupFooterTotal.StylePriority.UseFont = false;
            this.cellGroupFooterTotal.StylePriority.UseTextAlignment = false;
            this.cellGroupFooterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellGroupFooterTotal.TextFormatString = "{0:n2}";
            this.cellGroupFooterTotal.Weight = 1.6285714504769702D;
            this.lineTotalInklBottom.Dpi = 254F;
            this.lineTotalInklBottom.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = True And [Zahlungen][].Count() > 0, False, True)")});
            this.lineTotalInklBottom.LocationFloat = new DevExpress.Utils.PointFloat(139.9992F, 89F);
            this.lineTotalInklBottom.Name = "lineTotalInklBottom";
            this.lineTotalInklBottom.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalInklBottom.StyleName = "StandardLinie";
            this.lineTotalInklBottom.StylePriority.UseBorderColor = false;
            this.lineTotalInklBottom.StylePriority.UseForeColor = false;
            this.lineTotalBruttoExklusivTop.Dpi = 254F;
            this.lineTotalBruttoExklusivTop.LocationFloat = new DevExpress.Utils.PointFloat(140F, 0F);
            this.lineTotalBruttoExklusivTop.Name = "lineTotalBruttoExklusivTop";
            this.lineTotalBruttoExklusivTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
            this.lineTotalBruttoExklusivTop.StyleName = "StandardLinie";
            this.lineTotalBruttoExklusivTop.StylePriority.UseBorderColor = false;
            this.lineTotalBruttoExklusivTop.StylePriority.UseForeColor = false;
            this.DetailReportRechnungsposition.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailRechnungsposition});
            this.DetailReportRechnungsposition.DataMember = "PrintRechnungspositionen.Rechnungsposition";
            this.DetailReportRechnungsposition.DataSource = Rechnungen;
            this.DetailReportRechnungsposition.Dpi = 254F;
            this.DetailReportRechnungsposition.Level = 3;
            this.DetailReportRechnungsposition.Name = "DetailReportRechnungsposition";
            this.DetailReportRechnungsposition.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReportRechnungsposition.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailRechnungsposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableRechnungsposition});
            this.DetailRechnungsposition.Dpi = 254F;
            this.DetailRechnungsposition.HeightF = 90F;
            this.DetailRechnungsposition.KeepTogether = true;
            this.DetailRechnungsposition.Name = "DetailRechnungsposition";
            this.DetailRechnungsposition.StyleName = "StandardPosition";
            this.tableRechnungsposition.BackColor = System.Drawing.Color.Empty;
            this.tableRechnungsposition.Dpi = 254F;
            this.tableRechnungsposition.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 0F);
            this.tableRechnungsposition.Name = "tableRechnungsposition";
            this.tableRechnungsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableRechnungsposition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowRechnungsposition,
            this.rowRechnungspositionstext});
            this.tableRechnungsposition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableRechnungsposition.StylePriority.UseBackColor = false;
            this.tableRechnungsposition.StylePriority.UseFont = false;
            this.tableRechnungsposition.StylePriority.UsePadding = false;
            this.tableRechnungsposition.StylePriority.UseTextAlignment = false;
            this.rowRechnungsposition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungspositionText,
            this.cellRechnungspositionMenge,
            this.cellRechnungspositionEinheit,
            this.cellRechnungspositionPreis,
            this.cellRechnungspositionRabatt,
            this.cellRechnungspositionMwst,
            this.cellRechnungspositionBetrag});
            this.rowRechnungsposition.Dpi = 254F;
            this.rowRechnungsposition.Name = "rowRechnungsposition";
            this.rowRechnungsposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowRechnungsposition.StylePriority.UsePadding = false;
            this.rowRechnungsposition.Weight = 0.9921261034538814D;
            this.cellRechnungspositionText.Dpi = 254F;
            this.cellRechnungspositionText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellRechnungspositionText.Multiline = true;
            this.cellRechnungspositionText.Name = "cellRechnungspositionText";
            this.cellRechnungspositionText.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionText.Text = "Position / Text";
            this.cellRechnungspositionText.Weight = 1.3714285936448294D;
            this.cellRechnungspositionMenge.Dpi = 254F;
            this.cellRechnungspositionMenge.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MengeFormattiert]")});
            this.cellRechnungspositionMenge.Name = "cellRechnungspositionMenge";
            this.cellRechnungspositionMenge.StyleName = "StandardPositionsbetrag";
            this.cellRechnungspositionMenge.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionMenge.Weight = 0.3599997862778117D;
            this.cellRechnungspositionMenge.WordWrap = false;
            this.cellRechnungspositionEinheit.Dpi = 254F;
            this.cellRechnungspositionEinheit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Produkt.Einheit.Kurzbezeichnung1]")});
            this.cellRechnungspositionEinheit.Name = "cellRechnungspositionEinheit";
            this.cellRechnungspositionEinheit.Text = "Eht";
            this.cellRechnungspositionEinheit.Weight = 0.13714306993513398D;
            this.cellRechnungspositionEinheit.WordWrap = false;
            this.cellRechnungspositionPreis.Dpi = 254F;
            this.cellRechnungspositionPreis.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Preis]")});
            this.cellRechnungspositionPreis.Name = "cellRechnungspositionPreis";
            this.cellRechnungspositionPreis.StyleName = "StandardPositionsbetrag";
            this.cellRechnungspositionPreis.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionPreis.Text = "Preis";
            this.cellRechnungspositionPreis.TextFormatString = "{0:n2}";
            this.cellRechnungspositionPreis.Weight = 0.3942855070120486D;
            this.cellRechnungspositionPreis.WordWrap = false;
            this.cellRechnungspositionRabatt.Dpi = 254F;
            this.cellRechnungspositionRabatt.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[RabattProzent]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "IIF([RabattProzent] > 0, \'Black\', \'Transparent\')")});
            this.cellRechnungspositionRabatt.Name = "cellRechnungspositionRabatt";
            this.cellRechnungspositionRabatt.Scripts.OnEvaluateBinding = "HideZeroValues_OnEvaluateBinding";
            this.cellRechnungspositionRabatt.StyleName = "StandardPositionsbetrag";
            this.cellRechnungspositionRabatt.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionRabatt.Text = "Rabatt";
            this.cellRechnungspositionRabatt.TextFormatString = "{0:0.0###}";
            this.cellRechnungspositionRabatt.Weight = 0.17142877629220685D;
            this.cellRechnungspositionRabatt.WordWrap = false;
            this.cellRechnungspositionMwst.Dpi = 254F;
            this.cellRechnungspositionMwst.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "ForeColor", "Iif([Rechnung].[MwstSummaries][].Count() <= 1, \'Transparent\', \'Black\')")});
            this.cellRechnungspositionMwst.Name = "cellRechnungspositionMwst";
            this.cellRechnungspositionMwst.StyleName = "StandardPositionsbetrag";
            this.cellRechnungspositionMwst.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionMwst.Text = "Mwst";
            this.cellRechnungspositionMwst.TextFormatString = "{0:0.0###}";
            this.cellRechnungspositionMwst.Weight = 0.17142877585445515D;
            this.cellRechnungspositionMwst.WordWrap = false;
            this.cellRechnungspositionBetrag.Dpi = 254F;
            this.cellRechnungspositionBetrag.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Total]")});
            this.cellRechnungspositionBetrag.Name = "cellRechnungspositionBetrag";
            this.cellRechnungspositionBetrag.StyleName = "StandardPositionsbetrag";
            this.cellRechnungspositionBetrag.StylePriority.UseTextAlignment = false;
            this.cellRechnungspositionBetrag.Text = "Betrag";
            this.cellRechnungspositionBetrag.TextFormatString = "{0:n2}";
            this.cellRechnungspositionBetrag.Weight = 0.3942854909835143D;
            this.cellRechnungspositionBetrag.WordWrap = false;
            this.rowRechnungspositionstext.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellRechnungspositionstext,
            this.cellRechnungspositionstextEmpty});
            this.rowRechnungspositionstext.Dpi = 254F;
            this.rowRechnungspositionstext.Name = "rowRechnungspositionstext";
            this.rowRechnungspositionstext.StyleName = "StandardPositionstext";
            this.rowRechnungspositionstext.StylePriority.UseFont = false;
            this.rowRechnungspositionstext.Weight = 0.99212610345388154D;
            this.cellRechnungspositionstext.CanShrink = true;
            this.cellRechnungspositionstext.Dpi = 254F;
            this.cellRechnungspositionstext.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[PositionsText]")});
            this.cellRechnungspositionstext.Multiline = true;
            this.cellRechnungspositionstext.Name = "cellRechnungspositionstext";
            this.cellRechnungspositionstext.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellRechnungspositionstext.StylePriority.UseFont = false;
            this.cellRechnungspositionstext.Text = "cellRechnungspositionstext";
            this.cellRechnungspositionstext.Weight = 1.3714285936448294D;
            this.cellRechnungspositionstextEmpty.CanShrink = true;
            this.cellRechnungspositionstextEmpty.Dpi = 254F;
            this.cellRechnungspositionstextEmpty.Multiline = true;
            this.cellRechnungspositionstextEmpty.Name = "cellRechnungspositionstextEmpty";
            this.cellRechnungspositionstextEmpty.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
            this.cellRechnungspositionstextEmpty.StylePriority.UseFont = false;
            this.cellRechnungspositionstextEmpty.Weight = 1.6285714063551704D;
            this.labelESRKonto.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.labelESRKonto.CanGrow = false;
            this.labelESRKonto.Dpi = 254F;
            this.labelESRKonto.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Einzahlungsschein.ESRTeilnehmerNummerKurz]")});
            this.labelESRKonto.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelESRKonto.LocationFloat = new DevExpress.Utils.PointFloat(810F, 524F);
            this.labelESRKonto.Name = "labelESRKonto";
            this.labelESRKonto.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.labelESRKonto.SizeF = new System.Drawing.SizeF(340F, 58.41998F);
            this.labelESRKonto.StylePriority.UseFont = false;
            this.labelESRKonto.StylePriority.UseTextAlignment = false;
            this.labelESRKonto.Text = "dataLabelESRKontoBeleg";
            this.labelESRKonto.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.DetailAkontoposition.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableAkontoposition});
            this.DetailAkontoposition.Dpi = 254F;
            this.DetailAkontoposition.HeightF = 90F;
            this.DetailAkontoposition.KeepTogether = true;
            this.DetailAkontoposition.Name = "DetailAkontoposition";
            this.DetailAkontoposition.StyleName = "StandardPosition";
            this.tableAkontoposition.BackColor = System.Drawing.Color.Empty;
            this.tableAkontoposition.Dpi = 254F;
            this.tableAkontoposition.LocationFloat = new DevExpress.Utils.PointFloat(140.0002F, 0F);
            this.tableAkontoposition.Name = "tableAkontoposition";
            this.tableAkontoposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableAkontoposition.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.rowAkontoposition,
            this.rowAkontopositionstext});
            this.tableAkontoposition.SizeF = new System.Drawing.SizeF(1750F, 84F);
            this.tableAkontoposition.StylePriority.UseBackColor = false;
            this.tableAkontoposition.StylePriority.UseFont = false;
            this.tableAkontoposition.StylePriority.UsePadding = false;
            this.tableAkontoposition.StylePriority.UseTextAlignment = false;
            this.rowAkontoposition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cellAkontoposText,
            this.cellAkontoposMenge,
            this.cellAkontoposEinheit,
            this.cellAkontoposPreis,
            this.cellAkontoposRabatt,
            this.cellAkontoposMwst,
            this.cellAkontoposBetrag});
            this.rowAkontoposition.Dpi = 254F;
            this.rowAkontoposition.Name = "rowAkontoposition";
            this.rowAkontoposition.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowAkontoposition.StylePriority.UsePadding = false;
            this.rowAkontoposition.Weight = 1D;
            this.cellAkontoposText.Dpi = 254F;
            this.cellAkontoposText.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Text]")});
            this.cellAkontoposText.Multiline = true;
            this.cellAkontoposText.Name = "cellAkontoposText";
            this.cellAkontoposText.StylePriority.UseTextAlignment = false;
            this.cellAkontoposText.Text = "Position / Text";
            this.cellAkontoposText.Weight = 1.3714285936448294D;
            this.cellAkontoposMenge.Dpi = 254F;
            this.cellAkontoposMenge.Name = "cellAkontoposMenge";
            this.cellAkontoposMenge.StylePriority.UseTextAlignment = false;
            this.cellAkontoposMenge.Weight = 0.3599999955412046D;
            this.cellAkontoposEinheit.Dpi = 254F;
        }
    }
}
