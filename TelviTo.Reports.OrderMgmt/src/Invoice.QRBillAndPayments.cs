/*
 * Lays out the lower part of the invoice and binds its data. The receipt and the payment part fill
 * their text cells from the QRData fields for payee, reference, payer, currency and amount. A list
 * of earlier payments ends in an open-amount total. A VAT list covers inclusive prices. The method
 * only assigns properties of controls, bands, calculated fields and parameters held by the partial
 * class, so those objects must exist before it runs. The receipt and the payment part bind the
 * same QRData paths, so both always print the same values, and changing a path on one side needs
 * the same change on the other.
 */
namespace TelviTo.Reports.OrderMgmt
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraReports.UI;
    using Lorsanix.Framework.Reports;

    public partial class Invoice: BaseReport
    {
        /// <summary>
        /// Layout units are 0.1 mm at Dpi 254, so 2100 is 210 mm.
        /// </summary>
        private void InitializeComponentQRBillAndPayments()
        {
            // Payment part: payee, reference and payer
            this.xrTable4.LocationFloat = new DevExpress.Utils.PointFloat(1180F, 100.0005F);
            this.xrTable4.Name = "xrTable4";
            // PaddingInfo takes its own dpi argument, so these paddings of 2 on the left and right
            // are measured at 96 dpi, not in the report's 0.1 mm units.
            this.xrTable4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // Rows print top to bottom in this order: payee title, payee value, an untitled title
            // row (xrTableRow18), reference title, reference value, another untitled row
            // (xrTableRow19), payer title and payer value. Moving an entry here moves that line on
            // the printed page.
            this.xrTable4.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow11,
                this.xrTableRow12,
                this.xrTableRow18,
                this.xrTableRow13,
                this.xrTableRow14,
                this.xrTableRow19,
                this.xrTableRow15,
                this.xrTableRow16});
            // 870 by 310.4448 units is 87 mm by about 31 mm. The eight row weights are nearly
            // equal, so each row gets about 310.4448 / 8 ≈ 38.8 units.
            this.xrTable4.SizeF = new SizeF(870F, 310.4448F);
            // With UseBorderWidth false, the table's own BorderWidth wins over any border width
            // its style would supply.
            this.xrTable4.StylePriority.UseBorderWidth = false;

            // Each row of this table holds a single cell of weight 1, so that cell spans the full
            // 870-unit width.
            this.xrTableRow11.Cells.AddRange(new XRTableCell[] { this.xrTableCell25 });
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            // Row heights are shared out by weight: a row's height is its weight divided by the
            // sum of all row weights, times the table height.
            this.xrTableRow11.Weight = 0.0860870504420263D;

            // CanGrow false keeps this title row at its fixed height. A longer text is cut instead
            // of pushing the rows below it down.
            this.xrTableCell25.CanGrow = false;
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Multiline = true;
            this.xrTableCell25.Name = "xrTableCell25";
            // The style is looked up by this name, so the name must match a style in the report's
            // style sheet for the title font to apply.
            this.xrTableCell25.StyleName = "QRCodePaymentTitle";
            this.xrTableCell25.Text = "Konto / Zahlbar an";
            this.xrTableCell25.Weight = 1D;

            this.xrTableRow12.Cells.AddRange(new XRTableCell[] { this.xrTableCell26 });
            this.xrTableRow12.Dpi = 254F;
            this.xrTableRow12.Name = "xrTableRow12";
            this.xrTableRow12.Weight = 0.0860870454006569D;

            this.xrTableCell26.Dpi = 254F;
            // The BeforePrint binding writes the payee text from QRData into Text just before the
            // cell prints. This cell leaves CanGrow at its default, so a payee address with
            // several lines can make its row taller.
            this.xrTableCell26.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ZahlungsEmpfaengerInfo]")});
            // Multiline makes line breaks inside the bound payee text start new lines instead of
            // printing as one line.
            this.xrTableCell26.Multiline = true;
            this.xrTableCell26.Name = "xrTableCell26";
            this.xrTableCell26.StyleName = "QRCodePaymentValue";
            this.xrTableCell26.Weight = 1D;

            this.xrTableRow18.Cells.AddRange(new XRTableCell[] { this.xrTableCell32 });
            this.xrTableRow18.Dpi = 254F;
            this.xrTableRow18.Name = "xrTableRow18";
            this.xrTableRow18.Weight = 0.08608703999111733D;

            // This title-styled cell has no Text and no binding, so the row prints blank and
            // leaves a gap between the payee block and the reference block.
            this.xrTableCell32.CanGrow = false;
            this.xrTableCell32.Dpi = 254F;
            this.xrTableCell32.Name = "xrTableCell32";
            this.xrTableCell32.StyleName = "QRCodePaymentTitle";
            this.xrTableCell32.Weight = 1D;

            this.xrTableRow13.Cells.AddRange(new XRTableCell[] { this.xrTableCell27 });
            this.xrTableRow13.Dpi = 254F;
            this.xrTableRow13.Name = "xrTableRow13";
            this.xrTableRow13.Weight = 0.0860870431336138D;

            this.xrTableCell27.CanGrow = false;
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Multiline = true;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.StyleName = "QRCodePaymentTitle";
            this.xrTableCell27.Text = "Referenz";
            this.xrTableCell27.Weight = 1D;

            this.xrTableRow14.Cells.AddRange(new XRTableCell[] { this.xrTableCell28 });
            this.xrTableRow14.Dpi = 254F;
            this.xrTableRow14.Name = "xrTableRow14";
            this.xrTableRow14.Weight = 0.08608704432227463D;

            // Unlike the payee and payer values, the reference value has CanGrow off, so a
            // reference that needs more than one line is cut to this row's height.
            this.xrTableCell28.CanGrow = false;
            this.xrTableCell28.Dpi = 254F;
            // The reference is read already formatted from QRData.ReferenzNummerFormatiert. No
            // TextFormatString is applied here.
            this.xrTableCell28.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ReferenzNummerFormatiert]")});
            this.xrTableCell28.Multiline = true;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.StyleName = "QRCodePaymentValue";
            this.xrTableCell28.Weight = 1D;

            this.xrTableRow19.Cells.AddRange(new XRTableCell[] { this.xrTableCell33 });
            this.xrTableRow19.Dpi = 254F;
            this.xrTableRow19.Name = "xrTableRow19";
            this.xrTableRow19.Weight = 0.08608705511378237D;

            // Second blank title-styled row, separating the reference block from the payer block.
            this.xrTableCell33.CanGrow = false;
            this.xrTableCell33.Dpi = 254F;
            this.xrTableCell33.Multiline = true;
            this.xrTableCell33.Name = "xrTableCell33";
            this.xrTableCell33.StyleName = "QRCodePaymentTitle";
            this.xrTableCell33.Weight = 1D;

            this.xrTableRow15.Cells.AddRange(new XRTableCell[] { this.xrTableCell29 });
            this.xrTableRow15.Dpi = 254F;
            this.xrTableRow15.Name = "xrTableRow15";
            this.xrTableRow15.Weight = 0.08608705429408453D;

            this.xrTableCell29.CanGrow = false;
            this.xrTableCell29.Dpi = 254F;
            this.xrTableCell29.Multiline = true;
            this.xrTableCell29.Name = "xrTableCell29";
            this.xrTableCell29.StyleName = "QRCodePaymentTitle";
            this.xrTableCell29.Text = "Zahlbar durch";
            this.xrTableCell29.Weight = 1D;

            this.xrTableRow16.Cells.AddRange(new XRTableCell[] { this.xrTableCell30 });
            this.xrTableRow16.Dpi = 254F;
            this.xrTableRow16.Name = "xrTableRow16";
            this.xrTableRow16.Weight = 0.08608705064675964D;

            this.xrTableCell30.Dpi = 254F;
            // The payer text comes from QRData.ZahlerInfo. CanGrow stays at its default, so a
            // payer address with several lines can grow the row.
            this.xrTableCell30.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ZahlerInfo]")});
            this.xrTableCell30.Multiline = true;
            this.xrTableCell30.Name = "xrTableCell30";
            this.xrTableCell30.StyleName = "QRCodePaymentValue";
            this.xrTableCell30.Weight = 1D;

            // Payment part: currency and amount
            this.xrTable3.AnchorVertical = VerticalAnchorStyles.Bottom;
            // BorderWidth 0, together with UseBorderWidth false below, makes the table's zero
            // width win over the style's border width.
            this.xrTable3.BorderWidth = 0F;
            this.xrTable3.Dpi = 254F;
            // At x 670 this table sits right of the separator line at x 615 and ends at 670 + 460
            // = 1130. That is left of xrTable4 at x 1180, so the two payment-part tables do not
            // overlap.
            this.xrTable3.LocationFloat = new DevExpress.Utils.PointFloat(670F, 730.0004F);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable3.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow9,
                this.xrTableRow10});
            // The height of 84.6667 is split by row weights 0.4131 and 0.4883 (sum 0.9014). The
            // title row gets about 38.8 units, the same as a row of xrTable4, and the amount row
            // about 45.9.
            this.xrTable3.SizeF = new SizeF(460F, 84.6667F);
            this.xrTable3.StylePriority.UseBorderWidth = false;

            this.xrTableRow9.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell21,
                this.xrTableCell22});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            // The row's style applies to both title cells, since neither cell sets a StyleName of
            // its own.
            this.xrTableRow9.StyleName = "QRCodePaymentTitle";
            this.xrTableRow9.Weight = 0.4131459264005911D;

            this.xrTableCell21.CanGrow = false;
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "Währung\r\n";
            // Column widths follow cell weights. Here 0.6824 and 1.3176 sum to 2, so of 460 units
            // the currency column gets about 157 and the amount column about 303, the same split
            // as the row below.
            this.xrTableCell21.Weight = 0.6823722419185914D;

            this.xrTableCell22.CanGrow = false;
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Multiline = true;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "Betrag";
            this.xrTableCell22.Weight = 1.3176277580814084D;

            this.xrTableRow10.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell23,
                this.xrTableCell24});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            // The amount row styles both of its cells through QRCodePaymentAmount on the row,
            // because the cells set no StyleName.
            this.xrTableRow10.StyleName = "QRCodePaymentAmount";
            this.xrTableRow10.Weight = 0.48826273251872077D;

            this.xrTableCell23.CanGrow = false;
            this.xrTableCell23.Dpi = 254F;
            // Currency is read along QRData, Rechnung and Waehrung down to the ISO field. The
            // receipt's currency cell uses the same path, so both parts show the same code.
            this.xrTableCell23.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[Rechnung].[Waehrung].[ISO]")});
            this.xrTableCell23.Multiline = true;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 0.6823722419185914D;

            this.xrTableCell24.CanGrow = false;
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[Betrag]")});
            this.xrTableCell24.Multiline = true;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Weight = 1.3176277580814084D;

            // Receipt: currency and amount
            this.xrTable2.AnchorVertical = VerticalAnchorStyles.Bottom;
            // Zero border width, taken over the style's because UseBorderWidth is false below.
            this.xrTable2.BorderWidth = 0F;
            this.xrTable2.Dpi = 254F;
            // x 71.16669 lines up with the receipt title label and xrTable1, so the receipt column
            // runs from 71.17 to 570 (71.16669 + 498.8334).
            this.xrTable2.LocationFloat = new DevExpress.Utils.PointFloat(71.16669F, 730F);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrTable2.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow7,
                this.xrTableRow8});
            // The height of 70.5556 is split by row weights 0.6 and 0.7333 (sum 1.3333). That
            // gives about 31.75 units for the title row, matching a row of xrTable1 (254 / 8), and
            // about 38.8 for the amount row, matching the payment part's amount title row.
            this.xrTable2.SizeF = new SizeF(498.8334F, 70.5556F);
            this.xrTable2.StylePriority.UseBorderWidth = false;

            this.xrTableRow7.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell17,
                this.xrTableCell18});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 0.6000001981150073D;

            this.xrTableCell17.CanGrow = false;
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Multiline = true;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell17.Text = "Währung\r\n";
            // Weights 0.4855 and 1.5145 sum to 2. Of the 498.83 units, the currency column gets
            // about 121 and the amount column about 378, so the receipt's amount column is wider
            // than the payment part's.
            this.xrTableCell17.Weight = 0.48553278996394234D;

            this.xrTableCell18.CanGrow = false;
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell18.Text = "Betrag";
            this.xrTableCell18.Weight = 1.5144672100360577D;

            this.xrTableRow8.Cells.AddRange(new XRTableCell[] {
                this.xrTableCell19,
                this.xrTableCell20});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            // QRCodeReceiptAmount is set on the row and again on each of its cells. For each cell,
            // the cell's own setting is the one that applies.
            this.xrTableRow8.StyleName = "QRCodeReceiptAmount";
            this.xrTableRow8.Weight = 0.7333344087869756D;

            this.xrTableCell19.CanGrow = false;
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[Rechnung].[Waehrung].[ISO]")});
            this.xrTableCell19.Multiline = true;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StyleName = "QRCodeReceiptAmount";
            this.xrTableCell19.Weight = 0.48553278996394234D;

            this.xrTableCell20.CanGrow = false;
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[Betrag]")});
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StyleName = "QRCodeReceiptAmount";
            this.xrTableCell20.Weight = 1.5144672100360577D;

            // Receipt: payee, reference and payer
            this.xrTable1.BorderWidth = 0F;
            this.xrTable1.Dpi = 254F;
            // Starts at y 170, below the receipt title label, which ends at 100 + 45 = 145.
            this.xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(71.16669F, 170.0006F);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            // Row order is payee title, payee value (xrTableRow17), blank title row (xrTableRow2),
            // reference title, reference value, blank title row (xrTableRow20), payer title and
            // payer value. It is the same sequence as xrTable4, only with different row names.
            this.xrTable1.Rows.AddRange(new XRTableRow[] {
                this.xrTableRow1,
                this.xrTableRow17,
                this.xrTableRow2,
                this.xrTableRow3,
                this.xrTableRow4,
                this.xrTableRow20,
                this.xrTableRow5,
                this.xrTableRow6});
            // 254 units tall with eight nearly equal row weights, so each row is about 31.75
            // units. That is shorter than the roughly 38.8-unit rows of xrTable4 in the payment
            // part.
            this.xrTable1.SizeF = new SizeF(498.8333F, 254F);
            this.xrTable1.StylePriority.UseBorderWidth = false;

            this.xrTableRow1.Cells.AddRange(new XRTableCell[] { this.xrTableCell11 });
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 0.0959603068407249D;

            this.xrTableCell11.CanGrow = false;
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Multiline = true;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell11.Text = "Konto / Zahlbar an";
            this.xrTableCell11.Weight = 1D;

            this.xrTableRow17.Cells.AddRange(new XRTableCell[] { this.xrTableCell31 });
            this.xrTableRow17.Dpi = 254F;
            this.xrTableRow17.Name = "xrTableRow17";
            this.xrTableRow17.Weight = 0.09596030369178715D;

            this.xrTableCell31.Dpi = 254F;
            // Receipt payee value. It uses the same QRData field as the payment part and leaves
            // CanGrow at its default.
            this.xrTableCell31.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ZahlungsEmpfaengerInfo]")});
            this.xrTableCell31.Multiline = true;
            this.xrTableCell31.Name = "xrTableCell31";
            this.xrTableCell31.StyleName = "QRCodeReceiptValue";
            this.xrTableCell31.Weight = 1D;

            this.xrTableRow2.Cells.AddRange(new XRTableCell[] { this.xrTableCell12 });
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 0.09596030552458368D;

            this.xrTableCell12.CanGrow = false;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell12.Weight = 1D;

            this.xrTableRow3.Cells.AddRange(new XRTableCell[] { this.xrTableCell13 });
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.09596030566440494D;

            this.xrTableCell13.CanGrow = false;
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Multiline = true;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell13.Text = "Referenz";
            this.xrTableCell13.Weight = 1D;

            this.xrTableRow4.Cells.AddRange(new XRTableCell[] { this.xrTableCell14 });
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 0.09596033479772037D;

            this.xrTableCell14.Dpi = 254F;
            // The receipt's reference value leaves CanGrow at its default, unlike the payment
            // part's reference cell, so here a long reference makes the row taller instead of
            // being cut.
            this.xrTableCell14.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ReferenzNummerFormatiert]")});
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.StyleName = "QRCodeReceiptValue";
            this.xrTableCell14.Weight = 1D;

            this.xrTableRow20.Cells.AddRange(new XRTableCell[] { this.xrTableCell34 });
            this.xrTableRow20.Dpi = 254F;
            this.xrTableRow20.Name = "xrTableRow20";
            this.xrTableRow20.Weight = 0.09596030684072498D;

            this.xrTableCell34.CanGrow = false;
            this.xrTableCell34.Dpi = 254F;
            this.xrTableCell34.Multiline = true;
            this.xrTableCell34.Name = "xrTableCell34";
            this.xrTableCell34.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell34.Weight = 1D;

            this.xrTableRow5.Cells.AddRange(new XRTableCell[] { this.xrTableCell15 });
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 0.09596030684072476D;

            this.xrTableCell15.CanGrow = false;
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Multiline = true;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StyleName = "QRCodeReceiptTitle";
            this.xrTableCell15.Text = "Zahlbar durch";
            this.xrTableCell15.Weight = 1D;

            this.xrTableRow6.Cells.AddRange(new XRTableCell[] { this.xrTableCell16 });
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 0.0959602886799854D;

            this.xrTableCell16.Dpi = 254F;
            // Receipt payer value, bound to the same QRData.ZahlerInfo as the payment part.
            this.xrTableCell16.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[QRData].[ZahlerInfo]")});
            this.xrTableCell16.Multiline = true;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.StyleName = "QRCodeReceiptValue";
            this.xrTableCell16.Weight = 1D;

            // Receipt title and separator lines
            this.xrLabel1.AnchorVertical = VerticalAnchorStyles.Bottom;
            // The title keeps its fixed 45-unit height; longer text is cut.
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(71.16669F, 100.0004F);
            this.xrLabel1.Multiline = true;
            this.xrLabel1.Name = "xrLabel1";
            // This padding is given at 254 dpi, so 5 means 0.5 mm. The tables' paddings are given
            // at 96 dpi instead.
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(498.8334F, 45.00001F);
            this.xrLabel1.StyleName = "QRCodeTitle";
            this.xrLabel1.Text = "Empfangsschein\r\n";

            this.xrLine2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine2.Dpi = 254F;
            // BackSlant draws the diagonal of its bounds from top left to bottom right. With
            // bounds only 5 units wide and 1045 tall, the result is a practically vertical line
            // between the receipt (ending at x 570) and the payment part (starting at x 670).
            this.xrLine2.LineDirection = LineDirection.BackSlant;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(615F, 54.99994F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new SizeF(5.000061F, 1045F);

            this.xrLine1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLine1.Dpi = 254F;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50.00024F);
            this.xrLine1.Name = "xrLine1";
            // Full page width of 2100 and 5 units tall at y 50, so it draws a horizontal rule
            // across the page above the receipt and payment part. xrLine2 starts just below it at
            // y 55.
            this.xrLine1.SizeF = new SizeF(2100F, 5F);

            // Page footer
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Expanded = false;
            // HeightF 0 gives the page footer no vertical space on any page. Expanded false only
            // collapses it in the designer.
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StyleName = "Standard";
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // Payments total lines
            this.lineTotalBezahltBottom2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            // Borders None, with UseBorders false, keeps the StandardLinie style from drawing a
            // border around this line's bounds. Only this bottom line sets it.
            this.lineTotalBezahltBottom2.Dpi = 254F;
            // The three total lines share x 200 and width 1750 with tableZahlungen. The top line
            // sits at y 0, the total row runs from y 5 to 47, and the two lines at y 47 and y 52
            // form a double rule ending at 57, inside the footer's 60 units.
            this.lineTotalBezahltBottom2.LocationFloat = new DevExpress.Utils.PointFloat(200F, 52F);
            this.lineTotalBezahltBottom2.Name = "lineTotalBezahltBottom2";
            this.lineTotalBezahltBottom2.SizeF = new SizeF(1750F, 5F);
            this.lineTotalBezahltBottom2.StyleName = "StandardLinie";
            // Each UseX false lets this line's own value for that property win over StandardLinie.
            this.lineTotalBezahltBottom2.StylePriority.UseBorderColor = false;
            this.lineTotalBezahltBottom2.StylePriority.UseBorders = false;
            this.lineTotalBezahltBottom2.StylePriority.UseForeColor = false;

            this.lineTotalBezahltBottom1.Dpi = 254F;
            this.lineTotalBezahltBottom1.LocationFloat = new DevExpress.Utils.PointFloat(200F, 47F);
            this.lineTotalBezahltBottom1.Name = "lineTotalBezahltBottom1";
            this.lineTotalBezahltBottom1.SizeF = new SizeF(1750F, 5F);
            this.lineTotalBezahltBottom1.StyleName = "StandardLinie";
            this.lineTotalBezahltBottom1.StylePriority.UseBorderColor = false;
            this.lineTotalBezahltBottom1.StylePriority.UseForeColor = false;

            this.lineTotalBezahltTop.Dpi = 254F;
            this.lineTotalBezahltTop.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.lineTotalBezahltTop.Name = "lineTotalBezahltTop";
            this.lineTotalBezahltTop.SizeF = new SizeF(1750F, 5F);
            this.lineTotalBezahltTop.StyleName = "StandardLinie";
            this.lineTotalBezahltTop.StylePriority.UseBorderColor = false;
            this.lineTotalBezahltTop.StylePriority.UseForeColor = false;

            // Payments detail report
            this.DetailReportZahlungen.Bands.AddRange(new Band[] {
                this.DetailZahlungen,
                this.GroupFooterZahlungen});
            // Rows come from the Zahlungen collection of the current Rechnungen record, so the
            // detail band repeats once per payment of the invoice being printed.
            this.DetailReportZahlungen.DataMember = "Zahlungen";
            this.DetailReportZahlungen.DataSource = this.Rechnungen;
            this.DetailReportZahlungen.Dpi = 254F;
            // Visible follows paramDruckeAnzahlungen. False hides the payments list together with
            // its total footer, and True shows them.
            this.DetailReportZahlungen.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Visible", "Iif([Parameters.paramDruckeAnzahlungen] = False, False, True)")});
            this.DetailReportZahlungen.Font = new Font("Arial", 8F);
            // Level orders detail reports within their parent band. Level 3 prints this payments
            // list before the VAT info at level 4.
            this.DetailReportZahlungen.Level = 3;
            this.DetailReportZahlungen.Name = "DetailReportZahlungen";
            // With no payments, the whole detail report, total footer included, is skipped instead
            // of printing an empty list.
            this.DetailReportZahlungen.ReportPrintOptions.PrintOnEmptyDataSource = false;

            this.DetailZahlungen.Controls.AddRange(new XRControl[] { this.tableZahlungen });
            this.DetailZahlungen.Dpi = 254F;
            this.DetailZahlungen.HeightF = 42F;
            // The 42-unit band matches the payment table's height, and KeepTogether stops a
            // payment row from splitting across a page break.
            this.DetailZahlungen.KeepTogether = true;
            this.DetailZahlungen.Name = "DetailZahlungen";
            this.DetailZahlungen.SortFields.AddRange(new GroupField[] {
                new GroupField("Datum", XRColumnSortOrder.Ascending)});
            this.DetailZahlungen.StyleName = "Standard";

            this.tableZahlungen.BackColor = Color.Empty;
            this.tableZahlungen.BorderColor = Color.Empty;
            this.tableZahlungen.Dpi = 254F;
            this.tableZahlungen.ForeColor = Color.Black;
            this.tableZahlungen.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.tableZahlungen.Name = "tableZahlungen";
            this.tableZahlungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZahlungen.Rows.AddRange(new XRTableRow[] { this.rowZahlungen });
            this.tableZahlungen.SizeF = new SizeF(1750F, 42F);
            this.tableZahlungen.StyleName = "StandardPosition";
            // Each UseX false makes the table's own value for that property win over the
            // StandardPosition style.
            this.tableZahlungen.StylePriority.UseBackColor = false;
            this.tableZahlungen.StylePriority.UseBorderColor = false;
            this.tableZahlungen.StylePriority.UseFont = false;
            this.tableZahlungen.StylePriority.UseForeColor = false;
            this.tableZahlungen.StylePriority.UsePadding = false;
            this.tableZahlungen.StylePriority.UseTextAlignment = false;

            // The five cell weights sum to 3, so one weight unit is 1750 / 3 ≈ 583.3 units wide.
            // That gives the label 800, cellZahlungEmpty1 210, cellZahlungDatum 310,
            // cellZahlungEmpty2 100 and the amount 330. The total row below uses the same weights
            // so its columns line up.
            this.rowZahlungen.Cells.AddRange(new XRTableCell[] {
                this.cellZahlungBezeichnung,
                this.cellZahlungEmpty1,
                this.cellZahlungDatum,
                this.cellZahlungEmpty2,
                this.cellZahlungBetrag});
            this.rowZahlungen.Dpi = 254F;
            this.rowZahlungen.Name = "rowZahlungen";
            this.rowZahlungen.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.rowZahlungen.StylePriority.UsePadding = false;
            this.rowZahlungen.StylePriority.UseTextAlignment = false;
            this.rowZahlungen.Weight = 1D;

            this.cellZahlungBezeichnung.Dpi = 254F;
            this.cellZahlungBezeichnung.Multiline = true;
            this.cellZahlungBezeichnung.Name = "cellZahlungBezeichnung";
            // Suppress prints a value only where it differs from the previous row. The static
            // label therefore appears on the first payment only, and with three payments the next
            // two rows leave it blank.
            this.cellZahlungBezeichnung.ProcessDuplicatesMode = ProcessDuplicatesMode.Suppress;
            this.cellZahlungBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellZahlungBezeichnung.Text = "Abzügliche bisher geleisteter Zahlungen:";
            this.cellZahlungBezeichnung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.cellZahlungBezeichnung.Weight = 1.3714285936448294D;

            this.cellZahlungEmpty1.Dpi = 254F;
            this.cellZahlungEmpty1.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Datum]")});
            this.cellZahlungEmpty1.Name = "cellZahlungEmpty1";
            this.cellZahlungEmpty1.StylePriority.UseTextAlignment = false;
            this.cellZahlungEmpty1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellZahlungEmpty1.TextFormatString = "{0:dd.MM.yyyy}";
            this.cellZahlungEmpty1.Weight = 0.3600009372264724D;

            // cellZahlungDatum has neither a binding nor a Text, so it prints blank and only
            // spaces the date from the amount.
            this.cellZahlungDatum.Dpi = 254F;
            this.cellZahlungDatum.Name = "cellZahlungDatum";
            this.cellZahlungDatum.StyleName = "StandardPositionsbetrag";
            this.cellZahlungDatum.StylePriority.UseTextAlignment = false;
            this.cellZahlungDatum.Weight = 0.531428545851819D;

            this.cellZahlungEmpty2.Dpi = 254F;
            this.cellZahlungEmpty2.Name = "cellZahlungEmpty2";
            this.cellZahlungEmpty2.StylePriority.UseTextAlignment = false;
            this.cellZahlungEmpty2.Weight = 0.17142835030673595D;

            this.cellZahlungBetrag.Dpi = 254F;
            this.cellZahlungBetrag.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[calculatedField1]")});
            this.cellZahlungBetrag.Name = "cellZahlungBetrag";
            this.cellZahlungBetrag.StyleName = "StandardPositionsbetrag";
            this.cellZahlungBetrag.StylePriority.UseTextAlignment = false;
            this.cellZahlungBetrag.Text = "Betrag";
            this.cellZahlungBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // n2 gives two decimals with the current culture's group separator. For example,
            // -1234.5 prints as -1,234.50 under an English culture.
            this.cellZahlungBetrag.TextFormatString = "{0:n2}";
            this.cellZahlungBetrag.Weight = 0.5657135729701431D;

            // Payments total
            this.GroupFooterZahlungen.Controls.AddRange(new XRControl[] {
                this.lineTotalBezahltTop,
                this.lineTotalBezahltBottom1,
                this.lineTotalBezahltBottom2,
                this.tableZahlungenTotal});
            this.GroupFooterZahlungen.Dpi = 254F;
            // WithLastDetail keeps the total on the same page as the last payment row, so a total
            // never opens a page alone.
            this.GroupFooterZahlungen.GroupUnion = GroupFooterUnion.WithLastDetail;
            this.GroupFooterZahlungen.HeightF = 60F;
            // 60 units hold the top line, the 42-unit total row and the double rule. KeepTogether
            // keeps them on one page.
            this.GroupFooterZahlungen.KeepTogether = true;
            this.GroupFooterZahlungen.Name = "GroupFooterZahlungen";
            this.GroupFooterZahlungen.StyleName = "Standard";

            this.tableZahlungenTotal.BackColor = Color.Empty;
            this.tableZahlungenTotal.Dpi = 254F;
            // At y 5 the total row sits between the top line (y 0 to 5) and the first bottom line
            // at y 47.
            this.tableZahlungenTotal.LocationFloat = new DevExpress.Utils.PointFloat(200F, 5F);
            this.tableZahlungenTotal.Name = "tableZahlungenTotal";
            this.tableZahlungenTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableZahlungenTotal.Rows.AddRange(new XRTableRow[] { this.rowZahlungenTotal });
            this.tableZahlungenTotal.SizeF = new SizeF(1750F, 42F);
            this.tableZahlungenTotal.StyleName = "StanardTotal";
            this.tableZahlungenTotal.StylePriority.UseBackColor = false;
            this.tableZahlungenTotal.StylePriority.UseFont = false;
            this.tableZahlungenTotal.StylePriority.UsePadding = false;
            this.tableZahlungenTotal.StylePriority.UseTextAlignment = false;

            // Weights match rowZahlungen column for column (1.3714, 0.36, 0.5314, 0.1714, 0.5657).
            // The currency text lands in the 310-unit column and the open amount in the right
            // 330-unit column, directly under the payment amounts.
            this.rowZahlungenTotal.Cells.AddRange(new XRTableCell[] {
                this.cellTotalZahlungenBezeichnung,
                this.cellTotalZahlungenEmpty1,
                this.cellTotalZahlungenEmpty2,
                this.cellTotalZahlungenWaehrung,
                this.cellTotalZahlungenBetrag});
            this.rowZahlungenTotal.Dpi = 254F;
            this.rowZahlungenTotal.Name = "rowZahlungenTotal";
            this.rowZahlungenTotal.StylePriority.UseFont = false;
            this.rowZahlungenTotal.Weight = 1D;

            this.cellTotalZahlungenBezeichnung.Dpi = 254F;
            this.cellTotalZahlungenBezeichnung.Name = "cellTotalZahlungenBezeichnung";
            this.cellTotalZahlungenBezeichnung.Text = "Total zahlbarer Betrag";
            this.cellTotalZahlungenBezeichnung.Weight = 1.3714285936448294D;

            this.cellTotalZahlungenEmpty1.Dpi = 254F;
            this.cellTotalZahlungenEmpty1.Name = "cellTotalZahlungenEmpty1";
            this.cellTotalZahlungenEmpty1.Weight = 0.3599999955412046D;

            this.cellTotalZahlungenEmpty2.Dpi = 254F;
            this.cellTotalZahlungenEmpty2.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[Waehrung.Default.Drucktext]")});
            this.cellTotalZahlungenEmpty2.Name = "cellTotalZahlungenEmpty2";
            this.cellTotalZahlungenEmpty2.StylePriority.UseTextAlignment = false;
            this.cellTotalZahlungenEmpty2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalZahlungenEmpty2.Weight = 0.531428545851819D;

            this.cellTotalZahlungenWaehrung.Dpi = 254F;
            this.cellTotalZahlungenWaehrung.Name = "cellTotalZahlungenWaehrung";
            this.cellTotalZahlungenWaehrung.StylePriority.UseFont = false;
            this.cellTotalZahlungenWaehrung.StylePriority.UseTextAlignment = false;
            this.cellTotalZahlungenWaehrung.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalZahlungenWaehrung.Weight = 0.17142974907283828D;

            this.cellTotalZahlungenBetrag.Dpi = 254F;
            this.cellTotalZahlungenBetrag.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[BetragOffen]")});
            this.cellTotalZahlungenBetrag.Name = "cellTotalZahlungenBetrag";
            this.cellTotalZahlungenBetrag.StylePriority.UseFont = false;
            this.cellTotalZahlungenBetrag.StylePriority.UseTextAlignment = false;
            this.cellTotalZahlungenBetrag.Text = "xrTableCell41";
            this.cellTotalZahlungenBetrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellTotalZahlungenBetrag.TextFormatString = "{0:n2}";
            this.cellTotalZahlungenBetrag.Weight = 0.5657131158893086D;

            // Calculated fields and parameters
            this.calculatedField1.DataMember = "Zahlungen";
            // DataMember Zahlungen makes [Betrag] in the expression refer to each payment's own
            // amount. DisplayName only labels the field, and bindings refer to it by its Name,
            // calculatedField1.
            this.calculatedField1.DisplayName = "BetragInvertiert";
            // Multiplying by -1 turns a payment of 200.00 into -200.00, so payments print as
            // deductions.
            this.calculatedField1.Expression = "[Betrag] * (-1)";
            // The Decimal type keeps the negated amount a decimal, so the n2 format applies to it.
            this.calculatedField1.FieldType = FieldType.Decimal;
            this.calculatedField1.Name = "calculatedField1";

            this.paramDruckeEinzahlungsschein.Description = "Zahlteil und Empfangsschein drucken";
            this.paramDruckeEinzahlungsschein.Name = "paramDruckeEinzahlungsschein";
            this.paramDruckeEinzahlungsschein.Type = typeof(bool);
            // ValueInfo holds the default as text. "True" makes the parameter default to true
            // until the user changes it.
            this.paramDruckeEinzahlungsschein.ValueInfo = "True";

            // The Description is the prompt text for this parameter. Its value feeds the payments
            // list's visibility expression.
            this.paramDruckeAnzahlungen.Description = "Anzahlungen drucken";
            this.paramDruckeAnzahlungen.Name = "paramDruckeAnzahlungen";
            this.paramDruckeAnzahlungen.Type = typeof(bool);
            this.paramDruckeAnzahlungen.ValueInfo = "True";

            // VAT info for inclusive prices
            this.DetailReportMwstInfoInklusiv.Bands.AddRange(new Band[] {
                this.DetailMwstInfoInklusiv,
                this.GroupHeaderMwstInfoInklusiv});
            // Reads the MwstSummaries collection of the current invoice record, one detail row per
            // VAT summary.
            this.DetailReportMwstInfoInklusiv.DataMember = "MwstSummaries";
            this.DetailReportMwstInfoInklusiv.DataSource = this.Rechnungen;
            this.DetailReportMwstInfoInklusiv.Dpi = 254F;
            this.DetailReportMwstInfoInklusiv.Expanded = false;
            // The band is hidden when the VAT code is not inclusive. It is also hidden when the
            // code is inclusive but no summary has a MwstBetrag above zero, for example when every
            // summary shows 0.00, because the filtered Count() is then 0.
            this.DetailReportMwstInfoInklusiv.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Visible", "Iif([MwstCode.IsInklusiv] = False Or [MwstCode.IsInklusiv] = True And [MwstSummaries][[MwstBetrag] > 0].Count() <= 0, False, ?)")});
            this.DetailReportMwstInfoInklusiv.Font = new Font("Arial", 8F);
            // Level 4 prints the VAT info after the payments list at level 3.
            this.DetailReportMwstInfoInklusiv.Level = 4;
            this.DetailReportMwstInfoInklusiv.Name = "DetailReportMwstInfoInklusiv";

            this.DetailMwstInfoInklusiv.Controls.AddRange(new XRControl[] { this.tableMwstInfoInklusiv });
            this.DetailMwstInfoInklusiv.Dpi = 254F;
            this.DetailMwstInfoInklusiv.HeightF = 42F;
            // KeepTogether keeps each 42-unit VAT row whole on one page.
            this.DetailMwstInfoInklusiv.KeepTogether = true;
            this.DetailMwstInfoInklusiv.Name = "DetailMwstInfoInklusiv";
            this.DetailMwstInfoInklusiv.SortFields.AddRange(new GroupField[] {
                new GroupField("MwstSatz.Satz", XRColumnSortOrder.Descending)});
            this.DetailMwstInfoInklusiv.StyleName = "Standard";

            this.tableMwstInfoInklusiv.BackColor = Color.Empty;
            this.tableMwstInfoInklusiv.Dpi = 254F;
            this.tableMwstInfoInklusiv.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.tableMwstInfoInklusiv.Name = "tableMwstInfoInklusiv";
            this.tableMwstInfoInklusiv.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.tableMwstInfoInklusiv.Rows.AddRange(new XRTableRow[] { this.rowMwstInfoInklusiv });
            this.tableMwstInfoInklusiv.SizeF = new SizeF(1750F, 42F);
            this.tableMwstInfoInklusiv.StylePriority.UseBackColor = false;
            this.tableMwstInfoInklusiv.StylePriority.UseFont = false;
            this.tableMwstInfoInklusiv.StylePriority.UsePadding = false;
            // Each UseX false makes the table's own value win over the style for that property.
            this.tableMwstInfoInklusiv.StylePriority.UseTextAlignment = false;

            // Weights sum to 3, so of 1750 units the cells get about 650, 150, 210, 306, 130 and
            // 304. The label and rate together span 800 and the VAT amount 210, matching the label
            // and date columns of the payments list.
            this.rowMwstInfoInklusiv.Cells.AddRange(new XRTableCell[] {
                this.cellMwstInfoInklusivBezeichnung,
                this.cellMwstInfoInklusivMwstSatz,
                this.cellMwstInfoInklusivMwstBetrag,
                this.cellMwstInfoInklusivBruttoBetrag,
                this.cellMwstInfoInklusivEmpty1,
                this.cellMwstInfoInklusivEmpty2});
            this.rowMwstInfoInklusiv.Dpi = 254F;
            this.rowMwstInfoInklusiv.Name = "rowMwstInfoInklusiv";
            this.rowMwstInfoInklusiv.StylePriority.UseFont = false;
            this.rowMwstInfoInklusiv.Weight = 1D;

            this.cellMwstInfoInklusivBezeichnung.Dpi = 254F;
            this.cellMwstInfoInklusivBezeichnung.Name = "cellMwstInfoInklusivBezeichnung";
            // Suppress prints "Mehrwertsteuer" only on the first VAT row, leaving later rows blank
            // in this column.
            this.cellMwstInfoInklusivBezeichnung.ProcessDuplicatesMode = ProcessDuplicatesMode.Suppress;
            this.cellMwstInfoInklusivBezeichnung.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBezeichnung.Text = "Mehrwertsteuer";
            this.cellMwstInfoInklusivBezeichnung.Weight = 1.1142857253938432D;

            this.cellMwstInfoInklusivMwstSatz.Dpi = 254F;
            this.cellMwstInfoInklusivMwstSatz.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[MwstSatz.Satz]")});
            this.cellMwstInfoInklusivMwstSatz.Name = "cellMwstInfoInklusivMwstSatz";
            this.cellMwstInfoInklusivMwstSatz.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstSatz.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivMwstSatz.Text = "Mwst-Satz";
            // 0.0# prints at least one and at most two decimals. For example, 8 gives 8.0, 7.7
            // gives 7.7, 2.55 gives 2.55 and 3.125 is rounded to 3.13, using the current culture's
            // decimal separator.
            this.cellMwstInfoInklusivMwstSatz.TextFormatString = "{0:0.0#}";
            this.cellMwstInfoInklusivMwstSatz.Weight = 0.2571432867777719D;

            this.cellMwstInfoInklusivMwstBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivMwstBetrag.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[MwstBetrag]")});
            this.cellMwstInfoInklusivMwstBetrag.Name = "cellMwstInfoInklusivMwstBetrag";
            this.cellMwstInfoInklusivMwstBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivMwstBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivMwstBetrag.Text = "MwSt-Betrag CHF";
            this.cellMwstInfoInklusivMwstBetrag.TextFormatString = "{0:n2}";
            this.cellMwstInfoInklusivMwstBetrag.Weight = 0.36000041406799027D;

            this.cellMwstInfoInklusivBruttoBetrag.Dpi = 254F;
            this.cellMwstInfoInklusivBruttoBetrag.ExpressionBindings.AddRange(new ExpressionBinding[] {
                new ExpressionBinding("BeforePrint", "Text", "[NettoBetrag]")});
            this.cellMwstInfoInklusivBruttoBetrag.Name = "cellMwstInfoInklusivBruttoBetrag";
            this.cellMwstInfoInklusivBruttoBetrag.StyleName = "StandardPositionsbetrag";
            this.cellMwstInfoInklusivBruttoBetrag.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivBruttoBetrag.Text = "Brutto-Betrag CHF";
            this.cellMwstInfoInklusivBruttoBetrag.TextFormatString = "{0:n2}";
            this.cellMwstInfoInklusivBruttoBetrag.Weight = 0.5250249813986939D;

            this.cellMwstInfoInklusivEmpty1.Dpi = 254F;
            // Both trailing cells have no Text or binding. Their bold font never shows, and they
            // only take up about 130 and 304 units at the right.
            this.cellMwstInfoInklusivEmpty1.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty1.Name = "cellMwstInfoInklusivEmpty1";
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty1.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivEmpty1.Weight = 0.22321407121072018D;

            this.cellMwstInfoInklusivEmpty2.Dpi = 254F;
            this.cellMwstInfoInklusivEmpty2.Font = new Font("Arial", 9.75F, FontStyle.Bold);
            this.cellMwstInfoInklusivEmpty2.Name = "cellMwstInfoInklusivEmpty2";
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseFont = false;
            this.cellMwstInfoInklusivEmpty2.StylePriority.UseTextAlignment = false;
            this.cellMwstInfoInklusivEmpty2.Weight = 0.5203315211509804D;

            this.GroupHeaderMwstInfoInklusiv.Controls.AddRange(new XRControl[] { this.tableMwstInfoInklusivLabels });
            this.GroupHeaderMwstInfoInklusiv.Dpi = 254F;
            // WithFirstDetail keeps the VAT column labels on the same page as the first VAT row.
            this.GroupHeaderMwstInfoInklusiv.GroupUnion = GroupUnion.WithFirstDetail;
            // The 45-unit header holds tableMwstInfoInklusivLabels, with the column titles above
            // the 42-unit VAT rows.
            this.GroupHeaderMwstInfoInklusiv.HeightF = 45F;
            this.GroupHeaderMwstInfoInklusiv.KeepTogether = true;
            this.GroupHeaderMwstInfoInklusiv.Name = "GroupHeaderMwstInfoInklusiv";
            this.GroupHeaderMwstInfoInklusiv.StyleName = "Standard";

            this.tableMwstInfoInklusivLabels.BackColor = Color.Empty;
            this.tableMwstInfoInklusivLabels.Dpi = 254F;
        }
    }
}
