/*
 * Edits the payment entries of one invoice as a detail of a parent data manager: a read-only grid
 * lists the payments, and the editors below it bind to whichever payment the detail data manager
 * has made current. Init wires everything once: it loads the payment-method list, attaches and
 * binds the editors, creates the New/Delete commands and subscribes to the data manager's events.
 * After that, a current-object change rebinds the editors, a data-state change recomputes button
 * and read-only state, and the parent's Saving and Saved events add new payments to the invoice
 * and refresh the grid. Init dereferences Datamanager.Repository and Datamanager.Parent, so the
 * caller must assign both before calling it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.Xpo;

using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;

using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using TelviTo.Contracts.MainDataMgmt;

using DevExpress.Data.Filtering;

using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;


namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class PaymentCheckingControl : XtraUserControl
    {
        #region fields

        /// <summary>
        /// Created in Init; SetDetailButtonState calls these commands, so it may only run after
        /// Init.
        /// </summary>
        Command commandDetailDelete;
        Command commandDetailNew;

        /// <summary>
        /// Maps editors to ZahlungsPosition fields; SetDataBindings swaps its BusinessObject
        /// whenever the current payment changes.
        /// </summary>
        BindingContext bindingContext = new BindingContext();

        #endregion

        #region Ctor

        public PaymentCheckingControl()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        public XpoDetailDataManager Datamanager
        {
            get { return DatamanagerRechnungeingangPosition; }
        }

        /// <summary>
        /// Shares its name with the inherited Control.BindingContext but returns the framework
        /// binding context, so unqualified uses in this class reach this field.
        /// </summary>
        public BindingContext BindingContext
        {
            get { return bindingContext; }
        }

        public BarButtonItem BarButtonItemSave
        {
            get { return barButtonItemSave; }
        }

        public BarButtonItem BarButtonItemUndo
        {
            get { return barButtonItemUndo; }
        }

        #endregion

        #region methods: DataBinding

        /// <summary>
        /// Nested field paths bind read-only displays to related objects, e.g. the read date of the
        /// payment data file and the journal date.
        /// </summary>
        void InitDataBindings()
        {
            var fields = ZahlungsPosition.Fields;

            bindingContext.Add(dateEditDatum, "EditValue", fields.Datum);
            bindingContext.Add(textEditBetrag, "EditValue", fields.Betrag);
            bindingContext.Add(memoEditBemerkung, "EditValue", fields.Bemerkung);

            bindingContext.Add(comboBoxEditDataSelectorZahlungsart, "Value", fields.Zahlungsart);


            bindingContext.Add(textEditESREinlesedatum, "EditValue", fields.ESRZahlungsPosition.PaymentDataFilePosition.PaymentDataFile.EinleseDatum);


            bindingContext.Add(checkEditIsJournalized, "EditValue", fields.Journalisiert);
            bindingContext.Add(textEditJournaldatum, "EditValue", fields.RechnungsJournal.Journaldatum);

        }

        /// <summary>
        /// Only the four user-editable editors are attached; the journalized flag, journal date and
        /// read date are bound but not attached.
        /// </summary>
        void AttachControlsToDataManager()
        {

            Datamanager.Attach(dateEditDatum);
            Datamanager.Attach(textEditBetrag);
            Datamanager.Attach(memoEditBemerkung);

            Datamanager.Attach(comboBoxEditDataSelectorZahlungsart);

        }

        /// <summary>
        /// Change notifications are suppressed while the business object is swapped so rebinding is
        /// not treated as an edit; finally resumes them even if binding throws.
        /// </summary>
        void SetDataBindings(ZahlungsPosition rechnungeingangsposition)
        {
            try
            {
                this.Datamanager.SuppressAnyChange();

                // On null the previously bound payment and journal grid stay in place, but button
                // state is still recomputed below.
                if (rechnungeingangsposition != null)
                {
                    BindingContext.BusinessObject = rechnungeingangsposition;
                    gridControlFibuJournal.DataSource = rechnungeingangsposition.ZahlungsJournalpositionen;
                }

                SetDetailButtonState(new DataStateChangedEventArgs(DataState.Undefined, Datamanager.DataState));
            }
            finally
            {
                this.Datamanager.ResumeAnyChange();
            }
        }

        #endregion

        #region methods: DataManager handling

        /// <summary>
        /// Returns without touching commands or read-only state unless the parent's current object
        /// is a Rechnung and a ZahlungsPosition is current, so the Empty branch runs only while a
        /// current payment exists.
        /// </summary>
        void SetDetailButtonState(DataStateChangedEventArgs e)
        {

            var rechnung = Datamanager.Parent.CurrentObject as Rechnung;
            if (rechnung == null)
                return;

            var rechnungeingangsposition = Datamanager.CurrentObject as ZahlungsPosition;
            if (rechnungeingangsposition == null)
                return;
            
            var state = InvoiceEditView.GetState(rechnung);
            // Editing permission comes from a lookup table keyed by the invoice state.
            var allowEdit = InvoiceEditView.LookUpTableHelper.LookUpAllowEditPayment[state];
            
            // A journal that is already persisted (any state but New) locks editing regardless of
            // the invoice state.
            if (rechnungeingangsposition.RechnungsJournal != null && rechnungeingangsposition.RechnungsJournal.State != BusinessEntityState.New)
                allowEdit = false;


            switch (e.CurrentDataState)
            {
                case DataState.Empty:

                    commandDetailDelete.Disable();
                    commandDetailNew.Enabled = InvoiceEditView.LookUpTableHelper.LookUpAllowAddPayment[state];

                    break;

                case DataState.Exists:

                    bool allowDelete = InvoiceEditView.LookUpTableHelper.LookUpAllowDeletePayment[state];
                    
                    // Deletion is blocked by any linked journal, even a New one: a payment with a
                    // New journal may be editable but not deletable.
                    if (rechnungeingangsposition.RechnungsJournal != null)
                        allowDelete = false;


                    commandDetailDelete.Enabled = allowDelete;
                    commandDetailNew.Enabled = InvoiceEditView.LookUpTableHelper.LookUpAllowAddPayment[state];

                    break;

                case DataState.Modified:

                    commandDetailDelete.Disable();
                    commandDetailNew.Enabled = InvoiceEditView.LookUpTableHelper.LookUpAllowAddPayment[state];

                    break;

                case DataState.New:

                    commandDetailDelete.Disable();
                    commandDetailNew.Enabled = InvoiceEditView.LookUpTableHelper.LookUpAllowAddPayment[state];

                    break;

                case DataState.Undefined:

                    commandDetailDelete.Disable();
                    commandDetailNew.Disable();

                    break;
            }


            // Every editor configured in the designer sets IgnoreReadOnly, so this recursive pass
            // skips them; the four editable ones are set directly below, and the journal and
            // read-date displays keep their designer ReadOnly=true.
            SetReadonlyMode(!allowEdit, Controls);


            textEditBetrag.ReadOnly = !allowEdit;
            memoEditBemerkung.ReadOnly = !allowEdit;

            dateEditDatum.ReadOnly = !allowEdit;

            comboBoxEditDataSelectorZahlungsart.ReadOnly = !allowEdit;

        }


        /// <summary>
        /// Walks the control tree depth-first; a null or empty collection ends the branch.
        /// </summary>
        void SetReadonlyMode(bool @readonly, Control.ControlCollection controlCollection)
        {
            if (controlCollection != null && controlCollection.Count > 0)
            {
                foreach (Control control in controlCollection)
                {
                    var editable = control as IXpoEditable;
                    if (editable != null && !editable.IgnoreReadOnly)
                        editable.ReadOnly = @readonly;

                    SetReadonlyMode(@readonly, control.Controls);
                }
            }
        }

        /// <summary>
        /// Runs from the parent's Saving event; a payment that is new both to the data manager and
        /// as a business object is added to the invoice's Zahlungen so it is saved with the
        /// invoice.
        /// </summary>
        void SavingDetail(System.ComponentModel.CancelEventArgs e)
        {

            if (Datamanager != null && Datamanager.CurrentObject != null && Datamanager.Repository != null)
            {
                if (Datamanager.DataState == DataState.New)
                {

                    if (Datamanager.IsBusinessObjectNew)
                    {
                        var rechnung = Datamanager.Parent.CurrentObject as Rechnung;
                        var rechnungseingangsposition = Datamanager.CurrentObject as ZahlungsPosition;

                        rechnung.Zahlungen.Add(rechnungseingangsposition);

                    }
                }
            }
        }

        #endregion

        #region methods: DataSource handling

        /// <summary>
        /// Exceptions are shown in a dialog instead of propagating out of the toolbar click.
        /// </summary>
        void DoCommandDetailNew()
        {
            try
            {
                Datamanager.DataProcessing(XpoDatamanagerCommands.New);
            }
            catch (Exception ex)
            {
                Lorsanix.Framework.ExceptionDialog.ShowException(ex);
            }
        }

        void DoCommandDetailDelete()
        {
            try
            {
                Datamanager.DataProcessing(XpoDatamanagerCommands.Delete);
            }
            catch (Exception ex)
            {
                Lorsanix.Framework.ExceptionDialog.ShowException(ex);
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Call once: every call subscribes the event handlers again.
        /// </summary>
        internal void Init()
        {

            this.comboBoxEditDataSelectorZahlungsart.Repository = IoC.Resolve<IPaymentMethodRepository>();
            // The payment-method repository is synced with the detail data manager's repository
            // before Fill, so the list is loaded after the sync.
            this.comboBoxEditDataSelectorZahlungsart.Repository.SyncSession(this.Datamanager.Repository);
            this.comboBoxEditDataSelectorZahlungsart.Fill();


            AttachControlsToDataManager();
            InitDataBindings();


            // Adds a context menu on the payment-method selector that opens the payment-method
            // edit view resolved from the container.
            comboBoxEditDataSelectorZahlungsart.RegisterEditViewController(barManagerMain, () => IoC.Resolve<IShowPaymentMethodEditView>(), ContainerControlEditContextMenu.Both);

            this.commandDetailDelete = new Command(DoCommandDetailDelete);
            this.commandDetailDelete.Attach(barButtonItemDelete);

            this.commandDetailNew = new Command(DoCommandDetailNew);
            this.commandDetailNew.Attach(barButtonItemNew);

            this.Datamanager.CurrentObjectChanged += Datamanager_CurrentObjectChanged;
            this.Datamanager.DataStateChanged += Datamanager_DataStateChanged;
            this.Datamanager.Deleted += Datamanager_Deleted;

            this.Datamanager.Parent.Saving += MasterDatamanager_Saving;
            this.Datamanager.Parent.Saved += MasterDatamanager_Saved;
            // Supplies the confirmation text shown before a payment is deleted.
            this.Datamanager.RequestDeleteMessage += (object o, DataEventArgs<string> e) =>
            {
                e.Data = "Wollen Sie die Zahlungseinganginformation unwiderruflich löschen?";
            };
        }

        /// <summary>
        /// Columns are best-fitted after the data is assigned so widths follow the loaded rows.
        /// </summary>
        internal void SetDataSource(XPCollection<ZahlungsPosition> rechnungeinangpositionen)
        {
            this.detailGridControlMain.DataSource = rechnungeinangpositionen;
            gridViewMain.BestFitColumns();
        }

        #endregion

        #region Eventhandling

        void MasterDatamanager_Saving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SavingDetail(e);
        }

        /// <summary>
        /// After a successful parent save the grid is rebound to the invoice's Zahlungen, which now
        /// holds payments added in SavingDetail.
        /// </summary>
        void MasterDatamanager_Saved(object sender, SuccessEventArgs e)
        {
            if (e.Success)
            {
                var rechnung = Datamanager.Parent.CurrentObject as Rechnung;
                if (rechnung == null)
                    return;

                detailGridControlMain.DataSource = rechnung.Zahlungen;
                detailGridControlMain.RefreshDataSource();

            }
        }

        void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            SetDataBindings(e.BusinessObject as ZahlungsPosition);
        }

        void Datamanager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            SetDetailButtonState(e);
        }

        /// <summary>
        /// Only a failed delete reloads the invoice's payment collection; a successful delete
        /// leaves it as it is.
        /// </summary>
        void Datamanager_Deleted(object sender, SuccessEventArgs e)
        {
            if (!e.Success)
            {
                var rechnung = Datamanager.Parent.CurrentObject as Rechnung;
                if (rechnung == null)
                    return;

                rechnung.Zahlungen.Reload();

            }
        }

        #endregion

    }
}
