/*
 * Groups the order's calculation positions into shipping cost sets and fills each set with
 * candidate shipping amounts. A set is made per root variation, or a single set covers all
 * positions. UpdateShippingCosts sums each line's product-defined cost for the set, adds a
 * percentage-based and a fixed figure, and stores the one chosen by the calculation type as
 * TotalTransportkosten. CreateShippingCostRequest then turns the sets into a request. Load must
 * run before UpdateShippingCosts, and UpdateShippingCosts before CreateShippingCostRequest,
 * because each step reads what the one before it left in ShippingCosts.
 */
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.Utilities;
using DevExpress.XtraTreeList;
using System;
using System.Collections.Generic;
using System.Linq;
using Math = Lorsanix.Framework.Utilities.Math;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public class ShippingCostCalculationViewModel : CalculationViewModel
    {

        public ShippingCostCalculationViewModel ( IOrderMgmtHeader orderMgmtHeader )
            : base ( orderMgmtHeader )
        {
            ShippingCosts = new List<ShippingCostCalculationTotals> ( );
        }

        public IList<ShippingCostCalculationTotals> ShippingCosts { get; set; }
        public event EventHandler ShippingCostsChanged;

        protected virtual void OnShippingCostsChanged ( )
        {
            ShippingCostsChanged?.Invoke(this,EventArgs.Empty);
        }
        /// <summary>
        /// With more than one root variation, each variant gets its own set holding its subtree
        /// plus all root positions that are not variations. Otherwise a single set covers every
        /// position.
        /// </summary>
        private void AddShippingCostsBasedOnVariations ( )
        {
            // Clears Totals but does not clear ShippingCosts, so each call adds further entries.
            Totals.Clear ( );
            // Root positions are those with no Parent view model. These queries are deferred, so
            // they are evaluated again on every enumeration below.
            var rootItems = Positions.Where(x=> x.Parent == null);
            var variations = rootItems.Where ( x => x.Position is IOrderMgmtStructurePosition && ( x.Position as IOrderMgmtStructurePosition ).IsVariation );
            // A single variation does not count as variant pricing and goes to the else branch.
            // For example, roots A and B as variations plus C as a plain root give two sets: A's
            // subtree with C's, and B's subtree with C's.
            if ( variations.Any ( ) && variations.Count() > 1 )
            {
                // Except compares view model instances, so only the exact variation objects are
                // removed.
                var notVariations = rootItems.Except ( variations );
                // Sets are added in the variations' Reihenfolge order, and Union removes any
                // position reached twice.
                foreach ( var variation in variations.OrderBy ( x=>x.Position.Reihenfolge ) )
                {
                    ShippingCosts.Add ( new ShippingCostCalculationTotals ( )
                    {
                        Variante = variation.Text,
                        Variation = variation.Position as IOrderMgmtStructurePosition,
                        Positions = variation.GetDescendants ( true )
                                             .Union ( notVariations.SelectMany ( x => x.GetDescendants(true) ) )
                                             .ToList()
                    } );
                }
            }
            else
            {
                // Variante and Variation are not set here, which is how CreateShippingCostRequest
                // recognises the single-set case.
                ShippingCosts.Add ( new ShippingCostCalculationTotals ( )
                {
                    Positions = Positions
                } );
            }
        }
        internal void UpdateShippingCosts ( long shippingCostProductNr 
                                            , decimal shippingCostPercent
                                            , decimal shippingCostFixAmount
                                            , ShippingCostCalculationType calculationType )
        {
            // The percentage figure is always rounded to 0.01, regardless of each position's own
            // Rounding.
            var rounding = 0.01M;
            foreach ( var item in ShippingCosts )
            {
                // Excludes the shipping cost product itself, so existing shipping costs do not
                // feed into the new ones.
                var pos = item.Positions.OfType<CalculationPosition> ( )
                                        .Where ( x => x.OrderMgmtPosition.Produkt != null &&
                                                      x.OrderMgmtPosition.Produkt.Nr != shippingCostProductNr &&
                                                      x.OrderMgmtPosition.Produkt.TransportKostenAktiv2.GetValueOrDefault ( ) )
                                        .ToList();

                // Sums the view model totals, so edits not yet written back count here. The
                // per-line shipping costs read the business object instead.
                var tot = pos.Sum ( x => x.Total );
                // Deferred, so CalculateShippingCosts runs again for every line on each of Any,
                // Sum, Average, Max and Min.
                var shippingCosts = pos.Select(x=> x.CalculateShippingCosts());
                
                // Only the first set's ProductNumber is used when the request is built.
                item.ProductNumber = shippingCostProductNr;
                item.TotalVerkaufspreis = pos.Sum ( x => x.Total );
                // Throws if any line in the set has no product.
                item.TotalTransportkostenBisher = item.Positions.OfType<CalculationPosition> ( ).Where(x=>x.OrderMgmtPosition.Produkt.Nr == shippingCostProductNr).Sum ( x => x.Total );

                // When no line qualifies, the sum, average, minimum and maximum are set to 0.
                if ( shippingCosts.Any ( ) )
                {
                    item.ShippingCostSum = shippingCosts.Sum ( );
                    // The average is not rounded. For example, line costs 10.00, 4.00 and 6.00
                    // give sum 20.00, average 6.666…, maximum 10.00 and minimum 4.00.
                    item.ShippingCostAverage = shippingCosts.Average ( );
                    item.ShippingCostMaximum = shippingCosts.Max ( );
                    item.ShippingCostMinimum = shippingCosts.Min ( );
                }
                else
                {
                    item.ShippingCostSum = 0;
                    item.ShippingCostAverage = 0;
                    item.ShippingCostMaximum = 0;
                    item.ShippingCostMinimum = 0;
                }

                // Every set gets the same fixed amount; it is not split between variants.
                item.ShippingCostFixAmount = shippingCostFixAmount;
                // For example, a line total of 1234.50 at 2 % gives 24.69.
                item.ShippingCostBasedOnPercent = Math.Round ( ( tot / 100 * shippingCostPercent ), rounding );
                // Runs after all the candidates above are filled, because GetShippingCosts only
                // selects among them.
                item.TotalTransportkosten = GetShippingCosts(item, calculationType);
            }
            // Raised once, after every set has been updated.
            OnShippingCostsChanged ( );
        }
        internal override void Load ( )
        {
            // The base load must come first, because the grouping reads Positions and their Parent
            // links.
            base.Load ( );
            AddShippingCostsBasedOnVariations();
        }
        private decimal GetShippingCosts ( ShippingCostCalculationTotals shippingCosts, ShippingCostCalculationType calculationType)
        {
            decimal transportkosten = 0;
            // A null set gives 0. A calculation type with no matching case below also leaves 0.
            if ( shippingCosts == null )
                return transportkosten;
            switch ( calculationType )
            {
                case ShippingCostCalculationType.AccordingToProductDefinition_Sum:
                    transportkosten = shippingCosts.ShippingCostSum;
                    break;
                case ShippingCostCalculationType.AccordingToProductDefinition_Avg:
                    transportkosten = shippingCosts.ShippingCostAverage;
                    break;
                case ShippingCostCalculationType.AccordingToProductDefinition_Max:
                    transportkosten = shippingCosts.ShippingCostMaximum;
                    break;
                case ShippingCostCalculationType.AccordingToProductDefinition_Min:
                    transportkosten = shippingCosts.ShippingCostMinimum;
                    break;
                case ShippingCostCalculationType.FixPercentag:
                    transportkosten = shippingCosts.ShippingCostBasedOnPercent;
                    break;
                case ShippingCostCalculationType.FixAmount:
                    transportkosten = shippingCosts.ShippingCostFixAmount;
                    break;
            }
            return transportkosten;
        }

        /// <summary>
        /// Throws if ShippingCosts is empty, so Load must have run first.
        /// </summary>
        internal ShippingCostRequest CreateShippingCostRequest ( )
        {
            ShippingCostRequest request = new ShippingCostRequest();
            // First throws InvalidOperationException when no set exists.
            var first = ShippingCosts.First ( );
            request.OrderMgmtHeader = OrderMgmtHeader;
            request.ShippingCostsProductNumber = first.ProductNumber;
            // Several entries mean per-variant costs keyed by variation; a single entry has no
            // variation and sets one overall amount.
            if ( ShippingCosts.Count > 1 )
            {
                foreach ( var item in ShippingCosts )
                {
                    // Each variant's amount is keyed by its structure position, and the overall
                    // ShippingCosts field is left unset.
                    request.ShippingCostBasedOnVariations [ item.Variation ] = item.TotalTransportkosten;
                }
            }
            else
            {
                // Uses only the first entry's total, which covers every position.
                request.ShippingCosts = first.TotalTransportkosten;
            }
            return request;
        }
    }
}
