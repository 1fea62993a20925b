/*
 * Flattens a tree of order container positions into a list of its leaf order positions. It starts
 * at the roots (Parent null) and walks depth-first, visiting siblings in Reihenfolge order.
 * Structure nodes contribute only their children, and other position kinds are skipped.
 */
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Entities.OrderMgmt;


namespace Lorsanix.Business.Entities
{
    public static class OrderContainerExtensions
    {
        public static IEnumerable<Auftragposition> GetOrderPositionsSorted(this IEnumerable<AuftragContainerposition> containerPositions)
        {
          
            List<Auftragposition> list = new List<Auftragposition>();
            AddPositions(containerPositions.Where(x => x.Parent == null));

            void AddPositions(IEnumerable<AuftragContainerposition> pos)
            {
                foreach (var p in pos.OrderBy(x => x.Reihenfolge))
                {
                    // Example: root S (Reihenfolge 1) holds x (2) and y (1), and root B (2) is a
                    // position; the result is y, x, B.
                    if (p is Auftragstrukturposition container)
                    {
                        AddPositions(container.Childs);

                        continue;
                    }

                    if (p is Auftragposition position)
                        list.Add(position);
                }
            }

            return list;
        }
    }

}
