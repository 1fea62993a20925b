/*
 * Wraps one priced order position as an editable row of the calculation tree.
 * ReadBusinessObjectData copies the entity's quantity, price, discount, cost and margin into local
 * properties. Tree cell edits change those properties and call RecalculatePosition, which derives
 * Total and the margins and asks the shared CalculationViewModel to refresh its totals.
 * UpdateBusinessObject writes the values back to the entity, so edits live only in this object
 * until it runs. CalculateShippingCosts reads the entity, not the local properties, and
 * UpdatePreis works backwards from Total to a unit price.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Exceptions;
using Lorsanix.Framework.Utilities;
using DevExpress.XtraTreeList;
using System;
using Math = Lorsanix.Framework.Utilities.Math;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public class CalculationPosition : CalculationPositionBase
    {
        public CalculationPosition ( IOrderMgmtPosition pos )
            : base ( pos )
        {
            // Every Math.Round call below takes Rounding as its step argument, and a caller may
            // change it after construction.
            Rounding = 0.01M;
            OrderMgmtPosition = pos;
        }
        public IOrderMgmtPosition OrderMgmtPosition { get; }
        public string Einheit { get; set; }
        public decimal Menge { get; set; }
        public decimal Preis { get; set; }
        public decimal? Rabatt { get; set; }
        public decimal Einstandspreis { get; set; }
        public decimal Deckungsbeitrag { get; set; }
        public bool DokumentenRabattAktiv { get; set; }
        public decimal Rounding { get; set; }
        /// <summary>
        /// Set only by ReadBusinessObjectData from the entity's CanEditQuantity and CanEditPrice,
        /// so both stay false until it has run.
        /// </summary>
        public bool CanEditMenge { get; private set; }
        public bool CanEditPreis { get; private set; }

        public void UpdateBusinessObject ( )
        {
            OrderMgmtPosition.Menge = Menge;
            OrderMgmtPosition.Preis = Preis;
            // A null Rabatt, meaning no discount entered, is stored as 0 on the entity.
            OrderMgmtPosition.RabattProzent = Rabatt ?? 0;
            OrderMgmtPosition.DokumentenRabattAktiv = DokumentenRabattAktiv;
            // Total and the margins are written as RecalculatePosition last left them; nothing is
            // recalculated here.
            OrderMgmtPosition.Total = Total;
            OrderMgmtPosition.Einstandspreis = Einstandspreis;
            OrderMgmtPosition.Deckungsbeitrag = Deckungsbeitrag;
            OrderMgmtPosition.TotalDeckungsbeitrag = TotalDeckungsbeitrag;
        }
        public override void ReadBusinessObjectData ( ) 
        {
            Text = OrderMgmtPosition.Text;
            Einheit = OrderMgmtPosition.Produkt.Einheit.Kurzbezeichnung1;
            Menge = OrderMgmtPosition.Menge;
            Preis = OrderMgmtPosition.Preis;
            Rabatt = OrderMgmtPosition.RabattProzent;
            DokumentenRabattAktiv = OrderMgmtPosition.DokumentenRabattAktiv;
            Total = OrderMgmtPosition.Total;
            Einstandspreis = OrderMgmtPosition.Einstandspreis;
            Deckungsbeitrag = OrderMgmtPosition.Deckungsbeitrag;
            TotalDeckungsbeitrag = OrderMgmtPosition.TotalDeckungsbeitrag;
            CanEditPreis = OrderMgmtPosition.CanEditPrice();
            CanEditMenge = OrderMgmtPosition.CanEditQuantity();
        }

        public void RecalculatePosition ( )
        {
            try
            {
                decimal rounding = Rounding;
                // Example: Menge 3, Preis 10 and Rabatt 10 give 30 - 30*10/100 = 27 before
                // rounding. Only a positive Rabatt reduces the total; a null, zero or negative one
                // just rounds Menge * Preis.
                decimal total = Menge * Preis;
                if ( Rabatt.HasValue )
                {
                    if ( Rabatt.Value > 0 )
                        total = Math.Round ( total - ( total * Rabatt.Value / 100 ), rounding );
                    else
                        total = Math.Round ( total, rounding );
                }
                else
                    total = Math.Round ( total, rounding );

                Total = total;
                // Factor applied to the unit price for the margin: 1 without a discount, 1 -
                // Rabatt/100 otherwise, and 0 once Rabatt reaches 100, so the discounted price
                // does not go below zero. With Rabatt 10 it is 0.9.
                decimal prozFaktor = 1;
                if ( Rabatt.HasValue )
                {
                    if ( Rabatt.Value >= 100 )
                        prozFaktor = 0;
                    else
                        prozFaktor = 1 - Rabatt.Value / 100;

                }
                decimal preis = Preis * prozFaktor;

                // Continuing the example with Einstandspreis 6: preis is 9, Deckungsbeitrag is 3
                // and TotalDeckungsbeitrag is 3 * 3 = 9. The total margin is built from the
                // already rounded unit margin.
                Deckungsbeitrag = Math.Round ( ( preis - Einstandspreis ), rounding );
                TotalDeckungsbeitrag = Math.Round ( ( Menge * Deckungsbeitrag ), rounding );

                // CalculationViewModel must be assigned before edits arrive. Any exception in this
                // block is logged and not rethrown, so fields assigned before the failure keep
                // their new values.
                CalculationViewModel.UpdateTotals ( );
            }
            catch ( Exception ex )
            {
                this.Log ( ).Error ( $"Error while recalculationg position.", ex );
            }
        }
        public void UpdatePreis ( )
        {
            try
            {
                decimal rounding = Rounding;
                decimal preis = Preis;
                // Derives the unit price from the current Total; for example, Total 27 and Menge 3
                // give Preis 9. A positive Rabatt is cleared because the discount is now part of
                // the price. A zero Menge throws DivideByZeroException, which the catch logs, and
                // Preis stays unchanged.
                if ( Rabatt.HasValue )
                {
                    if ( Rabatt.Value > 0 )
                    {
                        preis = Math.Round ( ( Total / Menge ), rounding );
                        Rabatt = null;
                    }
                    else
                        preis = Math.Round ( ( Total / Menge ), rounding );
                }
                else
                    preis = Math.Round ( ( Total / Menge ), rounding );

                // Only Preis, and possibly Rabatt, change here; Total and the margins are not
                // recalculated and UpdateTotals is not called.
                Preis = preis;
            }
            catch ( Exception ex )
            {
                this.Log ( ).Error ( $"Can't update price.", ex );
            }
        }

        internal decimal CalculateShippingCosts ( )
        {
            // Works on the entity's stored values, not on the edited view-model properties, so
            // edits count only after UpdateBusinessObject. Returns 0 when there is no product, the
            // flag is not true, the type or amount is null, or the type has no case below.
            decimal shippingCosts = 0;
            if ( OrderMgmtPosition.Produkt == null )
                return shippingCosts;

            if ( OrderMgmtPosition.Produkt.TransportKostenAktiv2 != null &&
                 OrderMgmtPosition.Produkt.TransportKostenAktiv2.Value )
            {
                var type = OrderMgmtPosition.Produkt.TransportKostenTyp2;
                var amount = OrderMgmtPosition.Produkt.TransportKosten2;

                if ( type != null && amount != null )
                {
                    switch ( type.Value )
                    {
                        case TransportkostenBerechnungsmethode.ProzentsatzVomPositionsTotalInklRabatt:
                            // The percentage cases divide the base by 100 first: a Total of 200
                            // with amount 5 gives 10.
                            shippingCosts = Math.Round ( OrderMgmtPosition.Total / 100 * amount.Value, Rounding );
                            break;
                        case TransportkostenBerechnungsmethode.ProzentsatzVomPositionsTotalExklRabatt:
                            shippingCosts = Math.Round ( OrderMgmtPosition.NettoBetrag / 100 * amount.Value, Rounding );
                            break;
                        case TransportkostenBerechnungsmethode.ProzentsatzVomEinzelpreis:
                            shippingCosts = Math.Round ( OrderMgmtPosition.Preis / 100 * amount.Value, Rounding );
                            break;
                        case TransportkostenBerechnungsmethode.FixBetrag:
                            // The amount is used as entered only when the product rates are not
                            // inclusive and the position's VAT code is exclusive. Otherwise it is
                            // converted with GetAnsatzInklusive, using the product's VAT group and
                            // the header date.
                            if (!OrderMgmtPosition.Produkt.AnsaetzeInklusiv 
                                            && OrderMgmtPosition.MwstCode.IsExklusiv)
                                shippingCosts = Math.Round ( ( amount.Value ), Rounding );
                            else
                            {
                                var inkl = Produktansatz.GetAnsatzInklusive ( amount.Value,
                                                                              OrderMgmtPosition.Produkt.MwstGruppe,
                                                                              OrderMgmtPosition.OrderMgmtHeader.Datum );

                                shippingCosts = Math.Round ( ( inkl), Rounding );
                            }
                            break;
                        case TransportkostenBerechnungsmethode.FixBetragProEinheit:
                            if ( !OrderMgmtPosition.Produkt.AnsaetzeInklusiv
                                            && OrderMgmtPosition.MwstCode.IsExklusiv )
                            {
                                // The per-unit amount is multiplied by the quantity: amount 2 and
                                // Menge 5 give 10.
                                shippingCosts = Math.Round ( ( OrderMgmtPosition.Menge * amount.Value ), Rounding );
                            }
                            else
                            {
                                var inkl = Produktansatz.GetAnsatzInklusive ( amount.Value,
                                                                              OrderMgmtPosition.Produkt.MwstGruppe,
                                                                              OrderMgmtPosition.OrderMgmtHeader.Datum );

                                shippingCosts = Math.Round ( ( OrderMgmtPosition.Menge * inkl ), Rounding );
                            }
                            break;

                    }
                }
            }
            return shippingCosts;
        }
        public override void VirtualTreeGetCellValue ( VirtualTreeGetCellValueInfo info )
        {
            // The base sets Text, Total and TotalDeckungsbeitrag first, and the checks below set
            // them again. A column not listed here keeps whatever the base set.
            base.VirtualTreeGetCellValue ( info );
            if ( info.Column.FieldName.Equals ( "Text" ) )
                info.CellData = Text;
            if ( info.Column.FieldName.Equals ( "Menge" ) )
            {
                info.CellData = Menge;
            }
            else if ( info.Column.FieldName.Equals ( "Preis" ) )
            {
                info.CellData = Preis;
            }
            else if ( info.Column.FieldName.Equals ( "Einheit" ) )
            {
                info.CellData = Einheit;
            }
            else if ( info.Column.FieldName.Equals ( "Rabatt" ) )
            {
                info.CellData = Rabatt;
            }
            else if ( info.Column.FieldName.Equals ( "Total" ) )
            {
                info.CellData = Total;
            }
            else if ( info.Column.FieldName.Equals ( "Einstandspreis" ) )
            {
                info.CellData = Einstandspreis;
            }
            else if ( info.Column.FieldName.Equals ( "Deckungsbeitrag" ) )
            {
                info.CellData = Deckungsbeitrag;
            }
            else if ( info.Column.FieldName.Equals ( "TotalDeckungsbeitrag" ) )
            {
                info.CellData = TotalDeckungsbeitrag;
            }
            else if ( info.Column.FieldName.Equals ( "DokumentenRabattAktiv" ) )
            {
                info.CellData = DokumentenRabattAktiv;
            }
        }
        public override void VirtualTreeSetCellValue ( VirtualTreeSetCellValueInfo info )
        {
            // Only these five columns are editable. Each converts the new value and then
            // recalculates Total, the margins and the view-model totals. Other columns are ignored
            // without cancelling the edit.
            if ( info.Column.FieldName.Equals ( "Menge" ) )
            {
                // Convert.ToDecimal turns a null cell into 0.
                Menge = Convert.ToDecimal ( info.NewCellData );
                RecalculatePosition ( );
            }
            else if ( info.Column.FieldName.Equals ( "Preis" ) )
            {
                Preis = Convert.ToDecimal ( info.NewCellData );
                RecalculatePosition ( );
            }
            else if ( info.Column.FieldName.Equals ( "Rabatt" ) )
            {
                // An emptied cell keeps Rabatt null, so clearing it means no discount rather than
                // a discount of 0.
                Rabatt = info.NewCellData != null ? Convert.ToDecimal ( info.NewCellData ) : default ( decimal? );
                RecalculatePosition ( );
            }
            else if ( info.Column.FieldName.Equals ( "Einstandspreis" ) )
            {
                Einstandspreis = Convert.ToDecimal ( info.NewCellData );
                RecalculatePosition ( );
            }
            else if ( info.Column.FieldName.Equals ( "DokumentenRabattAktiv" ) )
            {
                DokumentenRabattAktiv = Convert.ToBoolean ( info.NewCellData );
                RecalculatePosition ( );
            }
        }
    }
}
