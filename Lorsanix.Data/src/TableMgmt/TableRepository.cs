/*
 * Saves, reloads, deletes and looks up Table definitions; each table owns layouts, and each layout
 * owns columns. Saving writes changed layouts and their changed columns, then the table, in one
 * transaction, and force-reloads the table after the commit. Reloading walks the table, its
 * layouts and their columns with stale objects refreshed. Deleting detaches the default layout and
 * then removes columns, layouts and the table in one explicit transaction, reloading the table on
 * failure. The remaining methods find a table by an entity type's name plus assembly, or by fixed
 * identifiers defined on Table.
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
  public class TableRepository : Repository<Table>, ITableRepository
  {
    protected override void SaveObjectCore(Table businessObject)
    {
      // The object's own session is preferred, so the transaction covers the session that tracks
      // the table and its children.
      var session = businessObject.Session ?? this.Session;

      try
      {
        session.BeginTransaction();

        // Changed layouts are saved first, then each layout's changed columns, and finally the
        // table, so a single commit writes the whole tree.
        this.SaveChangedObjectsInCollection(businessObject.Layouts);
        foreach (var layout in businessObject.Layouts)
        {
          this.SaveChangedObjectsInCollection(layout.Columns);
        }

        session.Save(businessObject);
        session.CommitTransaction();
        // Every successful save ends with a forced reload, not just saves of new objects.
        session.Reload(businessObject, true);
      }
      catch (Exception exception)
      {
        // BeginTransaction itself can fail, so rollback is attempted only when a transaction is
        // actually open.
        if (session.InTransaction)
        {
          session.RollbackTransaction();
        }
        // The error is logged after the rollback, and the original exception is rethrown unchanged
        // to the caller.
        this.Log().Error($"Can't save table '{businessObject?.Id}'.", exception);
        throw;
      }
    }

    protected override void ReloadObjectCore(Table list)
    {
      try
      {
        // ReloadObject refreshes stale table, layout and column objects instead of raising a
        // locking error; finally sets ThrowException, not the previous value.
        this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ReloadObject;

        this.Session.Reload(list, true);

        // The Layouts collection is reloaded before the loop walks it; then each layout, its
        // Columns collection and each column are refreshed in turn.
        list.Layouts.Reload();
        foreach (var tableLayout in list.Layouts)
        {
          tableLayout.Reload();
          tableLayout.Columns.Reload();

          foreach (var column in tableLayout.Columns)
          {
            column.Reload();
          }
        }
      }
      catch (CannotLoadObjectsException exception)
      {
        this.Log().Error($"Can't reload table '{list?.Id}'.", exception);
        throw;
      }
      catch (Exception exception)
      {
        this.Log().Error($"Can't reload table '{list?.Id}'.", exception);
      }
      finally
      {
        this.Session.OptimisticLockingReadBehavior = OptimisticLockingReadBehavior.ThrowException;
      }
    }

    protected override void DeleteObjectCore(Table businessObject)
    {
      // A null table makes the delete a no-op.
      if (businessObject == null)
      {
        return;
      }

      try
      {
        // Everything up to the commit, including the save that clears DefaultLayout, runs in this
        // one transaction, so a failure also undoes the cleared default.
        this.Session.ExplicitBeginTransaction();

        // The default layout reference is cleared and saved before the layouts are deleted, so the
        // table no longer points at a layout being removed.
        businessObject.DefaultLayout = null;
        this.Session.Save(businessObject);

        // Deletion goes columns first, then layouts, then the table, so each level is removed
        // before the object that owns it.
        foreach (var layout in businessObject.Layouts)
        {
          this.Session.Delete(layout.Columns);
        }

        this.Session.Delete(businessObject.Layouts);
        this.Session.Delete(businessObject);

        this.Session.ExplicitCommitTransaction();
      }
      catch (Exception exception)
      {
        this.Session.ExplicitRollbackTransaction();

        this.Log().Error($"Can't delete table '{businessObject?.Id}'.", exception);

        // After the rollback the table is reloaded so its in-memory state, including
        // DefaultLayout, matches the stored data again before the error propagates.
        this.Reload(businessObject);
        throw;
      }
    }

    /// <summary>
    /// Builds "FullName, AssemblyName" and returns the first table whose BusinessEntityTypeName
    /// matches it exactly, or null. For example, type Shop.Order in assembly Shop.Core gives
    /// "Shop.Order, Shop.Core". Version, culture and public key token are not part of the string,
    /// so stored names that include them will not match.
    /// </summary>
    public virtual Table GetTableForEntityType(Type businessEntity)
    {
      var name = businessEntity.Assembly.GetName().Name;
      var typeName = string.Format("{0}, {1}", businessEntity.FullName, name);

      return this.Query.Where(table => table.BusinessEntityTypeName == typeName).FirstOrDefault();
    }

    #region Get tables of standardized dataidentifiers

    /// <summary>
    /// Each getter in this region passes one fixed identifier constant from Table to Get; they
    /// differ only in which constant they use.
    /// </summary>
    public Table GetSalutationTable()
    {
      return this.Get(Table.TableSalutationId);
    }

    public Table GetPostalcodeCityTable()
    {
      return this.Get(Table.TablePostalcodeCityId);
    }

    public Table GetLookupTable()
    {
      return this.Get(Table.TableLookupTableId);
    }

    public Table GetPaymentConditionTable()
    {
      return this.Get(Table.TablePaymentConditionId);
    }

    public Table GetContactsTable()
    {
      return this.Get(Table.TableContactId);
    }

    public Table GetCountryTable()
    {
      return this.Get(Table.TableCountryId);
    }

    public Table GetLanguageTable()
    {
      return this.Get(Table.TableLanguageId);
    }

    public Table GetVATGroupTable()
    {
      return this.Get(Table.TableVATGroupId);
    }

    public Table GetCustomerTable()
    {
      return this.Get(Table.TableCustomerId);
    }

    public Table GetUnitTable()
    {
      return this.Get(Table.TableUnitId);
    }

    public Table GetCompanyTable()
    {
      return this.Get(Table.TableCompanyId);
    }

    public Table GetAddressTable()
    {
      return this.Get(Table.TableAddressId);
    }

    public Table GetLookupValueTable()
    {
      return this.Get(Table.TableLookupTableValueId);
    }

    public Table GetCurrencyTable()
    {
      return this.Get(Table.TableCurrencyId);
    }

    public Table GetOrderTable()
    {
      return this.Get(Table.TableOrderId);
    }

    public Table GetOrderDeliveryReceiptTable()
    {
      return this.Get(Table.TableOrderDeliveryReceiptId);
    }

    public Table GetInvoiceTable()
    {
      return this.Get(Table.TableInvoiceId);
    }

    public Table GetOfferTable()
    {
      return this.Get(Table.TableOfferId);
    }

    public Table GetArticleTable()
    {
      return this.Get(Table.TableArticleId);
    }

    public Table GetProductTable()
    {
      return this.Get(Table.TableProductId);
    }

    public Table GetCategoryTable()
    {
      return this.Get(Table.TableCategoryId);
    }

    public Table GetPaymentOfficeTable()
    {
      return this.Get(Table.TablePaymentOfficeId);
    }

    public Table GetPaymentMethodTable()
    {
      return this.Get(Table.TablePaymentMethodId);
    }

    public Table GetInvoiceJournalTable()
    {
      return this.Get(Table.TableInvoiceJournalId);
    }

    public Table GetESRDataFileTable()
    {
      return this.Get(Table.TableESRDataFileId);
    }

    public Table GetReminderTypeTable()
    {
      return this.Get(Table.TableReminderTypeId);
    }

    public Table GetReminderProcedureTable()
    {
      return this.Get(Table.TableReminderProcedureId);
    }

    public Table GetReminderRunTable()
    {
      return this.Get(Table.TableReminderRunId);
    }

    public Table GetPaymentsTable()
    {
      return this.Get(Table.TablePaymentsId);
    }

    public Table GetReminderTable()
    {
      return this.Get(Table.TableReminderId);
    }

    public Table GetInvoiceDetailsTable()
    {
      return this.Get(Table.TableInvoiceDetailsId);
    }

    public Table GetInvoiceRunTable()
    {
      return this.Get(Table.TableInvoiceRunId);
    }

    public Table GetInvoiceseriesTable()
    {
      return this.Get(Table.TableInvoiceseriesId);
    }

    /// <summary>
    /// Like the other getters, this looks up by fixed identifier only; no lookup by entity type
    /// name happens here.
    /// </summary>
    public Table GetCustomerClassificationTable()
    {
      return this.Get(Table.TableCustomerClassificationId);
    }

    #endregion
  }
}
