/*
 * Edits one on-account invoice position through a binding context and a detail data manager. Init
 * must run first: it loads the tax-rate lookup, attaches the edit controls, declares the field
 * bindings and subscribes to data manager events. Each time the data manager switches its current
 * object, the handler rebinds the controls to that position and shows its settlement rows in the
 * grid. The editable state of the print-text memo follows the state of the invoice held by the
 * parent data manager.
 */
using Lorsanix.Framework.UI.WinForms.Controls;
using System;
using System.ComponentModel;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.Xpo;
using TelviTo.WinForms.OrderMgmt.EditViews.Invoice;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using Lorsanix.Common;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using DevExpress.Data.Filtering;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceOnAccountPositionControl : XtraUserControl
    {
        BindingContext bindingContext = new BindingContext();

        public InvoiceOnAccountPositionControl()
        {
            InitializeComponent();
        }

        #region Datenbindungen

        public XpoDetailDataManager Datamanager { get { return this.DatamanagerAkontoposition; } }

        public BindingContext BindingContext { get { return this.bindingContext; } }

        private void InitDataBindings()
        {

            // Each entry maps an editor's EditValue to one RechnungAkontoposition field; the
            // target object is set later through BusinessObject.
            this.bindingContext.Add(this.memoEditDruckText, "EditValue", RechnungAkontoposition.Fields.Text);
            this.bindingContext.Add(this.textEditAkontobetrag, "EditValue", RechnungAkontoposition.Fields.Total);
            this.bindingContext.Add(this.gridLookUpEditMwst, "EditValue", RechnungAkontoposition.Fields.MwstSatz);
            this.bindingContext.Add(this.textEditErtragsKonto, "EditValue", RechnungAkontoposition.Fields.ErtragsKonto);
            this.bindingContext.Add(this.textEditErtragminderungsKonto, "EditValue", RechnungAkontoposition.Fields.ErtragminderungsKonto);
            this.bindingContext.Add(this.textEditKostenstelle, "EditValue", RechnungAkontoposition.Fields.Kostenstelle);
            this.bindingContext.Add(this.checkEditOrderPosDokumentenRabattAktiv, "EditValue", RechnungAkontoposition.Fields.DokumentenRabattAktiv);
        }

        private void AttachControlsToDataManager()
        {
            this.Datamanager.Attach(this.memoEditDruckText);
            this.Datamanager.Attach(this.textEditAkontobetrag);
            this.Datamanager.Attach(this.gridLookUpEditMwst);
            this.Datamanager.Attach(this.textEditErtragsKonto);
            this.Datamanager.Attach(this.textEditErtragminderungsKonto);
            this.Datamanager.Attach(this.textEditKostenstelle);
            this.Datamanager.Attach(this.checkEditOrderPosDokumentenRabattAktiv);
        }

        private void SetDataBindingsAkontoposition(RechnungAkontoposition akontoposition)
        {
            try
            {
                // Change notifications stay suppressed while the controls switch to another
                // object; the finally block resumes them even if rebinding throws.
                Datamanager.SuppressAnyChange();

                // On null the previous business object stays bound and only the editable state is
                // refreshed.
                if (akontoposition != null)
                {
                    this.BindingContext.BusinessObject = akontoposition;
                    // Cleared first so a position without an invoice shows an empty grid instead
                    // of the previous position's rows.
                    this.gridControlMain.DataSource = null;

                    if (akontoposition.Rechnung != null)
                    {
                        this.gridControlMain.DataSource = akontoposition.RechnungAkontoverrechnungspositionen;
                    }
                    this.gridViewMain.BestFitColumns();
                }
            }
            catch (Exception e)
            {
                this.Log().Error("Error while setting data bindngs for on account position.", e);
            }
            finally
            {
                Datamanager.ResumeAnyChange();
                // Runs after every rebind, so the memo's read-only flag matches the newly loaded
                // position's invoice.
                UpdateControlsEditableState();
            }
        }

        #endregion

        #region Oeffentliche Methoden

        internal void Init()
        {
            this.gridLookUpEditMwst.Repository = Lorsanix.Framework.IoC.Resolve<ITaxRateRepository>();
            // Brings the lookup repository's session in line with the data manager's repository
            // before Fill loads the tax rates.
            this.gridLookUpEditMwst.Repository.SyncSession(this.Datamanager.Repository);
            this.gridLookUpEditMwst.Fill();

            AttachControlsToDataManager();
            InitDataBindings();

            // Every change of the current position goes through SetDataBindingsAkontoposition.
            this.Datamanager.CurrentObjectChanged += Datamanager_CurrentObjectChanged;
            this.Datamanager.RequestDeleteMessage += (sender, e) =>
            {
                e.Data = "Wollen Sie die Akontoposition (Belastung) unwiderruflich löschen?";
            };

            this.Datamanager.DataStateChanged += (s, e) =>
            {
                this.UpdateControlsEditableState();
            };

            // Both account fields use the same product-account text-brick definition; the cost
            // center uses its own.
            this.textEditErtragsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
            this.textEditErtragminderungsKonto.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductAccountId);
            this.textEditKostenstelle.RegisterTextBrickSelectionController(TextbausteinDefinition.ProductCostCenterId);
        }

        /// <summary>
        /// Replaces the current tax-rate filter and refills the lookup at once, so the list
        /// reflects the new filter immediately.
        /// </summary>
        internal void SetMwstSatzFilter(BinaryOperator filter)
        {
            gridLookUpEditMwst.Filter = filter;
            gridLookUpEditMwst.Fill();

        }

        internal void UpdateControlsEditableState()
        {
            var state = InvoiceEditView.GetState(Datamanager.Parent.CurrentObject as Rechnung);
            // True only for the two in-progress states; for any other state, including a null
            // invoice if GetState accepts it, the flag is false.
            var readOnlyJournal = (state == InvoiceEditView.Status.InBearbeitung || state == InvoiceEditView.Status.InBearbeitungUndJournalisiert);

            // The memo is writable exactly when the invoice is in one of those two in-progress
            // states and read-only otherwise.
            this.memoEditDruckText.ReadOnly = !readOnlyJournal;
        }


        #endregion

        #region Event-Handler

        private void Datamanager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            this.SetDataBindingsAkontoposition(e.BusinessObject as RechnungAkontoposition);
        }

        #endregion

    }
}
