/*
 * Lists the ways a shipping cost can be calculated: four modes derived from the product
 * definitions (sum, average, maximum, minimum) and two fixed modes, FixPercentag and FixAmount.
 */
using GalaSoft.MvvmLight;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Framework;
#pragma warning disable CS0169
#pragma warning disable CS0414

namespace TelviTo.WinForms.OrderMgmt.ViewModels
{
    public enum ShippingCostCalculationType
    {
        AccordingToProductDefinition_Sum,
        AccordingToProductDefinition_Avg,
        AccordingToProductDefinition_Max,
        AccordingToProductDefinition_Min,
        FixPercentag,
        FixAmount
    }
}
