using Lorsanix.Business.Contracts.OrderMgmt.DTO;

namespace Lorsanix.Business.Contracts.OrderMgmt
{
    /// <summary>
    /// Adds or updates the shipping-cost position of an offer, order or invoice.
    /// </summary>
    public interface IShippingCostsBusiness
    {
        bool AddShippingCosts(ShippingCostRequest request);
    }
}
