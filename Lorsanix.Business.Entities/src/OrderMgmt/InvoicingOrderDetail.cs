/*
 * Holds an Auftrag together with lists of delivery slips and container positions.
 */
using System.Collections.Generic;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	public class InvoicingOrderDetail
	{
		public Auftrag Auftrag { get; set; }
		public List<AuftragLieferschein> Lieferscheine { get; set; }
		public List<AuftragContainerposition> Positionen { get; set; }
	}

}
