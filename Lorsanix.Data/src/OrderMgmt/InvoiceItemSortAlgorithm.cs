/*
 * Reorders the items of an invoice so they follow the order of the sales orders they were billed
 * from. For each invoiced order, the public Sort finds the invoice group named after that order,
 * and the private Sort walks that group recursively. Child groups take the sequence of a matching
 * order group, items built from order items take that order item's sequence, and collisions are
 * pushed apart before the children are renumbered 1..n. Sequence values are written onto the
 * entities only; nothing is saved here.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using Lorsanix.Business.Contracts.OrderMgmt;
    using Lorsanix.Business.Entities.OrderMgmt;
    using DevExpress.Xpo;
    using System.Collections.Generic;
    using System.Linq;

    internal class InvoiceItemSortAlgorithm
    {
        private LinkedList<RechnungContainerposition> rechnungpositionList;
        private LinkedList<AuftragContainerposition> auftragspositionList;

        internal InvoiceItemSortAlgorithm()
        {
            this.rechnungpositionList = new LinkedList<RechnungContainerposition>();
            this.auftragspositionList = new LinkedList<AuftragContainerposition>();
        }

        /// <summary>
        /// Returns at once when either argument is null, for example when the invoice has no group
        /// named after an order.
        /// </summary>
        private void Sort(RechnungContainerposition container, Auftrag auftrag)
        {
            if (container == null || auftrag == null)
            {
                return;
            }

            this.rechnungpositionList.Clear();
            this.auftragspositionList.Clear();

            int reihenfolge = 1;

            // Renumbers the current sequence to 1..n first, so children that get no value from the
            // order keep consecutive positions.
            var listContainerMain = container.Childs.OrderBy(c => c.Reihenfolge).ToList();
            listContainerMain.ForEach(x => x.Reihenfolge = reihenfolge++);

            var list = container.Childs.Where(c => c.GetType() == typeof(Rechnungstrukturposition)).OrderBy(c => c.Reihenfolge).ToList();
            var children = container.Childs.Where(c => c.GetType() != typeof(Rechnungstrukturposition)).OrderBy(c => c.Reihenfolge).ToList();

            // A group takes the Reihenfolge of the first order group, by sequence, whose Level is
            // one less and whose Titel equals the group's TextInternal. Without a match it keeps
            // its renumbered value.
            foreach (Rechnungstrukturposition rechnunggroup in list)
            {
                var order = auftrag.Containerpositionen.OfType<Auftragstrukturposition>()
               .Where(o => o.Level == rechnunggroup.Level - 1).Where(o => o.Titel == rechnunggroup.TextInternal)
               .OrderBy(o => o.Reihenfolge).FirstOrDefault();

                if (order != null)
                {
                    rechnunggroup.Reihenfolge = order.Reihenfolge;
                }
            }

            foreach (RechnungAuftragverarbeitungsPosition auftragsVerarbeitung in children.OfType<RechnungAuftragverarbeitungsPosition>())
            {
                auftragsVerarbeitung.Reihenfolge = auftragsVerarbeitung.AuftragverarbeitungsPosition.Auftragposition.Reihenfolge;
            }

            foreach (RechnungAuftragsposition auftragspostion in children.OfType<RechnungAuftragsposition>())
            {
                auftragspostion.Reihenfolge = auftragspostion.Auftragsposition.Reihenfolge;
            }

            // Re-sorts all children, groups included; OrderBy is stable, so ties keep their order
            // in Childs.
            children = container.Childs.OrderBy(o => o.Reihenfolge).ToList();
            // Walks adjacent pairs without re-sorting. When any later item has a Reihenfolge not
            // above the current one, the next item becomes current + 1, and that raised value
            // feeds the next pair. For example, 3, 3, 5 becomes 3, 4, 5.
            for (int i = 0, j = 1;  i < children.Count && j < children.Count; i++, j++)
            {
                var currentContainer = children[i];
                var nextContainer = children[j];

                int count = 0;
                var followingContainer = nextContainer;
                while (followingContainer != null && currentContainer.Reihenfolge >= followingContainer.Reihenfolge)
                {
                    count++;

                    followingContainer = j + count < children.Count ? children[j + count] : null;
                }

                if (count > 0)
                {
                    nextContainer.Reihenfolge = currentContainer.Reihenfolge + 1;
                }
            }

            // Final sort and renumbering to 1..n; the recursion below then repeats this for each
            // child group.
            children = children.OrderBy(x => x.Reihenfolge).ToList();
            reihenfolge = 1;
            children.ForEach(x => x.Reihenfolge = reihenfolge++);

            foreach (Rechnungstrukturposition sub in container.Childs.Where(c => c.GetType() == typeof(Rechnungstrukturposition)))
            {
                this.Sort(sub, auftrag);
            }
        }

        internal void Sort(Rechnung rechnung, InvoicingOrderRequest saverequest)
        {
            foreach (var auftrag in saverequest.InvoicedOrders)
            {
                var orderName = string.Format("Auftrag {0}", auftrag.Nr);
                // Takes the first container whose TextInternal is "Auftrag " plus the order
                // number. A missing one gives null and is skipped by the private Sort.
                var containerGroup = rechnung.Containerpositionen.Where(c => c.TextInternal == orderName).FirstOrDefault();

                this.Sort(containerGroup, auftrag);
            }
        }
    }
}
