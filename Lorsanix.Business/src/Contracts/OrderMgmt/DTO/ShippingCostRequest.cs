using System.Collections.Generic;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.OrderMgmt.DTO
{
    public class ShippingCostRequest
    {
        public IOrderMgmtHeader OrderMgmtHeader { get; set; }

        public long ShippingCostsProductNumber { get; set; }

        /// <summary>
        /// The costs for the whole document, used when no variation costs are given.
        /// </summary>
        public decimal ShippingCosts { get; set; }

        public Dictionary<IOrderMgmtStructurePosition, decimal> ShippingCostBasedOnVariations { get; } = new Dictionary<IOrderMgmtStructurePosition, decimal>();
    }
}
