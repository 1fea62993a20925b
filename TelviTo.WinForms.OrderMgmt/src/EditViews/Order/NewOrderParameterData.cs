using System.Collections.Generic;
using Lorsanix.Business.Entities.OrderMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    /// <summary>
    /// Parameter data of a new order: the entries that OrderEditView clones into the order.
    /// </summary>
    public class NewOrderParameterData
    {
        public List<ContainerpositionData> Containerpositions { get; } = new List<ContainerpositionData>();
    }

    /// <summary>
    /// One entry to clone: the source entry and the parent and order it gets in the new order.
    /// </summary>
    public class ContainerpositionData
    {
        public IHierachicalOrderMgmtPosition BaseContainerposition { get; set; }

        public AuftragContainerposition Parent { get; set; }

        public int Reihenfolge { get; set; }
    }
}
