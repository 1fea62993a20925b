using System;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Framework.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Exceptions;

namespace Lorsanix.Data.DebtorsMgmt
{
    /// <summary>
    /// Provides data access to the <see cref="RechnungsJournal"/> business objects.<br/>
    /// The class implements <see cref="IInvoiceJournalRepository"/> that provides all standard CRUD operations for
    /// <see cref="RechnungsJournal"/>s that are available via the <see cref="IRepository{RechnungsJournal}"/> interface.
    /// </summary>
    /// <seealso cref="IInvoiceJournalRepository"/>
    /// <seealso cref="RechnungsJournal"/>
    [XpoSession("ClientConnection")]
    public class InvoiceJournalRepository : Repository<RechnungsJournal>, IInvoiceJournalRepository
    {
        #region Methods

        /// <summary>
        /// Invoice journals can not be deleted.
        /// </summary>
        protected override void DeleteObjectCore(RechnungsJournal businessObject)
        {
            // Any delete attempt throws, so journals are never removed through this repository.
            throw new OperationCanceledException("Rechnungsjournale können nicht gelöscht werden.");
        }

        /// <summary>
        /// Reloads this object and its underlying collections.
        /// </summary>
        protected override void ReloadObjectCore(RechnungsJournal businessObject)
        {
            try
            {
                if(businessObject == null)
                {
                    throw new ArgumentNullException(nameof(businessObject));
                }

                // Rebind this object and its children objects
                Session.Reload(businessObject, true);
                // Every child collection is reloaded after the journal so lines, invoices and
                // payments match the database.
                businessObject.RechnungsJournalpositionen.Reload();
                businessObject.ZahlungsJournalpositionen.Reload();
                businessObject.Rechnungen.Reload();
                businessObject.Zahlungen.Reload();
            }
            catch (CannotLoadObjectsException ex)
            {
                this.Log().Error(string.Format("Cant reload invoice journal '{0}' number '{1}'.", businessObject?.Id, businessObject?.Nr), ex);
                // Only load failures are rethrown; other exceptions are logged and swallowed.
                throw;
            }
            catch (Exception ex)
            {
                this.Log().Error(string.Format("Cant reload invoice journal '{0}' number '{1}'.", businessObject?.Id, businessObject?.Nr), ex);
            }
        }
        #endregion
    }
}
