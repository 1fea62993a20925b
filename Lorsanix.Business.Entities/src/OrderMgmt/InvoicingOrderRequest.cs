/*
 * Gathers the input for invoicing: a Rechnung, a Kunde, one InvoicingOrderDetail per order and the
 * RechnungAkontoverrechnungsposition entries. Both lists are created in the constructor and are
 * get-only, so they are never null.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    public class InvoicingOrderRequest
    {
        public InvoicingOrderRequest()
        {
            InvoicingOrderDetails = new List<InvoicingOrderDetail>();
            Akontoverrechnungspositionen = new List<RechnungAkontoverrechnungsposition>();
        }

        public Rechnung Rechnung { get; set; }

        public Kunde Kunde { get; set; }

        public List<InvoicingOrderDetail> InvoicingOrderDetails { get; }

        public List<RechnungAkontoverrechnungsposition> Akontoverrechnungspositionen { get;  }

        /// <summary>
        /// This is a lazy projection that is evaluated again on each enumeration, so it follows the
        /// current list. An Auftrag that sits in several details appears several times.
        /// </summary>
        public IEnumerable<Auftrag> InvoicedOrders
        {
            get
            {
                return InvoicingOrderDetails.Select(x => x.Auftrag);
            }
        }
    }
}
