/*
 * Copies, deletes and reloads table layouts together with their columns. A copy becomes a
 * non-system layout named with a "Copy of" prefix, and its columns are copied through a column
 * repository that shares this session. Deletion removes the columns and the layout in one
 * transaction. Reload forces the layout and each column to refresh, then sets the session's read
 * behaviour to ThrowException.
 */
namespace Lorsanix.Data.TableMgmt
{
  using System;
  using System.Linq;
  using Lorsanix.Business.Entities.TableMgmt;
  using Lorsanix.Data.Contracts.TableMgmt;
  using Lorsanix.Framework;
  using Lorsanix.Framework.Xpo;
  using DevExpress.Xpo;
  using DevExpress.Xpo.Exceptions;

  [XpoSession(XpoSession.ClientConnection)]
  public class TableLayoutRepository : Repository<TableLayout>, ITableLayoutRepository
  {
    protected override TableLayout CopyObjectCore(TableLayout businessObject)
    {
      var columnRepository = IoC.Resolve<ITableColumnRepository>();
      // Syncing puts the column copies into the same session as the layout copy they are added to.
      columnRepository.SyncSession(this);

      var layoutCopy = base.CopyObjectCore(businessObject);
      // For example, a system layout named "Default" becomes a non-system layout named "Copy of
      // Default".
      layoutCopy.IsSystem = false;
      layoutCopy.Name = "Copy of " + layoutCopy.Name;

      foreach (var tableColumn in businessObject.Columns.ToList())
      {
        layoutCopy.Columns.Add(columnRepository.Copy(tableColumn));
      }

      return layoutCopy;
    }

    protected override void DeleteObjectCore(TableLayout businessObject)
    {
      this.Session.BeginTransaction();

      try
      {
        // The columns are deleted before their layout, inside one transaction, so a failure leaves
        // both in place.
        this.Session.Delete(businessObject.Columns);
        this.Session.Delete(businessObject);

        this.Session.CommitTransaction();
      }
      catch (Exception)
      {
        this.Session.RollbackTransaction();
        throw;
      }
    }

    protected override void ReloadObjectCore(TableLayout layout)
    {
      try
      {
        // Reload stale objects
        this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

        this.Session.Reload(layout, true);

        foreach (var column in layout.Columns)
        {
          column.Reload();
        }
      }
      catch (CannotLoadObjectsException exception)
      {
        this.Log().Error($"Can't reload table layout '{layout?.Id}'.", exception);
        throw;
      }
      catch (Exception exception)
      {
        this.Log().Error($"Can't reload table layout '{layout?.Id}'.", exception);
      }
      finally
      {
        // The read behaviour is set to ThrowException rather than to the value in effect before
        // the call.
        this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
      }
    }
  }
}
