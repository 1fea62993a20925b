using System;
using Lorsanix.Business.Entities.OrderMgmt;

namespace Lorsanix.Business.Contracts.OrderMgmt.DTO
{
    public class InvoiceseriesCreateInvoicesRequest
    {
        public Serienrechnung Invoiceseries { get; set; }

        public string InvoiceRunName { get; set; }

        public DateTime InvoiceDate { get; set; }

        public DateTime FinanceDate { get; set; }

        public DateTime ValueDate { get; set; }

        public bool SuppressInvoicesWithTotalAmountEqualsZero { get; set; }

        public bool SuppressPositionsWithZeroAmount { get; set; }

        /// <summary>
        /// New invoices get the status Bearbeitet instead of Erfasst.
        /// </summary>
        public bool SetInvoiceStateEditFinished { get; set; }

        public bool CreateCollectiveInvoices { get; set; }

        public CollectiveInvoiceBasedOnType CollectiveInvoiceBasedOn { get; set; }

        /// <summary>
        /// Criteria a customer must meet to get a collective invoice; empty lets every customer.
        /// </summary>
        public string CollectiveInvoiceCriteria { get; set; }

        /// <summary>
        /// Expression for the group title of each customer on a collective invoice.
        /// </summary>
        public string CollectiveInvoiceGroupStructureText { get; set; }
    }
}
