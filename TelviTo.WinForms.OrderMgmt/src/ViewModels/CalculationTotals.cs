/*
 * Plain containers for calculation results with a variant label and no logic. CalculationTotals
 * holds sale price, cost, document discount and margin sums. ShippingCostCalculationTotals holds
 * shipping cost sums together with count, sum, average, minimum and maximum figures. Both start
 * with an empty Positions sequence, so they can be enumerated before positions are assigned.
 */
using Lorsanix.Business.Entities.OrderMgmt;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public class ShippingCostCalculationTotals
    {
        public ShippingCostCalculationTotals()
        {
            Positions = Enumerable.Empty<CalculationPositionBase> ( );
        }

        public IOrderMgmtStructurePosition Variation { get; set; }
        public string Variante { get; set; }
        public decimal TotalVerkaufspreis { get; set; }
        public decimal TotalTransportkostenBisher { get; set; }
        public decimal TotalTransportkosten { get; set; }
        public long ProductNumber { get; set; }
        public decimal ShippingCostSum { get; set; }
        public decimal ShippingCostAverage { get; set; }
        public decimal ShippingCostMinimum { get; set; }
        public decimal ShippingCostMaximum { get; set; }
        public decimal ShippingCostBasedOnPercent { get; set; }
        public decimal ShippingCostFixAmount { get; set; }
        
        public IEnumerable<CalculationPositionBase> Positions { get; set; }
    }
    public class CalculationTotals
    {
        public CalculationTotals ( )
        {
            Positions = Enumerable.Empty<CalculationPositionBase> ( );
        }
        public string Variante { get; set; }
        public decimal DokumentenRabattFaktor { get; set; }
        public decimal TotalVerkaufspreis { get; set; }
        public decimal TotalEinstandspreis { get; set; }
        public decimal TotalDokumentenRabatt { get; set; }
        public decimal TotalDeckungsbeitrag { get; set; }
        public IEnumerable<CalculationPositionBase> Positions { get; set; }
    }
}
