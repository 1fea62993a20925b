/*
 * Base repository for invoice-series items whose delete removes the item together with all of its
 * descendants in one transaction. Customer items of any detail positions among them are removed
 * first.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Framework.Xpo;
  using System.Linq;
  public abstract class InvoiceseriesBaseItemRepository<TBusinessObject> : Repository<TBusinessObject>
    where TBusinessObject : SerienrechnungsContainerposition
  {
    protected override void DeleteObjectCore(TBusinessObject businessObject)
    {
      try
      {
        this.Session.BeginTransaction();

        // The union adds the item itself to its descendants and keeps each object once, so one
        // Delete call covers the whole subtree.
        var descendants = businessObject.GetDescendants(true).Union(new[] { businessObject }).ToList();

        var details = descendants.OfType<SerienrechnungsDetailposition>();
        if (details.Any())
        {
          var customerItems = details.SelectMany(x => x.KundenPositionen);
          if (customerItems.Any())
          {
            // Customer items are deleted before the details that hold them; any failure rolls back
            // the whole subtree delete.
            this.Session.Delete(customerItems.ToList());
          }
        }

        this.Session.Delete(descendants);

        this.Session.CommitTransaction();
      }
      catch
      {
        this.Session.RollbackTransaction();
        throw;
      }
    }
  }
}
