/*
 * Sets up part of the offer report: the labelled info rows, the offer-number heading, the intro
 * text, the customer address block, the nested detail reports that print offer positions, the
 * named styles, a page-break parameter and the report's own bands, data source and script hook.
 * The label/value rows given bindings here follow one pattern. A value cell is bound to a field of
 * the offer data, and the row's Visible is bound to a null or empty test on the same field, so
 * rows without data drop out when printed. Controls refer to styles by name string, and those
 * styles are registered in the StyleSheet near the end. The method ends by calling EndInit on the
 * tables, the data source and finally the report itself, and it relies on every field it touches
 * already holding an instance.
 */
#region using

using System;

using Lorsanix.Framework.Reports;

#endregion using

namespace TelviTo.Reports.OrderMgmt
{
  public partial class Offer : BaseReport
  {
    /// <summary>
    /// Layout units are 0.1 mm (Dpi 254), so width 1750 is 175 mm.
    /// </summary>
    private void InitializeComponentInfoTablesAndReport( )
    {
      // The resource manager reads the resources embedded for Offer. In this method it supplies
      // only the report's script source, further down.
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Offer));
      // Row weights are relative. A table shares its height among its rows in proportion to their
      // weights, so rows with near-equal weights such as this one get near-equal heights.
      this.rowInfos1UnserZeichen.Weight = 1.0249409633797402D;
      // Caption cell of the 'Unser Zeichen' row. An Empty BackColor, combined with UseBackColor
      // set to false, keeps any style background from being painted behind the caption.
      this.xrTableCell3.BackColor = System.Drawing.Color.Empty;
      // CanGrow false stops a long caption from making the row taller than its weighted share of
      // the table height.
      this.xrTableCell3.CanGrow = false;
      this.xrTableCell3.CanShrink = true;
      this.xrTableCell3.Dpi = 254F;
      this.xrTableCell3.Name = "xrTableCell3";
      // SuppressAndShrink hides the cell and gives up its space when its value is null. The same
      // setting recurs on most cells of the info tables.
      this.xrTableCell3.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell3.StyleName = "InfoUeberschrift";
      this.xrTableCell3.StylePriority.UseBackColor = false;
      // With UseFont false, the cell's own or inherited font takes priority over the font of the
      // InfoUeberschrift style.
      this.xrTableCell3.StylePriority.UseFont = false;
      this.xrTableCell3.Tag = "UID";
      this.xrTableCell3.Text = "Unser Zeichen";
      // Caption and value cells use weights of about 0.706 and 1.294, which sum to 2.0. The
      // caption column therefore gets about 35.3 percent of the table width and the value column
      // about 64.7 percent.
      this.xrTableCell3.Weight = 0.70588234644993504D;
      // 
      // xrTableCell4
      // 
      this.xrTableCell4.CanGrow = false;
      this.xrTableCell4.CanShrink = true;
      this.xrTableCell4.Dpi = 254F;
      // The expression is evaluated for each record at BeforePrint and replaces the cell's Text.
      // The literal 'xrTableCell4' set below only shows in the designer.
      this.xrTableCell4.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[UnserZeichen]")});
      this.xrTableCell4.Name = "xrTableCell4";
      // PaddingInfo takes left, right, top, bottom and the dpi. At 254 dpi a left padding of 5 is
      // 0.5 mm between the value and the caption column.
      this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      // If UnserZeichen is null, the value cell is suppressed and collapses instead of printing
      // blank space.
      this.xrTableCell4.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell4.StyleName = "InfoText";
      this.xrTableCell4.StylePriority.UsePadding = false;
      this.xrTableCell4.Text = "xrTableCell4";
      // This weight must stay paired with the caption's 0.706 weight in every row, or the caption
      // and value columns of the table stop lining up.
      this.xrTableCell4.Weight = 1.2941176535500651D;
      // 
      // rowInfos1IhrZeichen
      // 
      this.rowInfos1IhrZeichen.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell5,
            this.xrTableCell6});
      this.rowInfos1IhrZeichen.Dpi = 254F;
      // Visible is recomputed per record at BeforePrint. When IhrZeichen is null or empty, the
      // whole row is hidden, caption included, so no orphan 'Ihr Zeichen' label prints.
      this.rowInfos1IhrZeichen.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([IhrZeichen])\n" )} );
      this.rowInfos1IhrZeichen.Name = "rowInfos1IhrZeichen";
      this.rowInfos1IhrZeichen.Weight = 1.0249409633797402D;
      // 
      // xrTableCell5
      // 
      this.xrTableCell5.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell5.CanGrow = false;
      this.xrTableCell5.CanShrink = true;
      this.xrTableCell5.Dpi = 254F;
      this.xrTableCell5.Name = "xrTableCell5";
      this.xrTableCell5.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell5.StyleName = "InfoUeberschrift";
      this.xrTableCell5.StylePriority.UseBackColor = false;
      this.xrTableCell5.StylePriority.UseFont = false;
      this.xrTableCell5.Text = "Ihr Zeichen";
      this.xrTableCell5.Weight = 0.70588234644993504D;
      // 
      // xrTableCell6
      // 
      this.xrTableCell6.CanGrow = false;
      this.xrTableCell6.CanShrink = true;
      this.xrTableCell6.Dpi = 254F;
      this.xrTableCell6.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[IhrZeichen]")});
      this.xrTableCell6.Name = "xrTableCell6";
      this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell6.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell6.StyleName = "InfoText";
      this.xrTableCell6.StylePriority.UsePadding = false;
      this.xrTableCell6.Text = "xrTableCell6";
      this.xrTableCell6.Weight = 1.2941176535500651D;
      // 
      // rowInfos1Referenz
      // 
      this.rowInfos1Referenz.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell7,
            this.xrTableCell8});
      this.rowInfos1Referenz.Dpi = 254F;
      // Referenz follows the same hide-when-null-or-empty rule as the IhrZeichen row.
      this.rowInfos1Referenz.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Referenz])\n" )} );
      this.rowInfos1Referenz.Name = "rowInfos1Referenz";
      this.rowInfos1Referenz.Weight = 1.0249409633797402D;
      // 
      // xrTableCell7
      // 
      this.xrTableCell7.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell7.CanGrow = false;
      this.xrTableCell7.CanShrink = true;
      this.xrTableCell7.Dpi = 254F;
      this.xrTableCell7.Name = "xrTableCell7";
      this.xrTableCell7.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell7.StyleName = "InfoUeberschrift";
      this.xrTableCell7.StylePriority.UseBackColor = false;
      this.xrTableCell7.StylePriority.UseFont = false;
      this.xrTableCell7.Text = "Referenz";
      this.xrTableCell7.Weight = 0.70588234644993504D;
      // 
      // xrTableCell8
      // 
      this.xrTableCell8.CanGrow = false;
      this.xrTableCell8.CanShrink = true;
      this.xrTableCell8.Dpi = 254F;
      this.xrTableCell8.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Referenz]")});
      this.xrTableCell8.Name = "xrTableCell8";
      this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell8.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell8.StyleName = "InfoText";
      this.xrTableCell8.StylePriority.UsePadding = false;
      this.xrTableCell8.Text = "xrTableCell8";
      this.xrTableCell8.Weight = 1.2941176535500651D;
      // 
      // rowInfos1Mwst
      // 
      this.rowInfos1Mwst.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell9,
            this.xrTableCell10});
      this.rowInfos1Mwst.Dpi = 254F;
      // The test reads MwstNrCH from the related Firma object. If that number is null or empty,
      // the row with the UID caption is left out.
      this.rowInfos1Mwst.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Firma].[MwstNrCH])\n" )} );
      this.rowInfos1Mwst.Name = "rowInfos1Mwst";
      this.rowInfos1Mwst.Weight = 1.0249408656337549D;
      // 
      // xrTableCell9
      // 
      this.xrTableCell9.CanShrink = true;
      this.xrTableCell9.Dpi = 254F;
      this.xrTableCell9.Name = "xrTableCell9";
      this.xrTableCell9.StyleName = "InfoUeberschrift";
      this.xrTableCell9.StylePriority.UseFont = false;
      this.xrTableCell9.Text = "UID";
      this.xrTableCell9.Weight = 0.70588234644993504D;
      // 
      // xrTableCell10
      // 
      this.xrTableCell10.CanShrink = true;
      this.xrTableCell10.Dpi = 254F;
      this.xrTableCell10.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Firma.MwstNrCH]")});
      this.xrTableCell10.Name = "xrTableCell10";
      this.xrTableCell10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell10.StyleName = "InfoText";
      this.xrTableCell10.StylePriority.UsePadding = false;
      this.xrTableCell10.Text = "xrTableCell10";
      // The format wraps the bound value. A number X prints as 'X MWST'. Because the row is hidden
      // when the value is null or empty, the suffix never prints alone.
      this.xrTableCell10.TextFormatString = "{0} MWST";
      this.xrTableCell10.Weight = 1.2941176535500651D;
      // 
      // xrTableRow10
      // 
      this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell43,
            this.xrTableCell44});
      this.xrTableRow10.Dpi = 254F;
      // GueltigBis is tested with IsNull rather than IsNullOrEmpty. The row prints only when a
      // validity date is present.
      this.xrTableRow10.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNull([GueltigBis])\n")});
      this.xrTableRow10.Name = "xrTableRow10";
      this.xrTableRow10.Weight = 1.0249408656337549D;
      // 
      // xrTableCell43
      // 
      this.xrTableCell43.CanShrink = true;
      this.xrTableCell43.Dpi = 254F;
      // This caption sets its font directly, with the same face, size and weight as the
      // InfoUeberschrift style, and it has no StyleName. Changing that style therefore does not
      // change this caption.
      this.xrTableCell43.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.xrTableCell43.Name = "xrTableCell43";
      this.xrTableCell43.StylePriority.UseFont = false;
      this.xrTableCell43.Text = "Offerte gültig bis";
      this.xrTableCell43.Weight = 0.70588234644993504D;
      // 
      // xrTableCell44
      // 
      this.xrTableCell44.CanShrink = true;
      this.xrTableCell44.Dpi = 254F;
      this.xrTableCell44.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[GueltigBis]")});
      this.xrTableCell44.Name = "xrTableCell44";
      this.xrTableCell44.StyleName = "InfoText";
      this.xrTableCell44.Text = "xrTableCell44";
      // The date prints as a two-digit day, a two-digit month and a four-digit year, separated by
      // dots.
      this.xrTableCell44.TextFormatString = "{0:dd.MM.yyyy}";
      this.xrTableCell44.Weight = 1.2941176535500651D;
      // 
      // labelBelegNr
      // 
      this.labelBelegNr.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
      this.labelBelegNr.BorderColor = System.Drawing.Color.Gray;
      this.labelBelegNr.Borders = DevExpress.XtraPrinting.BorderSide.All;
      this.labelBelegNr.Dpi = 254F;
      // Two bindings run at BeforePrint. Nr supplies the visible number, and the Bookmark field
      // supplies this label's entry in the document map.
      this.labelBelegNr.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Nr]"),
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Bookmark", "[Bookmark]")} );
      // The heading starts at y 890 and, with a height of 65, ends at 955. tableInfos2 starts at y
      // 990, leaving a gap of 35 units.
      this.labelBelegNr.LocationFloat = new DevExpress.Utils.PointFloat(0F, 890F);
      this.labelBelegNr.Name = "labelBelegNr";
      this.labelBelegNr.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      // A width of 1750 spans the full layout width, which the right edges of the tables further
      // down also reach.
      this.labelBelegNr.SizeF = new System.Drawing.SizeF(1750F, 65F);
      this.labelBelegNr.StyleName = "Betreff";
      this.labelBelegNr.StylePriority.UseBorderColor = false;
      // Setting UseBorders and UseBorderColor to false lets the label's own gray border on all
      // sides win over whatever the Betreff style defines.
      this.labelBelegNr.StylePriority.UseBorders = false;
      this.labelBelegNr.StylePriority.UseFont = false;
      this.labelBelegNr.StylePriority.UseTextAlignment = false;
      this.labelBelegNr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
      // The number is inserted into the format. Nr 1234 prints as 'Offerten Nr. 1234'.
      this.labelBelegNr.TextFormatString = "Offerten Nr. {0}";
      // 
      // tableInfos2
      // 
      this.tableInfos2.Dpi = 254F;
      // KeepTogether asks the layout not to split this table across a page break, so payment and
      // delivery details print as one block.
      this.tableInfos2.KeepTogether = true;
      // x 900 plus a width of 850 gives a right edge of 1750, aligned with the full-width heading
      // above.
      this.tableInfos2.LocationFloat = new DevExpress.Utils.PointFloat(900F, 990F);
      this.tableInfos2.Name = "tableInfos2";
      this.tableInfos2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      // Rows print top to bottom in this order. Each one hides itself when its field is null or
      // empty.
      this.tableInfos2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[ ] {
            this.rowInfos2Zahlungskondition,
            this.rowInfos2Lieferdatum,
            this.rowInfos2Lieferbemerkung,
            this.rowInfos2Lieferart,
            this.rowInfos2Lieferadresse});
      // A height of 200 shared by five rows of almost equal weight, about 1.025 each, gives each
      // row about 40 units.
      this.tableInfos2.SizeF = new System.Drawing.SizeF(850F, 200F);
      this.tableInfos2.StylePriority.UseFont = false;
      this.tableInfos2.StylePriority.UsePadding = false;
      // 
      // rowInfos2Zahlungskondition
      // 
      this.rowInfos2Zahlungskondition.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell85,
            this.xrTableCell86});
      this.rowInfos2Zahlungskondition.Dpi = 254F;
      // Drucktext1 is read through the Zahlungskondition relation. Without that text the
      // payment-terms row is hidden.
      this.rowInfos2Zahlungskondition.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Zahlungskondition].[Drucktext1])\n")});
      this.rowInfos2Zahlungskondition.Name = "rowInfos2Zahlungskondition";
      this.rowInfos2Zahlungskondition.Weight = 1.0249414638117214D;
      // 
      // xrTableCell85
      // 
      this.xrTableCell85.CanShrink = true;
      this.xrTableCell85.Dpi = 254F;
      this.xrTableCell85.Name = "xrTableCell85";
      this.xrTableCell85.StyleName = "InfoUeberschrift";
      this.xrTableCell85.StylePriority.UseFont = false;
      this.xrTableCell85.Text = "Zahlungskondition";
      // Traced on this table's width of 850: the caption gets 850 × 0.706 / 2.0 ≈ 300 and the
      // value cell gets ≈ 550.
      this.xrTableCell85.Weight = 0.70588234644993504D;
      // 
      // xrTableCell86
      // 
      this.xrTableCell86.CanShrink = true;
      this.xrTableCell86.Dpi = 254F;
      this.xrTableCell86.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Zahlungskondition.Drucktext1]")});
      // Multiline keeps line breaks in the payment text when it is printed.
      this.xrTableCell86.Multiline = true;
      this.xrTableCell86.Name = "xrTableCell86";
      this.xrTableCell86.StyleName = "InfoText";
      this.xrTableCell86.Weight = 1.2941176535500651D;
      // 
      // rowInfos2Lieferdatum
      // 
      this.rowInfos2Lieferdatum.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell71,
            this.xrTableCell72});
      this.rowInfos2Lieferdatum.Dpi = 254F;
      this.rowInfos2Lieferdatum.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNull([Lieferdatum])\n")});
      this.rowInfos2Lieferdatum.Name = "rowInfos2Lieferdatum";
      this.rowInfos2Lieferdatum.Weight = 1.0249414638117214D;
      // 
      // xrTableCell71
      // 
      this.xrTableCell71.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell71.CanGrow = false;
      this.xrTableCell71.CanShrink = true;
      this.xrTableCell71.Dpi = 254F;
      this.xrTableCell71.Name = "xrTableCell71";
      this.xrTableCell71.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell71.StyleName = "InfoUeberschrift";
      this.xrTableCell71.StylePriority.UseBackColor = false;
      this.xrTableCell71.StylePriority.UseFont = false;
      this.xrTableCell71.Text = "Lieferdatum";
      this.xrTableCell71.Weight = 0.70588234644993504D;
      // 
      // xrTableCell72
      // 
      this.xrTableCell72.CanGrow = false;
      this.xrTableCell72.CanShrink = true;
      this.xrTableCell72.Dpi = 254F;
      this.xrTableCell72.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lieferdatum]")});
      this.xrTableCell72.Name = "xrTableCell72";
      this.xrTableCell72.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell72.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell72.StyleName = "InfoText";
      this.xrTableCell72.StylePriority.UsePadding = false;
      this.xrTableCell72.Text = "xrTableCell2";
      // The delivery date uses the same dotted day, month and year format as the validity date.
      this.xrTableCell72.TextFormatString = "{0:dd.MM.yyyy}";
      this.xrTableCell72.Weight = 1.2941176535500651D;
      // 
      // rowInfos2Lieferbemerkung
      // 
      this.rowInfos2Lieferbemerkung.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell73,
            this.xrTableCell74});
      this.rowInfos2Lieferbemerkung.Dpi = 254F;
      // The LieferBemerkung row is hidden when the remark is null or empty.
      this.rowInfos2Lieferbemerkung.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([LieferBemerkung])\n")});
      this.rowInfos2Lieferbemerkung.Name = "rowInfos2Lieferbemerkung";
      this.rowInfos2Lieferbemerkung.Weight = 1.0249414638117214D;
      // 
      // xrTableCell73
      // 
      this.xrTableCell73.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell73.CanGrow = false;
      this.xrTableCell73.CanShrink = true;
      this.xrTableCell73.Dpi = 254F;
      this.xrTableCell73.Name = "xrTableCell73";
      this.xrTableCell73.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell73.StyleName = "InfoUeberschrift";
      this.xrTableCell73.StylePriority.UseBackColor = false;
      this.xrTableCell73.StylePriority.UseFont = false;
      this.xrTableCell73.Tag = "UID";
      this.xrTableCell73.Text = "Lieferbemerkung";
      this.xrTableCell73.Weight = 0.70588234644993504D;
      // 
      // xrTableCell74
      // 
      this.xrTableCell74.CanShrink = true;
      this.xrTableCell74.Dpi = 254F;
      this.xrTableCell74.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LieferBemerkung]")});
      // Multiline lets a multi-line delivery remark print with its line breaks.
      this.xrTableCell74.Multiline = true;
      this.xrTableCell74.Name = "xrTableCell74";
      this.xrTableCell74.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell74.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell74.StyleName = "InfoText";
      this.xrTableCell74.StylePriority.UsePadding = false;
      this.xrTableCell74.Text = "xrTableCell4";
      this.xrTableCell74.TextFormatString = "{0:dd.MM.yyyy}";
      this.xrTableCell74.Weight = 1.2941176535500651D;
      // 
      // rowInfos2Lieferart
      // 
      this.rowInfos2Lieferart.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell75,
            this.xrTableCell76});
      this.rowInfos2Lieferart.Dpi = 254F;
      // Bezeichnung1 is read through the Lieferart relation. If it is null or empty, the row is
      // hidden.
      this.rowInfos2Lieferart.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([Lieferart].[Bezeichnung1])\n")});
      this.rowInfos2Lieferart.Name = "rowInfos2Lieferart";
      this.rowInfos2Lieferart.Weight = 1.0249414638117216D;
      // 
      // xrTableCell75
      // 
      this.xrTableCell75.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell75.CanGrow = false;
      this.xrTableCell75.CanShrink = true;
      this.xrTableCell75.Dpi = 254F;
      this.xrTableCell75.Name = "xrTableCell75";
      this.xrTableCell75.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell75.StyleName = "InfoUeberschrift";
      this.xrTableCell75.StylePriority.UseBackColor = false;
      this.xrTableCell75.StylePriority.UseFont = false;
      this.xrTableCell75.Text = "Lieferart";
      this.xrTableCell75.Weight = 0.70588234644993504D;
      // 
      // xrTableCell76
      // 
      this.xrTableCell76.CanShrink = true;
      this.xrTableCell76.Dpi = 254F;
      this.xrTableCell76.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Lieferart.Bezeichnung1]")});
      this.xrTableCell76.Multiline = true;
      this.xrTableCell76.Name = "xrTableCell76";
      this.xrTableCell76.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell76.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell76.StyleName = "InfoText";
      this.xrTableCell76.StylePriority.UsePadding = false;
      this.xrTableCell76.Weight = 1.2941176535500651D;
      // 
      // rowInfos2Lieferadresse
      // 
      this.rowInfos2Lieferadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.xrTableCell83,
            this.xrTableCell84});
      this.rowInfos2Lieferadresse.Dpi = 254F;
      // The preformatted delivery address decides whether the Lieferadresse row appears.
      this.rowInfos2Lieferadresse.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Not IsNullOrEmpty([LieferadresseFormatiert])\n")});
      this.rowInfos2Lieferadresse.Name = "rowInfos2Lieferadresse";
      this.rowInfos2Lieferadresse.Weight = 1.024941268319659D;
      // 
      // xrTableCell83
      // 
      this.xrTableCell83.BackColor = System.Drawing.Color.Empty;
      this.xrTableCell83.CanGrow = false;
      this.xrTableCell83.CanShrink = true;
      this.xrTableCell83.Dpi = 254F;
      this.xrTableCell83.Name = "xrTableCell83";
      this.xrTableCell83.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell83.StyleName = "InfoUeberschrift";
      this.xrTableCell83.StylePriority.UseBackColor = false;
      this.xrTableCell83.StylePriority.UseFont = false;
      this.xrTableCell83.Text = "Lieferadresse";
      this.xrTableCell83.Weight = 0.70588234644993504D;
      // 
      // xrTableCell84
      // 
      this.xrTableCell84.CanShrink = true;
      this.xrTableCell84.Dpi = 254F;
      this.xrTableCell84.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[LieferadresseFormatiert]")});
      // Multiline is needed because the formatted address holds several lines.
      this.xrTableCell84.Multiline = true;
      this.xrTableCell84.Name = "xrTableCell84";
      this.xrTableCell84.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 254F);
      this.xrTableCell84.ProcessNullValues = DevExpress.XtraReports.UI.ValueSuppressType.SuppressAndShrink;
      this.xrTableCell84.StyleName = "InfoText";
      this.xrTableCell84.StylePriority.UsePadding = false;
      this.xrTableCell84.Weight = 1.2941176535500651D;
      // 
      // lineSeparatorAnfangstextTop
      // 
      this.lineSeparatorAnfangstextTop.Dpi = 254F;
      // The separator starts at y 1244.979 with a height of 5, ending at 1249.979.
      // labelAnfangsText starts 25 units below it, at 1274.979.
      this.lineSeparatorAnfangstextTop.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1244.979F);
      this.lineSeparatorAnfangstextTop.Name = "lineSeparatorAnfangstextTop";
      this.lineSeparatorAnfangstextTop.SizeF = new System.Drawing.SizeF(1750F, 5F);
      this.lineSeparatorAnfangstextTop.StyleName = "StandardLinie";
      // Setting UseBorderColor and UseForeColor to false gives the line's own colors priority over
      // the gray of StandardLinie.
      this.lineSeparatorAnfangstextTop.StylePriority.UseBorderColor = false;
      this.lineSeparatorAnfangstextTop.StylePriority.UseForeColor = false;
      // 
      // labelAnfangsText
      // 
      this.labelAnfangsText.CanGrow = false;
      this.labelAnfangsText.CanShrink = true;
      this.labelAnfangsText.Dpi = 254F;
      // AnfangsText is bound at BeforePrint and replaces the placeholder Text set below.
      this.labelAnfangsText.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[AnfangsText]")});
      this.labelAnfangsText.LocationFloat = new DevExpress.Utils.PointFloat(0F, 1274.979F);
      this.labelAnfangsText.Multiline = true;
      this.labelAnfangsText.Name = "labelAnfangsText";
      this.labelAnfangsText.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.labelAnfangsText.SizeF = new System.Drawing.SizeF(1750F, 42F);
      this.labelAnfangsText.StyleName = "Standard";
      this.labelAnfangsText.Text = "labelAnfangsText";
      // 
      // tableKundeninformationen
      // 
      this.tableKundeninformationen.Dpi = 254F;
      // The block is shown only when the shipping address differs from the customer address. When
      // the two formatted strings are equal, the Iif yields False and the table is hidden.
      this.tableKundeninformationen.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Visible", "Iif([VersandadresseFormatiert] = [KundenadresseFormatiert], False, True)")});
      // x 899.9982 plus a width of 850.002 gives a right edge of 1750, lining up with tableInfos2.
      this.tableKundeninformationen.LocationFloat = new DevExpress.Utils.PointFloat(899.9982F, 320F);
      this.tableKundeninformationen.Name = "tableKundeninformationen";
      this.tableKundeninformationen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
      this.tableKundeninformationen.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[ ] {
            this.rowKundeUeberschrift,
            this.rowKundenadresse});
      // A height of 310 is split by the row weights of about 0.323 and 1.677, which sum to 2.0.
      // The 'Kunde' heading gets about 50 units and the address about 260.
      this.tableKundeninformationen.SizeF = new System.Drawing.SizeF(850.002F, 310F);
      this.tableKundeninformationen.StylePriority.UseFont = false;
      this.tableKundeninformationen.StylePriority.UsePadding = false;
      // 
      // rowKundeUeberschrift
      // 
      this.rowKundeUeberschrift.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.cellKundeUeberschrift});
      this.rowKundeUeberschrift.Dpi = 254F;
      this.rowKundeUeberschrift.Name = "rowKundeUeberschrift";
      this.rowKundeUeberschrift.Weight = 0.3225806640369675D;
      // 
      // cellKundeUeberschrift
      // 
      this.cellKundeUeberschrift.Dpi = 254F;
      // An own underlined font with UseFont false marks the heading without using a named style.
      this.cellKundeUeberschrift.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Underline);
      this.cellKundeUeberschrift.Name = "cellKundeUeberschrift";
      this.cellKundeUeberschrift.StylePriority.UseFont = false;
      this.cellKundeUeberschrift.Text = "Kunde";
      this.cellKundeUeberschrift.Weight = 3.1424586363141168D;
      // 
      // rowKundenadresse
      // 
      this.rowKundenadresse.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[ ] {
            this.cellKundenadresse});
      this.rowKundenadresse.Dpi = 254F;
      this.rowKundenadresse.Name = "rowKundenadresse";
      this.rowKundenadresse.Weight = 1.6774193359630325D;
      // 
      // cellKundenadresse
      // 
      this.cellKundenadresse.Dpi = 254F;
      // The cell shows the formatted customer address, one of the two strings the table's
      // visibility rule compares.
      this.cellKundenadresse.ExpressionBindings.AddRange( new DevExpress.XtraReports.UI.ExpressionBinding[ ] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[KundenadresseFormatiert]")});
      this.cellKundenadresse.Multiline = true;
      this.cellKundenadresse.Name = "cellKundenadresse";
      this.cellKundenadresse.Text = "cellKundenadresse";
      // Each row here has one cell, so that cell's weight alone fills the full table width.
      this.cellKundenadresse.Weight = 3.1424586363141168D;
      // 
      // DetailReportPositionen
      // 
      this.DetailReportPositionen.Bands.AddRange(new DevExpress.XtraReports.UI.Band[ ] {
            this.DetailPositionen,
            this.DetailReportPositionenGruppenKopf,
            this.DetailReportPositionenPositionInformationen,
            this.DetailReportPositionenGruppenFusstext,
            this.DetailReportPositionenGruppenTotal,
            this.GroupHeaderDetailPositionen,
            this.DetailReportPositionenTextposition,
            this.DetailReportPositionenGruppenKopfVariante,
            this.DetailReportPositionenGruppenFusstextVariante,
            this.DetailReportPositionenGruppenTotalVariante});
      // This detail report iterates the PrintOffertenpositionen rows of Offerten. Its nested
      // detail reports follow relations from the current position row.
      this.DetailReportPositionen.DataMember = "PrintOffertenpositionen";
      // It uses the same Offerten source as the report, so the dotted DataMember paths of the
      // nested reports resolve against it.
      this.DetailReportPositionen.DataSource = this.Offerten;
      this.DetailReportPositionen.Dpi = 254F;
      // Level orders sibling detail reports. Level 0 makes the positions the first detail report
      // printed under the main report.
      this.DetailReportPositionen.Level = 0;
      this.DetailReportPositionen.Name = "DetailReportPositionen";
      // 
      // DetailPositionen
      // 
      this.DetailPositionen.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[ ] {
            this.xrPageBreakPosition});
      this.DetailPositionen.Dpi = 254F;
      // The detail band is only 2 units tall and holds just the page-break control. The position
      // content comes from the nested detail reports.
      this.DetailPositionen.HeightF = 2F;
      this.DetailPositionen.Name = "DetailPositionen";
      this.DetailPositionen.StyleName = "Standard";
      // 
      // DetailReportPositionenPositionInformationen
      // 
      this.DetailReportPositionenPositionInformationen.Bands.AddRange(new DevExpress.XtraReports.UI.Band[ ] {
            this.DetailPositionenPositionInformationen});
      // The dotted path iterates the Offertenposition rows related to the current position.
      this.DetailReportPositionenPositionInformationen.DataMember = "PrintOffertenpositionen.Offertenposition";
      this.DetailReportPositionenPositionInformationen.DataSource = this.Offerten;
      this.DetailReportPositionenPositionInformationen.Dpi = 254F;
      // Among the nested reports of one position, a lower Level prints first. This level 6 report
      // prints after the level 3 variant header.
      this.DetailReportPositionenPositionInformationen.Level = 6;
      this.DetailReportPositionenPositionInformationen.Name = "DetailReportPositionenPositionInformationen";
      // With PrintOnEmptyDataSource false, a position without Offertenposition rows prints nothing
      // from this report.
      this.DetailReportPositionenPositionInformationen.ReportPrintOptions.PrintOnEmptyDataSource = false;
      // 
      // DetailReportPositionenGruppenKopfVariante
      // 
      this.DetailReportPositionenGruppenKopfVariante.Bands.AddRange(new DevExpress.XtraReports.UI.Band[ ] {
            this.DetailPositionenGruppenKopfVariante});
      // The variant header rows come from the VariantenHeader relation of the current position.
      this.DetailReportPositionenGruppenKopfVariante.DataMember = "PrintOffertenpositionen.VariantenHeader";
      this.DetailReportPositionenGruppenKopfVariante.DataSource = this.Offerten;
      this.DetailReportPositionenGruppenKopfVariante.Dpi = 254F;
      // Level 3 places the variant header ahead of the level 6 position details within the same
      // position.
      this.DetailReportPositionenGruppenKopfVariante.Level = 3;
      this.DetailReportPositionenGruppenKopfVariante.Name = "DetailReportPositionenGruppenKopfVariante";
      // A position with no variant header rows skips this band entirely.
      this.DetailReportPositionenGruppenKopfVariante.ReportPrintOptions.PrintOnEmptyDataSource = false;
      // 
      // BottomMargin
      // 
      this.BottomMargin.Dpi = 254F;
      this.BottomMargin.Name = "BottomMargin";
      // 
      // Standard
      // 
      this.Standard.BorderColor = System.Drawing.Color.Gray;
      this.Standard.Font = new System.Drawing.Font("Arial", 8.75F);
      this.Standard.Name = "Standard";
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
      // Amounts align top-right so that figures in a column line up on their last digit.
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
      // PageFooter
      // 
      this.PageFooter.Dpi = 254F;
      // A collapsed footer with a height of 0 takes no space on the page.
      this.PageFooter.Expanded = false;
      this.PageFooter.HeightF = 0F;
      this.PageFooter.Name = "PageFooter";
      // 
      // paramSeitenumbruchVorTotal
      // 
      this.paramSeitenumbruchVorTotal.Description = "Seitenumbruch vor Totalisierung einfügen";
      this.paramSeitenumbruchVorTotal.Name = "paramSeitenumbruchVorTotal";
      // As a bool, the parameter holds only true or false.
      this.paramSeitenumbruchVorTotal.Type = typeof(bool);
      // ValueInfo gives the default as a string, which is read into the bool type. The parameter
      // starts as false.
      this.paramSeitenumbruchVorTotal.ValueInfo = "False";
      // 
      // bookmark
      // 
      this.bookmark.Expression = "Concat(ToStr([Nr]),\r\n\', \',\r\nIIF(IsNull([Kunde]),\r\nConcat([InteressentenName], \' \', [In" +
    "teressentenVorname]),\r\n[Kunde.Name_Vorname])\r\n )";
      this.bookmark.Name = "bookmark";
      // 
      // Offer
      // 
      this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[ ] {
            this.Detail,
            this.DetailReportPositionen,
            this.TopMargin,
            this.DetailReportInklMwstTotalSummaries,
            this.DetailReportExklMwstTotalSummaries,
            this.GroupHeader,
            this.GroupFooterSchlusstext,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
      // The report's own bookmark is the top node of the document map, under which the per-offer
      // label bookmarks appear.
      this.Bookmark = "Offerten";
      // Calculated fields can be used in expressions only after they are added to this collection.
      // That includes the bookmark field read by the offer-number label.
      this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[ ] {
            this.Drucktext,
            this.bookmark});
      // Offerten is the data source for the main report and, through DataMember paths, for the
      // nested position reports.
      this.DataSource = this.Offerten;
      // The 9.75-point Arial is the fallback font for controls that neither set their own font nor
      // take one from a style.
      this.Font = new System.Drawing.Font("Arial", 9.75F);
      this.Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[ ] {
            this.paramSeitenumbruchVorTotal});
      // With RequestParameters false, the page-break parameter is not prompted for, so it keeps
      // its false default unless code sets it.
      this.RequestParameters = false;
      // The handler named here must exist in the script source loaded on the next line, or the
      // report's BeforePrint script has nothing to call.
      this.Scripts.OnBeforePrint = "Report_BeforePrint";
      // The script text is read from the embedded resource stored under the key
      // '$this.ScriptsSource'.
      this.ScriptsSource = resources.GetString("$this.ScriptsSource");
      // A snap grid of 10 units puts 1 mm between snap points in the designer.
      this.SnapGridSize = 10F;
      // StyleName lookups on controls only find styles registered here. This collection holds
      // thirteen styles.
      this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[ ] {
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
            this.StandardPositionsGruppenTotal});
      this.Version = "19.2";
      ((System.ComponentModel.ISupportInitialize)(this.xrTable4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableRabatteInklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoInklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Offerten)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableMwstInfoInklusivLabels)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableTotalInklCHF)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableRabatteExklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableZwischentotalNettoExklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableMwstExklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableTotalNettoExklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableTotalBruttoExklusiv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableGroupFooter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableVariantenTotal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableGroupHeader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableVariantenKopf)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xrRichText1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tablePosition)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableBezeichnungen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableAdresse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableInfos1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableInfos2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableKundeninformationen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    /// <summary>
    /// The constructor does nothing beyond InitializeComponent. Layout, bindings and default values
    /// all come from the initialization code.
    /// </summary>
    public Offer()
    {
      InitializeComponent();
    }

  }
}
