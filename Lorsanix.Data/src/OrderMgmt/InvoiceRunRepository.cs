/*
 * Saves, deletes and reloads invoice runs (Rechnungslauf) together with their positions inside
 * session transactions. Saving writes changed positions first, then the run, and commits them as
 * one transaction. If that fails, it rolls back, reloads the run, calls RedoChanges and rethrows.
 * Deleting removes each position with its invoice and the invoice's dependents, one transaction
 * per position, and deletes the run only if all of them succeeded. Reloading switches the session
 * to reload stale objects for its duration and then restores the previous read behaviour.
 */
namespace Lorsanix.Data.OrderMgmt
{
  using System;
  using System.Linq;
  using Lorsanix.Business.Entities.OrderMgmt;
  using Lorsanix.Data.Contracts.OrderMgmt;
  using Lorsanix.Framework;
  using Lorsanix.Framework.Xpo;
  using DevExpress.Xpo;
  using DevExpress.Xpo.Exceptions;

  [XpoSession(XpoSession.ClientConnection)]
  public class InvoiceRunRepository : Repository<Rechnungslauf>, IInvoiceRunRepository
  {
    protected override void SaveObjectCore(Rechnungslauf businessObject)
    {
      // Uses the object's own session when it has one, so the transaction wraps the session that
      // tracks the run; otherwise it falls back to the repository's session.
      var session = businessObject.Session ?? this.Session;

      try
      {
        // Captured before the save, so the reload decision after the commit reflects the state the
        // run had on entry.
        var isNew = businessObject.IsNew();

        session.BeginTransaction();

        // Changed positions are saved inside the same transaction as the run, so a failure rolls
        // back both.
        this.SaveChangedObjectsInCollection(businessObject.Positionen);

        session.Save(businessObject);
        session.CommitTransaction();

        if (isNew)
        {
          session.Reload(businessObject);
        }
      }
      catch
      {
        // A failure before BeginTransaction, for example in IsNew, leaves no open transaction, so
        // rollback is attempted only when one is active.
        if (session.InTransaction)
        {
          session.RollbackTransaction();
        }

        // The run is reloaded and RedoChanges is called on it before the original exception
        // propagates.
        this.Reload(businessObject);
        businessObject.RedoChanges();
        throw;
      }
    }

    protected override void DeleteObjectCore(Rechnungslauf businessObject)
    {
      try
      {
        // Each position is deleted in its own committed transaction, so positions removed before a
        // failure stay removed even though the run itself is kept.
        if (this.DeleteInvoiceRunPositions(businessObject))
        {
          this.Session.BeginTransaction();

          this.Session.Delete(businessObject);

          this.Session.CommitTransaction();
        }
        else
        {
          throw new DataValidationException("Es konnten nicht alle Rechnungen automatisch gelöscht werden.");
        }
      }
      catch
      {
        // The DataValidationException above is thrown outside any transaction, which is why the
        // rollback is guarded.
        if (this.Session.InTransaction)
        {
          this.Session.RollbackTransaction();
        }

        throw;
      }
    }

    /// <summary>
    /// Deletes every position with its invoice and the invoice's MwstSummaries, RabattPositionen
    /// and Containerpositionen, using one transaction per position. A failing position is logged,
    /// rolled back and skipped, and the loop continues. For example, with three positions where the
    /// second fails, the first and third are deleted and the method returns false.
    /// </summary>
    private bool DeleteInvoiceRunPositions(Rechnungslauf invoiceRun)
    {
      var success = true;

      // ToList snapshots the positions, so the loop does not walk Positionen while its members are
      // being deleted.
      foreach (var position in invoiceRun.Positionen.ToList())
      {
        try
        {
          this.Session.BeginTransaction();

          var invoice = position.Rechnung;
          // The invoice's dependent collections are deleted before the position and the invoice
          // itself, in the same transaction.
          this.Session.Delete((invoice.MwstSummaries));
          this.Session.Delete((invoice.RabattPositionen));
          this.Session.Delete((invoice.Containerpositionen));

          this.Session.Delete(position);
          this.Session.Delete(invoice);

          this.Session.CommitTransaction();
        }
        catch (Exception exception)
        {
          this.Log().Error($"Can't delete invoices from invoice run '{invoiceRun?.Id}', number '{invoiceRun?.Nr}'.", exception);

          this.Session.RollbackTransaction();
          success = false;
        }
      }

      return success;
    }

    protected override void ReloadObjectCore(Rechnungslauf businessObject)
    {
      if (businessObject == null)
      {
        return;
      }

      // Reload stale objects
      var lockingBehavior = this.Session.OptimisticLockingReadBehavior;

      try
      {
        // ReloadObject makes the session refresh stale objects instead of throwing; the value
        // saved above is restored in finally.
        this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

        // The true argument also reloads aggregated members; the Positionen collection is then
        // reloaded separately.
        this.Session.Reload(businessObject, true);
        businessObject.Positionen.Reload();
      }
      catch (CannotLoadObjectsException exception)
      {
        this.Log().Error($"Can't reload invoice run '{businessObject?.Id}', number '{businessObject?.Nr}'.", exception);
        throw;
      }
      catch (Exception exception)
      {
        this.Log().Error($"Can't reload invoice run '{businessObject?.Id}', number '{businessObject?.Nr}'.", exception);
      }
      finally
      {
        this.Session.OptimisticLockingReadBehavior = lockingBehavior;
      }
    }
  }
}
