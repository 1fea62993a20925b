/*
 * Holds a hierarchy depth constant and a helper that collects the positions nested below a given
 * position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;


namespace Lorsanix.Business.Entities.OrderMgmt
{
	public class HierachicalOrderMgmtPosition
	{
		public const int MaxHierarchyLevel = 100;
	}

	internal static class IHierachicalOrderMgmtPositionHelper
	{
		internal static IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(IHierachicalOrderMgmtPosition pos, bool forDeletion)
		{
			var descendants = new List<IHierachicalOrderMgmtPosition>();

			Action<IHierachicalOrderMgmtPosition> process = null;
			process = item =>
			{
				// Parents come before their children normally and after them when forDeletion is
				// set: A with child B yields [A, B] or [B, A]. The start position itself is never
				// added.
				if (!forDeletion)
					descendants.Add(item);
				// Only children that implement the interface are visited; other children and
				// everything beneath them are skipped.
				foreach (IHierachicalOrderMgmtPosition subItem in item.Childs.OfType<IHierachicalOrderMgmtPosition>())
					process(subItem);
				if (forDeletion)
					descendants.Add(item);
			};

			foreach (IHierachicalOrderMgmtPosition item in pos.Childs.OfType<IHierachicalOrderMgmtPosition>())
				process(item);

			return descendants;
		}
	}
}
