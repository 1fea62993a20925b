/*
 * Stores invoice series. A new series gets default values, and saving or reloading a series also
 * covers its detail positions and its customer invoices. Saving runs in one transaction on the
 * object's session. Each new detail position is first copied into a position on every customer
 * invoice, and then the invoices and the series itself are stored. If saving fails, the
 * transaction is rolled back and the series is reloaded. Reloading forces fresh data while a
 * different optimistic-locking read behavior is set for a short time.
 */
namespace Lorsanix.Data.OrderMgmt
{
    using System;
    using System.Linq;
    using Lorsanix.Business.Entities;
    using Lorsanix.Business.Entities.MasterDataMgmt;
    using Lorsanix.Business.Entities.OrderMgmt;
    using Lorsanix.Data.Contracts.MasterDataMgmt;
    using Lorsanix.Data.Contracts.OrderMgmt;
    using Lorsanix.Framework;
    using Lorsanix.Framework.Xpo;
    using DevExpress.Xpo.Exceptions;

    /// <summary>
    ///     Repository of <see cref="Invoiceseries" /> data.
    /// </summary>
    [XpoSession("ClientConnection")]
    public class InvoiceseriesRepository : Repository<Serienrechnung>, Lorsanix.Data.Contracts.OrderMgmt.IInvoiceseriesRepository
    {
        /// <summary>
        ///     Gets a new instance of a Business Entity Object.
        /// </summary>
        /// <returns>A new Business Entity Object.</returns>
        protected override Serienrechnung CreateObjectCore()
        {
            var invoiceseries = base.CreateObjectCore();
            // The repositories are resolved with this repository's session, so the defaults are
            // loaded in the session the new series belongs to.
            var companyRepository = IoC.Resolve<ICompanyRepository>(this.Session);
            var currencyRepository = IoC.Resolve<ICurrencyRepository>(this.Session);
            var paymentOfficeRepository = IoC.Resolve<IPaymentOfficeRepository>(this.Session);
            var reminderProcedureRepository = IoC.Resolve<IReminderProcedureRepository>(this.Session);
            // The first company in its default order becomes the owner, and its VAT code and
            // suggested opening and closing texts are copied; at least one company must exist,
            // since Firma is read on the next lines.
            invoiceseries.Firma = companyRepository.Get(DataLoadDirection.First, null, companyRepository.DefaultOrderProperty, null);
            invoiceseries.MwstCode = invoiceseries.Firma.RechnungMwstCode;
            invoiceseries.Waehrung = currencyRepository.GetDefaultCurrency();
            // The first payment office in default order is used, and the reminder procedure is set
            // to empty.
            invoiceseries.Zahlstelle = paymentOfficeRepository.Get(DataLoadDirection.First, null, paymentOfficeRepository.DefaultOrderProperty, null);
            invoiceseries.Mahnverfahren = null;
            invoiceseries.AnfangsText = invoiceseries.Firma.RechnungAnfangsTextVorschlag;
            invoiceseries.SchlussText = invoiceseries.Firma.RechnungSchlussTextVorschlag;

            return invoiceseries;
        }

        /// <summary>
        ///     Saves the specified business entity object.
        /// </summary>
        /// <param name="businessObject">The business entity object.</param>
        protected override void SaveObjectCore(Serienrechnung businessObject)
        {
            // Falls back to the repository session when the object has none.
            var unitOfWork = businessObject.Session ?? this.Session;

            try
            {
                unitOfWork.BeginTransaction();

                // only reload a new invoice series to avoid problems with optimistic locking
                var reload = businessObject.IsNew();

                // collect the new detail items before they are saved
                var newDokumentenPositionen = businessObject.Positionen.OfType<SerienrechnungsDetailposition>().Where(x => x.IsNew()).ToList();

                // Changed detail positions are saved before the customer positions that point to
                // them are created.
                this.SaveChangedObjectsInCollection(businessObject.Positionen);

                // each new detail item is added to the invoice of every customer
                foreach (var newDokumentenPosition in newDokumentenPositionen)
                {
                    // Fan-out example: 2 new detail items and 3 customer invoices give 6 new
                    // customer positions, each copying the detail item's values and linked to both
                    // the detail item and its customer invoice; detail items that already existed
                    // are not copied again.
                    foreach (var kundenRechnung in businessObject.Rechnungen)
                    {
                        var kundenDokumentenPosition = new SerienrechnungsKundenposition(unitOfWork)
                        {
                            DokumentenRabattAktiv = newDokumentenPosition.DokumentenRabattAktiv,
                            ErtragminderungsKonto = newDokumentenPosition.ErtragminderungsKonto,
                            ErtragsKonto = newDokumentenPosition.ErtragsKonto,
                            Kostenstelle = newDokumentenPosition.Kostenstelle,
                            Menge = newDokumentenPosition.Menge,
                            MwstCode = newDokumentenPosition.MwstCode,
                            MwstSatz = newDokumentenPosition.MwstSatz,
                            Positionstext = newDokumentenPosition.Positionstext,
                            Preis = newDokumentenPosition.Preis,
                            Produkt = newDokumentenPosition.Produkt,
                            RabattProzent = newDokumentenPosition.RabattProzent,
                            SerienrechnungsKunde = kundenRechnung,
                            Text = newDokumentenPosition.Text,
                            SerienrechnungsDetailposition = newDokumentenPosition,
                            TotalPosition = newDokumentenPosition.TotalPosition,
                        };

                        // Each customer position is saved in the same unit of work, so it commits
                        // or rolls back with the rest of the series.
                        unitOfWork.Save(kundenDokumentenPosition);
                    }
                }

                // save changes in invoices and invoice positions
                businessObject.Rechnungen.ToList().ForEach(x => SaveChangedObjectsInCollection(x.Positionen));

                // Positions of each invoice are saved before the invoices, and the invoices before
                // the series, all inside the open transaction.
                this.SaveChangedObjectsInCollection(businessObject.Rechnungen);
                unitOfWork.Save(businessObject);
                unitOfWork.CommitTransaction();

                // Only a series that was new when the save began is reloaded after the commit.
                if (reload)
                {
                    unitOfWork.Reload(businessObject);
                }
            }
            catch
            {
                // The check skips the rollback when no transaction is open, e.g. when the failure
                // came from the reload after the commit.
                if (unitOfWork.InTransaction)
                {
                    unitOfWork.RollbackTransaction();
                }

                // The series is reloaded through the repository before the original exception is
                // rethrown with its stack trace.
                this.Reload(businessObject);
                throw;
            }
        }

        /// <summary>
        ///     Reloads specified business entity object.
        /// </summary>
        /// <param name="businessObject">
        ///     The business entity object.
        /// </param>
        protected override void ReloadObjectCore(Serienrechnung businessObject)
        {
            // A null series is ignored without error.
            if (businessObject == null)
            {
                return;
            }

            // The current read behavior is kept and restored in finally, so the ReloadObject
            // setting applies only to this reload.
            var readBehavior = this.Session.OptimisticLockingReadBehavior;

            try
            {
                this.Session.OptimisticLockingReadBehavior = DevExpress.Xpo.OptimisticLockingReadBehavior.ReloadObject;
                // Passing true also forces aggregated data to reload; both collections are then
                // reloaded explicitly.
                this.Session.Reload(businessObject, true);

                businessObject.Positionen.Reload();
                businessObject.Rechnungen.Reload();
            }
            catch (CannotLoadObjectsException exception)
            {
                // CannotLoadObjectsException is logged and rethrown, while any other exception is
                // only logged and the method returns normally.
                this.Log().Error(string.Format("Can't reload invoice series '{0}', number '{1}'.", businessObject?.Id, businessObject?.Nr), exception);
                throw;
            }
            catch (Exception exception)
            {
                this.Log().Error(string.Format("Can't reload invoice series '{0}', number '{1}'.", businessObject?.Id, businessObject?.Nr), exception);
            }
            finally
            {
                this.Session.OptimisticLockingReadBehavior = readBehavior;
            }
        }
    }
}
