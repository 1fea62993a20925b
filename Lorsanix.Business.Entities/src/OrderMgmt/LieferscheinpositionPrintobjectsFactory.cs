/*
 * Abstract builder that turns a delivery slip into the in-memory rows used to print it.
 */
using DevExpress.Xpo;

namespace Lorsanix.Business.Entities.OrderMgmt
{
	internal abstract class LieferscheinpositionPrintobjectsFactory
	{
		public abstract XPCollection<BasisLieferschein.LieferscheinPositionPrintObject> CreatePrintObjects(BasisLieferschein lieferschein);
	}
}
