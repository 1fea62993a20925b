/*
 * Keeps open edit views in step when a related Auftrag, AuftragLieferschein or Rechnung is saved
 * or deleted in another view. Start subscribes to the view manager's ViewAdded and ViewRemoved
 * events. As OrderEditView, DeliveryReceiptEditView and InvoiceEditView instances come and go, the
 * Saved, Deleting and Deleted events of their data managers are hooked or unhooked. A save handler
 * reads the current object at once, while a delete takes two steps: Deleting stores the object in
 * a field, and Deleted later passes that field to the update methods for the related view kinds.
 * UpdateInvoiceForms is the public entry point for reloading invoice views when a RechnungsJournal
 * changes.
 */
using System.ComponentModel;
using System.Linq;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.EditViews.DeliveryReceipt;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoice;
using TelviTo.WinForms.OrderMgmt.EditViews.Order;

namespace TelviTo.WinForms.OrderMgmt.Services
{
    public class OrderMgmtDataSyncService : IOrderMgmtDataSyncService
    {
        /// <summary>
        /// Each deleted... field is set by a Deleting handler and read by the matching Deleted
        /// handler. The fields are shared by all views of that kind and are never cleared, so a
        /// Deleted event uses whatever the last Deleting event stored.
        /// </summary>
        private Lorsanix.Business.Entities.OrderMgmt.Auftrag deletedAuftrag;
        private Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein deletedAuftragLieferschein;
        private Lorsanix.Business.Entities.OrderMgmt.Rechnung deletedRechnung;

        /// <summary>
        /// Holds the Rechnung that owns the most recently deleted detail row, taken from either a
        /// RechnungContainerposition or a ZahlungsPosition. Detail deletions reload views using
        /// this invoice rather than the detail row itself.
        /// </summary>
        private Lorsanix.Business.Entities.OrderMgmt.Rechnung deletedRechnungAssociatedDetail;
        private Lorsanix.Business.Entities.OrderMgmt.RechnungContainerposition deletedRechnungContainerposition;
        private Lorsanix.Business.Entities.OrderMgmt.ZahlungsPosition deletedRechnungeingangPosition;

        private IViewManager _viewManager;

        public IViewManager ViewManager
        {
            // Resolved lazily from the IoC container on first read and cached. A value assigned
            // through the setter is used instead, and assigning null makes the next read resolve
            // again.
            get { return _viewManager ?? (_viewManager = Lorsanix.Framework.IoC.Resolve<IViewManager>()); }
            set { _viewManager = value; }
        }

        /// <summary>
        /// Reloads every open OrderEditView whose Auftrag references the given AuftragLieferschein
        /// through any Verarbeitungsposition's Lieferscheinposition. A null argument reloads every
        /// OrderEditView that has an Auftrag loaded.
        /// </summary>
        private void UpdateAuftragsFormulare(Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein savedLieferschein)
        {
            try
            {
                foreach (var view in ViewManager.Views.OfType<OrderEditView>())
                {
                    var updateNecessary = false;
                    var order = view.DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Auftrag;
                    if (order == null)
                        continue;

                    // A null delivery note means the affected note is unknown, so every order form
                    // is reloaded. Setting the flag first also makes the loop below break before
                    // it would dereference savedLieferschein.
                    if (savedLieferschein == null)
                    {
                        updateNecessary = true;
                    }

                    // check if the delivery note which was updated is present in the order form
                    foreach (var position in order.Positionen)
                    {
                        // The inner break only leaves the Verarbeitungspositionen loop, so this
                        // check is what stops the outer loop once a match is found.
                        if (updateNecessary)
                            break;

                        foreach (var verarbeitung in position.Verarbeitungspositionen)
                        {
                            if (verarbeitung.Lieferscheinposition != null)
                            {
                                // Compares Ids so a match does not depend on both views holding
                                // the same object instance.
                                if (verarbeitung.Lieferscheinposition.Lieferschein.Id.Equals(savedLieferschein.Id))
                                {
                                    updateNecessary = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (updateNecessary)
                    {
                        // update order form
                        view.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                    }
                }
            }
            catch (System.Exception ex)
            {             
                // The try surrounds the whole loop, so a failure on one view also skips reloading
                // every view after it.
                this.Log().Error("Error whikle updating order edit view due to a changed order delivery note.", ex);
            }
        }

        /// <summary>
        /// Reloads each open OrderEditView whose Auftrag lists the given Rechnung among
        /// GetLinkedInvoices, matched by Id. Unlike the delivery note overload, there is no
        /// reload-all case for a null argument.
        /// </summary>
        private void UpdateAuftragsFormulare(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
            try
            {
                foreach (var view in ViewManager.Views.OfType<OrderEditView>())
                {
                    var order = view.DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Auftrag;
                    if (order == null)
                        continue;

                    // Any count of one or more means the order is linked to this invoice and its
                    // form is reloaded below.
                    var invoiceCount = order.GetLinkedInvoices().Where(i => i.Id == rechnung.Id).Count();
                    if (invoiceCount < 1)
                        continue;

                    // update order form
                    view.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                }
            }
            catch (System.Exception ex)
            {
                this.Log().Error("Error while updating order edit view due to a changed invoice.", ex);
            }
        }

        /// <summary>
        /// Does the same as the delivery note overload in the other direction. It reloads each open
        /// DeliveryReceiptEditView whose AuftragLieferschein has a position whose Auftragposition
        /// belongs to the saved Auftrag. A null argument reloads all delivery note views that hold
        /// a note.
        /// </summary>
        private void UpdateLieferscheinFormulare(Lorsanix.Business.Entities.OrderMgmt.Auftrag savedAuftrag)
        {
            try
            {
                foreach (var view in ViewManager.Views.OfType<DeliveryReceiptEditView>())
                {
                    var updateNecessary = false;
                    var lieferschein = view.DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein;
                    if (lieferschein == null)
                        continue;

                    if (savedAuftrag == null)
                    {
                        updateNecessary = true;
                    }
                    // A match does not break here, so the loop goes on to the next position, where
                    // the check below ends it.
                    foreach (AuftragLieferscheinposition pos in lieferschein.LieferscheinPositionen)
                    {
                        if (updateNecessary)
                            break;

                        // Positions without an Auftragposition, or whose Auftragposition has no
                        // Auftrag, cannot match and are skipped.
                        if (pos.Auftragposition != null)
                        {
                            if (pos.Auftragposition.Auftrag != null)
                            {
                                if (pos.Auftragposition.Auftrag.Id.Equals(savedAuftrag.Id))
                                {
                                    updateNecessary = true;
                                }
                            }
                        }
                    }

                    if (updateNecessary)
                    {
                        // update delivery note form
                        view.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.Log().Error("Error while updating delivery note edit view due to a changed order.", ex);
            }
        }

        private void UpdateLieferscheinFormulare(Lorsanix.Business.Entities.OrderMgmt.Rechnung rechnung)
        {
        }

        /// <summary>
        /// Hooks the Saved, Deleting and Deleted events of a newly added view's data manager
        /// according to the view's type; views of other types are ignored. For an InvoiceEditView
        /// it also hooks Deleting and Deleted on each detail manager, so removing a detail row
        /// refreshes the views linked to its parent Rechnung.
        /// </summary>
        void viewManager_ViewAdded(object sender, DataEventArgs<Lorsanix.Framework.UI.IView> e)
        {
            var oEdView = e.Data as OrderEditView;
            if (oEdView != null)
            {
                oEdView.DataManager.Saved += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(AuftragSaved);
                oEdView.DataManager.Deleting += new System.ComponentModel.CancelEventHandler(AuftragDeleting);
                oEdView.DataManager.Deleted += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(AuftragDeleted);
            }
           
            var lEdView = e.Data as DeliveryReceiptEditView;
            if (lEdView != null)
            {
                lEdView.DataManager.Saved += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(LieferscheinSaved);
                lEdView.DataManager.Deleting += new System.ComponentModel.CancelEventHandler(LieferscheinDeleting);
                lEdView.DataManager.Deleted += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(LieferscheinDeleted);
            }

            var rEdView = e.Data as InvoiceEditView;
            if (rEdView != null)
            {
                rEdView.DataManager.Saved += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungSaved);
                rEdView.DataManager.Deleting += new System.ComponentModel.CancelEventHandler(RechnungDeleting);
                rEdView.DataManager.Deleted += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungDeleted);

                // Requires the invoice view's data manager to be an XpoMasterDetailDataManager and
                // each detail manager to be an XpoDataManager. The cast on the next line throws
                // for any other type.
                foreach (var detailDatamanager in (rEdView.DataManager as XpoMasterDetailDataManager).DetailManagers)
                {
                    XpoDataManager detailManager = (XpoDataManager)detailDatamanager;
                    detailManager.Deleting += new System.ComponentModel.CancelEventHandler(RechnungDetailDeleting);
                    detailManager.Deleted += new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungDetailDeleted);
                }
            }
        }

        /// <summary>
        /// Undoes viewManager_ViewAdded for the same view types. Removing with a newly created
        /// delegate works because delegates compare equal when they share the same target and
        /// method.
        /// </summary>
        void viewManager_ViewRemoved(object sender, DataEventArgs<Lorsanix.Framework.UI.IView> e)
        {
            var oEdView = e.Data as OrderEditView;
            if (oEdView != null)
            {
                oEdView.DataManager.Saved -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(AuftragSaved);
                oEdView.DataManager.Deleting -= new System.ComponentModel.CancelEventHandler(AuftragDeleting);
                oEdView.DataManager.Deleted -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(AuftragDeleted);
            }
            var lEdView = e.Data as DeliveryReceiptEditView;
            if (lEdView != null)
            {
                lEdView.DataManager.Saved -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(LieferscheinSaved);
                lEdView.DataManager.Deleting -= new System.ComponentModel.CancelEventHandler(LieferscheinDeleting);
                lEdView.DataManager.Deleted -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(LieferscheinDeleted);
            }
            var rEdView = e.Data as InvoiceEditView;
            if (rEdView != null)
            {
                rEdView.DataManager.Saved -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungSaved);
                rEdView.DataManager.Deleting -= new System.ComponentModel.CancelEventHandler(RechnungDeleting);
                rEdView.DataManager.Deleted -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungDeleted);

                // Removing a handler that was never attached has no effect, so walking every
                // current detail manager is harmless.
                foreach (var detailDatamanager in (rEdView.DataManager as XpoMasterDetailDataManager).DetailManagers)
                {
                    XpoDataManager detailManager = (XpoDataManager)detailDatamanager;
                    detailManager.Deleting -= new System.ComponentModel.CancelEventHandler(RechnungDetailDeleting);
                    detailManager.Deleted -= new System.EventHandler<Lorsanix.Framework.SuccessEventArgs>(RechnungDetailDeleted);
                }
            }      
        }


        // ORDER EDITVIEW EVENT HANDLERS

        private void AuftragSaved(object sender, SuccessEventArgs e)
        {
            // Stays null when the sender is not an XpoMasterDetailDataManager, which makes
            // UpdateLieferscheinFormulare reload every open delivery note view that holds a note.
            Auftrag savedAuftrag = null;

            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);

            if (dm != null)
            {
                savedAuftrag = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Auftrag;
            }

            UpdateLieferscheinFormulare(savedAuftrag);
        }

        private void AuftragDeleting(object sender, CancelEventArgs e)
        {
            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);
            if (dm != null)
            {
                // Captured before the object is deleted, because AuftragDeleted reads this field
                // afterwards.
                deletedAuftrag = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Auftrag;
            }
        }

        private void AuftragDeleted(object sender, SuccessEventArgs e)
        {
            // If Deleting stored no Auftrag, the field is null and all delivery note views that
            // hold a note are reloaded.
            UpdateLieferscheinFormulare(deletedAuftrag);
        }


        // DELIVERY NOTE EDITVIEW EVENT HANDLERS

        private void LieferscheinSaved(object sender, SuccessEventArgs e)
        {
            Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein savedLieferschein = null;

            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);

            if (dm != null)
            {
                savedLieferschein = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein;
            }

            // A null note, such as from a sender of another type, reloads every order form.
            UpdateAuftragsFormulare(savedLieferschein);
        }

        private void LieferscheinDeleting(object sender, CancelEventArgs e)
        {
            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);
            // Stored for LieferscheinDeleted, which reloads the order forms that reference this
            // note.
            deletedAuftragLieferschein = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.AuftragLieferschein;
        }

        private void LieferscheinDeleted(object sender, SuccessEventArgs e)
        {
            UpdateAuftragsFormulare(deletedAuftragLieferschein);
        }


        // INVOICE EDITVIEW EVENT HANDLERS

        private void RechnungSaved(object sender, SuccessEventArgs e)
        {
            Lorsanix.Business.Entities.OrderMgmt.Rechnung savedRechnung = null;

            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);

            if (dm != null)
            {
                savedRechnung = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            }

            // A saved invoice refreshes both dependent view kinds, delivery note forms first and
            // then order forms.
            UpdateLieferscheinFormulare(savedRechnung);
            UpdateAuftragsFormulare(savedRechnung);
        }

        private void RechnungDeleting(object sender, CancelEventArgs e)
        {
            XpoMasterDetailDataManager dm = (sender as XpoMasterDetailDataManager);
            if (dm != null)
            {
                deletedRechnung = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;
            }
        }

        private void RechnungDeleted(object sender, SuccessEventArgs e)
        {
            UpdateLieferscheinFormulare(deletedRechnung);
            UpdateAuftragsFormulare(deletedRechnung);
        }


        /// <summary>
        /// Finds which Rechnung a deleted detail row belongs to. The row is tried as a
        /// RechnungContainerposition and as a ZahlungsPosition, and whichever cast succeeds
        /// supplies its Rechnung. If neither cast succeeds, deletedRechnungAssociatedDetail keeps
        /// its previous value.
        /// </summary>
        private void RechnungDetailDeleting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            XpoDataManager dm = (sender as XpoDataManager);

            deletedRechnungContainerposition = dm.CurrentObject as RechnungContainerposition;
            deletedRechnungeingangPosition = dm.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.ZahlungsPosition;

            if (deletedRechnungContainerposition != null)
            {
                deletedRechnungAssociatedDetail = deletedRechnungContainerposition.Rechnung;
            }

            if (deletedRechnungeingangPosition != null)
            {
                deletedRechnungAssociatedDetail = deletedRechnungeingangPosition.Rechnung;
            }
        }

        private void RechnungDetailDeleted(object sender, SuccessEventArgs e)
        {
            // Uses the parent Rechnung, so any order view linked to that invoice reloads after one
            // of the invoice's rows is deleted.
            UpdateAuftragsFormulare(deletedRechnungAssociatedDetail);
            UpdateLieferscheinFormulare(deletedRechnungAssociatedDetail);
        }


        /// <summary>
        /// Only views added after this call raise ViewAdded, so views that are already open are not
        /// hooked by Start.
        /// </summary>
        public void Start()
        {
            // Reading ViewManager triggers the lazy IoC resolution. If that yields null, the
            // service stays inactive.
            if (ViewManager == null)
            {
                return;
            }

            ViewManager.ViewAdded += viewManager_ViewAdded;
            ViewManager.ViewRemoved += viewManager_ViewRemoved;
        }

        /// <summary>
        /// Detaches only the view manager events. Handlers already attached to the data managers of
        /// open views stay until those views are removed.
        /// </summary>
        public void Stop()
        {
            if (ViewManager == null)
            {
                return;
            }

            ViewManager.ViewAdded -= viewManager_ViewAdded;
            ViewManager.ViewRemoved -= viewManager_ViewRemoved;
        }


        /// <summary>
        /// Reloads each open InvoiceEditView whose Rechnung appears in the journal, either directly
        /// in Rechnungen or as the Rechnung of one of its Zahlungen. A null journal does nothing.
        /// </summary>
        public void UpdateInvoiceForms(RechnungsJournal rechnungsJournal)
        {
            if (rechnungsJournal == null)
            {
                return;
            }

            try
            {
                foreach (var view in ViewManager.Views.OfType<InvoiceEditView>())
                {
                    var invoice = view.DataManager.CurrentObject as Lorsanix.Business.Entities.OrderMgmt.Rechnung;

                    if (invoice == null)
                        continue;

                    bool updateNecessary = false;

                    // check if the journal position contains the displayed invoice
                    var journalInvoice = rechnungsJournal.Rechnungen.Lookup(invoice.Id);
                    // Lookup is keyed by the invoice Id, so a non-null result means the journal
                    // holds this invoice.
                    if (journalInvoice != null)
                    {
                        updateNecessary = true;
                    }

                    // check if the journal payment position contains a payment of the displayed invoice
                    if (!updateNecessary)
                    {
                        // The payment search runs only when the direct lookup found nothing.
                        // FirstOrDefault returns null when no payment's Rechnung has the same Id.
                        var journalPayment = rechnungsJournal.Zahlungen.Where(z => z.Rechnung.Id == invoice.Id).FirstOrDefault();
                        if (journalPayment != null)
                        {
                            updateNecessary = true;
                        }
                    }

                    if (updateNecessary)
                    {
                        // update invoice form
                        view.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // As in the private update methods, an exception stops the remaining views from
                // being checked in this pass.
                this.Log().Error("Error while updating invoice edit views due to a changed invoice journal.", ex);
            }
        }
    }
}
