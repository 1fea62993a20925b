/*
 * Lets the user browse, create and edit invoice series records and run two actions on the selected
 * series: generating invoices, and pushing chosen header fields to the customer invoices already
 * generated. The constructor builds the controls, then Init gives every selector and the data
 * manager repositories on one new session, attaches and binds the header editors and wires both
 * commands. From then on, data-manager events drive the view. State changes toggle company
 * editing, tab access and the commands. A new record is preset with the company and payment office
 * remembered from the last successful save, and a save stores them for the next one. The company
 * and currency handlers are detached whenever a record is bound or unbound, so only user picks
 * trigger defaults.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common.Controls;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using TelviTo.Contracts.MainDataMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using TelviTo.Contracts.TableMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using TelviTo.Contracts.ReportMgmt;
using Lorsanix.Business.Entities.TableMgmt;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    public partial class InvoiceseriesEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView
    {
        // Data
        private IInvoiceseriesRepository invoiceseriesRepository;

        // Business objects
        private Lorsanix.Business.Contracts.OrderMgmt.IInvoiceseriesBusiness invoiceseriesBusinessEngine;

        // Batabindings
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();
        private DevExpress.XtraLayout.LayoutControlGroup[] tabPages = new DevExpress.XtraLayout.LayoutControlGroup[] { };

        // State
        private Firma lastUsedCompany;
        /// <summary>
        /// Together with lastUsedCompany, this is set only in DataManager_Saved after a successful
        /// save and read only when a new series becomes current; both start null, so the first new
        /// series opened in this view gets no preset.
        /// </summary>
        private Zahlstelle lastUsedPaymentOffice;

        // List of Commands
        private Command cmdCreateInvoices;
        /// <summary>
        /// Both commands are created in Init; cmdCreateInvoices is enabled only in the Exists data
        /// state, while this one is switched by UpdateButtonState, which also requires generated
        /// invoices on the series.
        /// </summary>
        private Command cmdUpdateUpdateCustomerInvoiceHeaders;

        /// <summary>
        /// Builds the designer controls first, then wires session, repositories and bindings
        /// through the base form's ProcessControls and Init, and sets spreadsheet-style tab order
        /// last so it covers every control created before it.
        /// </summary>
        public InvoiceseriesEditView()
        {
            InitializeComponent();
            ProcessControls();
            // Init must follow InitializeComponent because it dereferences designer fields such as
            // the combo boxes, xpoDataManager and the position controls, which are null until that
            // call.
            Init();
            new TabOrderController(this).SetTabOrder(Lorsanix.Framework.UI.WinForms.Controllers.TabOrderController.TabScheme.SpreadsheetStyle);
        }

        /// <summary>
        /// Wires the view once its controls exist: session and repositories, the controls attached
        /// to the data manager, field bindings, the two commands, and the customer and position
        /// controls on the series' data manager.
        /// </summary>
        private void Init()
        {
            // The selectors get their Repository assignments in AssignBusinessLogic, so that call
            // has to come before the Fill loop below.
            AssignBusinessLogic();
            // The selectors list their repository's entries only once filled; a bound value
            // finds its entry among them.
            foreach (var selector in new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector[] { comboBoxInvoiceCompany, comboBoxInvoiceTaxCode, comboBoxInvoicePaymentCondition, comboBoxInvoiceCurrency, comboBoxInvoicePaymentOffice, comboBoxInvoiceReminderProcedure, comboBoxInvoiceShippingType })
            {
                // comboBoxInvoiceShippingType is declared as ComboBoxEditTables; it fits in this
                // ComboBoxEditDataSelector array, so it converts to that type and is filled the
                // same way as the others.
                selector.Fill();
            }
            // This list and the one in InitDataBindings name the same nineteen controls, one field
            // each.
            AttachControlsToDataManager();
            InitDataBindings();
            // Each Command wraps a handler and is attached to one UI item; the data-state and
            // button-state methods switch the command (Enable, Disable, Enabled), not the nav bar
            // item or bar button directly.
            cmdCreateInvoices = new Command(DoCommandCreateInvoices);
            cmdCreateInvoices.Attach(navBarItemCreateInvoices);
            cmdUpdateUpdateCustomerInvoiceHeaders = new Command(DoUpdateCustomerInvoiceHeaders);
            cmdUpdateUpdateCustomerInvoiceHeaders.Attach(barButtonItemUpdateCustomerInvoiceHeaders);
            // Both position controls are handed the same xpoDataManager that the designer assigns
            // as this form's DataManager, so they work on the same current series as the header
            // editors.
            customerPositionsControl.Init(xpoDataManager);
            positionsControl.Init(xpoDataManager);
        }

        private void AssignBusinessLogic()
        {
            // Every repository below and the business engine are given this one Session.
            Session = IoC.Resolve<SessionManager>(null).ClientSessionStore.CreateSession();

            // Data
            this.invoiceseriesRepository = IoC.Resolve<Lorsanix.Data.Contracts.OrderMgmt.IInvoiceseriesRepository>(Session);
            this.DataManager.Repository = this.invoiceseriesRepository;

            // Business objects
            this.invoiceseriesBusinessEngine = IoC.Resolve<Lorsanix.Business.Contracts.OrderMgmt.IInvoiceseriesBusiness>();
            ((IXpoSessionProvider)this.invoiceseriesBusinessEngine).Session = base.Session;      

            // Fill ComboBoxEditDataSelector
            this.comboBoxInvoiceShippingType.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ILookupTableValueRepository>(Session);

            // Fill LookupControls
            this.comboBoxInvoiceCompany.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICompanyRepository>(Session);
            this.comboBoxInvoiceTaxCode.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ITaxCodeRepository>(Session);

            this.comboBoxInvoicePaymentCondition.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.IPaymentConditionRepository>(Session);
            this.comboBoxInvoiceCurrency.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.ICurrencyRepository>(Session);
            this.comboBoxInvoiceReminderProcedure.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.IReminderProcedureRepository>(Session);
            this.comboBoxInvoicePaymentOffice.Repository = IoC.Resolve<Lorsanix.Data.Contracts.MasterDataMgmt.IPaymentOfficeRepository>(Session);
        }

        /// <summary>
        /// Registers each header editor with the data manager; textEditMainDescription, set as
        /// FirstEditControl in the designer, is among them and is where new records get focus.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            // Main tab
            this.xpoDataManager.Attach(this.textEditMainNr);
            this.xpoDataManager.Attach(this.textEditMainDescription);
            this.xpoDataManager.Attach(this.checkEditInactive);

            this.xpoDataManager.Attach(this.textEditInvoiceDescription);
            this.xpoDataManager.Attach(this.textEditInvoiceReference);
            this.xpoDataManager.Attach(this.comboBoxInvoiceCompany);
            this.xpoDataManager.Attach(this.textEditInvoiceYourSign);
            this.xpoDataManager.Attach(this.textEditInvoiceOurSign);
            this.xpoDataManager.Attach(this.comboBoxInvoiceTaxCode);
            this.xpoDataManager.Attach(this.comboBoxInvoiceCurrency);

            this.xpoDataManager.Attach(this.comboBoxInvoicePaymentCondition);
            this.xpoDataManager.Attach(this.textEditInvoiceCurrencyRate);

            this.xpoDataManager.Attach(this.comboBoxInvoicePaymentOffice);
            this.xpoDataManager.Attach(this.comboBoxInvoiceReminderProcedure);

            this.xpoDataManager.Attach(this.dateEditInvoiceShippingDate);
            this.xpoDataManager.Attach(this.comboBoxInvoiceShippingType);
            this.xpoDataManager.Attach(this.memoEditInvoiceShippingDescription);
            this.xpoDataManager.Attach(this.memoEditInoivceLetterBeginningText);
            this.xpoDataManager.Attach(this.memoEditInvoiceLetterClosingText);
        }

        /// <summary>
        /// Plain editors bind through EditValue and the data selectors through Value, which holds
        /// the selected business object; the object these bindings target is assigned later in
        /// SetDataBindingsCore.
        /// </summary>
        private void InitDataBindings()
        {
            // textEditMainNr is read-only with TabStop off in the designer, so the number is only
            // displayed; spinEditDataNavigator1 uses it as its LinkedEditField.
            bindingContext.Add(textEditMainNr, "EditValue", Serienrechnung.Fields.Nr);
            bindingContext.Add(textEditMainDescription, "EditValue", Serienrechnung.Fields.Bezeichnung);
            bindingContext.Add(checkEditInactive, "EditValue", Serienrechnung.Fields.Inactive);

            bindingContext.Add(textEditInvoiceDescription, "EditValue", Serienrechnung.Fields.RechnungsBezeichnung);
            bindingContext.Add(textEditInvoiceReference, "EditValue", Serienrechnung.Fields.Referenz);
            bindingContext.Add(comboBoxInvoiceCompany, "Value", Serienrechnung.Fields.Firma);
            bindingContext.Add(textEditInvoiceYourSign, "EditValue", Serienrechnung.Fields.IhrZeichen);
            bindingContext.Add(textEditInvoiceOurSign, "EditValue", Serienrechnung.Fields.UnserZeichen);
            bindingContext.Add(comboBoxInvoiceTaxCode, "Value", Serienrechnung.Fields.MwstCode);
            bindingContext.Add(comboBoxInvoiceCurrency, "Value", Serienrechnung.Fields.Waehrung);

            bindingContext.Add(comboBoxInvoicePaymentCondition, "Value", Serienrechnung.Fields.Zahlungskondition);
            // The rate is bound to a plain text editor; UpdateCurrencyRate writes to this editor's
            // EditValue rather than to the record, so the value reaches Kurs through this binding.
            bindingContext.Add(textEditInvoiceCurrencyRate, "EditValue", Serienrechnung.Fields.Kurs);

            bindingContext.Add(comboBoxInvoicePaymentOffice, "Value", Serienrechnung.Fields.Zahlstelle);
            bindingContext.Add(comboBoxInvoiceReminderProcedure, "Value", Serienrechnung.Fields.Mahnverfahren);

            bindingContext.Add(dateEditInvoiceShippingDate, "EditValue", Serienrechnung.Fields.Lieferdatum);
            bindingContext.Add(comboBoxInvoiceShippingType, "Value", Serienrechnung.Fields.Lieferart);
            bindingContext.Add(memoEditInvoiceShippingDescription, "EditValue", Serienrechnung.Fields.Lieferbemerkung);
            bindingContext.Add(memoEditInoivceLetterBeginningText, "EditValue", Serienrechnung.Fields.AnfangsText);
            bindingContext.Add(memoEditInvoiceLetterClosingText, "EditValue", Serienrechnung.Fields.SchlussText);
        }

        /// <summary>
        /// Copies the company's proposed tax code, opening and closing texts and payment office
        /// onto the current series; it does nothing when there is no current series or no company.
        /// </summary>
        private void ApplyCompanyDefaultValues()
        {
            // Unlike UpdateCurrencyRate, this method writes straight to the business object rather
            // than to the editors.
            Serienrechnung invoice = DataManager.CurrentObject as Serienrechnung;
            if (invoice == null || invoice.Firma == null)
            {
                return;
            }

            // The tax code is only taken from the company while the template has no positions, so
            // existing lines never end up under a different tax code than the header.
            if (!invoice.Positionen.Any())
            {
                invoice.MwstCode = invoice.Firma.RechnungMwstCode;
            }

            // The opening and closing texts are overwritten without checking for existing text, so
            // changing the company replaces any text already entered.
            invoice.AnfangsText = invoice.Firma.RechnungAnfangsTextVorschlag;
            invoice.SchlussText = invoice.Firma.RechnungSchlussTextVorschlag;

            // A company without its own payment office keeps the current one instead of clearing
            // it.
            invoice.Zahlstelle = invoice.Firma.Zahlstelle ?? invoice.Zahlstelle;
        }

        /// <summary>
        /// The tax code can only be chosen on a new series that has no positions yet; once saved or
        /// once lines exist, the combo box stays disabled.
        /// </summary>
        private void SetRechnungMwstCodeEditMode(Serienrechnung rechnung)
        {
            bool editable = false;
            // Example: a saved series with zero positions is locked because IsBusinessObjectNew is
            // false; a new series that already holds one position is locked as well.
            editable = DataManager.IsBusinessObjectNew && !rechnung.Positionen.Any();
            this.comboBoxInvoiceTaxCode.Enabled = editable;
        }

        /// <summary>
        /// The rate field is shown and mandatory only for a selected currency that is not the
        /// default; with no currency or the default currency it is hidden and optional.
        /// </summary>
        private void SetCurrencyEditMode()
        {
            bool editable;

            Waehrung waehrung = comboBoxInvoiceCurrency.Value as Waehrung;
            // Switching back to the default currency hides the row and drops the mandatory flag,
            // but the rate already entered stays, since nothing here touches the editor's value.
            editable = waehrung != null && !waehrung.IsDefault;

            // Visibility is set on the layout item, not the editor, so the whole row with its
            // "Kurs" caption is hidden.
            this.layoutItemInvoiceCurrencyRate.Visibility = editable ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.textEditInvoiceCurrencyRate.Validation.Mandatory = editable;
        }

        /// <summary>
        /// Fills the rate with the currency's rate for the current date; for the default currency
        /// or no currency the existing rate is left unchanged.
        /// </summary>
        private void UpdateCurrencyRate()
        {
            Waehrung waehrung = comboBoxInvoiceCurrency.Value as Waehrung;
            if (waehrung == null || waehrung.IsDefault)
            {
                return;
            }

            // DateTime.Now includes the time of day, so the rate is requested for the current
            // moment, not for any date stored on the series.
            textEditInvoiceCurrencyRate.EditValue = waehrung.GetRate(DateTime.Now);
        }

        /// <summary>
        /// While a record is being edited, only the active tab stays enabled, so the user cannot
        /// switch tabs in the middle of an edit.
        /// </summary>
        private void RestrictAccessToSelectedTabPage()
        {
            DevExpress.XtraTab.XtraTabPage selectedTabpage = this.xtraTabControlMain.SelectedTabPage;

            // Example: with the four pages and "Kunden" selected when the record turns Modified,
            // the other three pages are disabled and "Kunden" alone stays enabled.
            foreach (DevExpress.XtraTab.XtraTabPage tabpage in xtraTabControlMain.TabPages)
            {
                if (tabpage != selectedTabpage)
                {
                    tabpage.Enabled = false;
                }
                else
                {
                    tabpage.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Enables every tab page again once the edit is saved or undone.
        /// </summary>
        private void EnableAllTabPages()
        {
            // ToList copies the page collection so ForEach can be used; this runs for every data
            // state except Modified.
            this.xtraTabControlMain.TabPages.ToList().ForEach(x => x.Enabled = true);
        }

        /// <summary>
        /// Pushing header changes to customer invoices is allowed only while navigating a saved
        /// series that already has generated invoices.
        /// </summary>
        private void UpdateButtonState()
        {
            bool isCommandEnabled = false;

            Serienrechnung serienRechnung = this.DataManager.CurrentObject as Serienrechnung;
            if (serienRechnung != null)
            {
                // All three checks must hold: DataState.Exists, IsNew() false and at least one
                // entry in Rechnungen; for example, a saved series with no generated invoices
                // leaves the button disabled.
                isCommandEnabled = (this.DataManager.DataState == DataState.Exists) && !serienRechnung.IsNew() && serienRechnung.Rechnungen.Any();
            }

            // This runs at the end of every data-state change, current-object change and save, so
            // the button follows the record without an event of its own.
            cmdUpdateUpdateCustomerInvoiceHeaders.Enabled = isCommandEnabled;
        }

        /// <summary>
        /// With "show inactive" unchecked, the navigator is filtered to Inactive == false; when
        /// checked, the filter is removed and all series are listed.
        /// </summary>
        private async Task UpdateInvoiceSeriesFilter(bool reloadTree = false)
        {
            if (!checkEditShowInactive.Checked)
            {
                // OperandValue(false) builds the criterion Inactive = False; the filter is set on
                // the data manager, which the tree navigator also uses as its DataManager.
                DataManager.Filter = Serienrechnung.Fields.Inactive == new OperandValue(false);
            }
            else
            {
                DataManager.Filter = null;
            }

            // Without reloadTree only the filter is changed; both callers in this view pass true.
            if (reloadTree)
            {
                // The tree groups its rows by the Inactive flag through its
                // GroupByDisplayExpression, so with the filter removed both groups can appear.
                await treeListDataNavigatorMain.FillAsync();
            }
        }

        #region Commands
        /// <summary>
        /// async void so it can serve as a command handler; every exception is caught here and the
        /// current record is refreshed afterwards, since the business call may have changed it
        /// partway.
        /// </summary>
        private async void DoCommandCreateInvoices()
        {
            try
            {
                Serienrechnung invoice = DataManager.CurrentObject as Serienrechnung;
                if (invoice == null)
                {
                    return;
                }

                // The run is named after the series and all three dates default to today; the
                // options dialog can change the request before it is sent.
                InvoiceseriesCreateInvoicesRequest request = new InvoiceseriesCreateInvoicesRequest()
                {
                    Invoiceseries = invoice,
                    InvoiceRunName = invoice.Bezeichnung,
                    InvoiceDate = DateTime.Today,
                    FinanceDate = DateTime.Today,
                    ValueDate = DateTime.Today,
                    SuppressInvoicesWithTotalAmountEqualsZero = true,
                    SuppressPositionsWithZeroAmount = true,
                    SetInvoiceStateEditFinished = true
                };
                // The dialog receives the request object itself and the series' session; any
                // result other than OK ends the command with nothing sent.
                InvoiceseriesCreateInvoiceOptionsView dialog = new InvoiceseriesCreateInvoiceOptionsView(request, invoice.Session);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The counts come from the existing invoices on the series, e.g. 12
                        // invoices with 3 template positions show "12 Rechnungen werden erstellt."
                        // and "36 Rechnungspositionen werden erstellt."
                        string caption = invoice.Rechnungen.Count <= 1 ? "{0} Rechnung wird erstellt." : "{0} Rechnungen werden erstellt.";
                        // Counts of 0 or 1 take the singular text, so a series with no invoices
                        // yet reads "0 Rechnung wird erstellt."
                        caption = String.Format(caption, invoice.Rechnungen.Count);
                        if (invoice.Positionen.Count > 0)
                        {
                            caption += Environment.NewLine;
                            caption += String.Format("{0} Rechnungspositionen werden erstellt.", invoice.Rechnungen.Count * invoice.Positionen.Count);
                        }

                        // The indicator appears only after the options dialog has closed, and it
                        // covers only the business call and the reload of the runs.
                        this.ShowWaitIndicator("Bitte warten", caption, 400, 140, true);

                        // The request goes out with the dates and flags as the dialog left them,
                        // and the engine works on the session assigned to it in
                        // AssignBusinessLogic.
                        InvoiceseriesCreateInvoicesResponse response = await invoiceseriesBusinessEngine.CreateInvoicesAsync(request);

                        // Loads the newly created run and switches to the invoices tab so the user
                        // sees the result.
                        await invoiceRunsControl.LoadAsync(invoice, response.InvoiceRun.Id);
                        xtraTabControlMain.SelectedTabPage = xtraTabPageInvoices;
                    }
                    finally
                    {
                        // The wait indicator is hidden in finally, so a failed creation still
                        // releases the UI before the exception dialog is shown.
                        this.HideWaitIndicator();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                // The data manager reloads here only on failure; on success only the invoice runs
                // control is refreshed.
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        /// <summary>
        /// Nothing is sent unless the dialog is confirmed and at least one field is checked; after
        /// the update the current record is reloaded to show the changed invoices.
        /// </summary>
        private async void DoUpdateCustomerInvoiceHeaders()
        {
            try
            {
                Serienrechnung invoice = DataManager.CurrentObject as Serienrechnung;
                if (invoice == null)
                {
                    return;
                }

                // The view receives the series as Invoice and exposes Fields, each with an
                // IsChecked flag; the whole Fields collection, checked and unchecked entries
                // alike, is passed to the business engine.
                InvoiceseriesUpdateCustomerInvoiceHeadersView view = new InvoiceseriesUpdateCustomerInvoiceHeadersView() { Invoice = invoice };
                if (view.ShowDialog() == DialogResult.OK)
                {
                    if (view.Fields.Any(x => x.IsChecked))
                    {
                        try
                        {
                            // The indicator is placed on the containing form, unlike the creation
                            // command, which places it on this view.
                            this.FindForm().ShowWaitIndicator("Bitte warten", "Kunden Rechnungen werden aktualisiert...", 300, 80, true);

                            // The reload runs only when the update succeeds; on failure the catch
                            // reloads instead, so both paths end with the record read again.
                            await invoiceseriesBusinessEngine.UpdateCustomerInvoiceFieldsAsync(invoice, view.Fields);
                            DataManager.DataProcessing(XpoDatamanagerCommands.Reload);

                        }
                        finally
                        {
                            this.FindForm().HideWaitIndicator();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }
        #endregion

        #region Overrides
        /// <summary>
        /// The filter must be applied before the first tree fill, otherwise inactive series would
        /// be listed on opening.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            // Because OnLoad is async void, it returns at the first await and the form goes on
            // loading while the tree is filled.
            base.OnLoad(e);
            await UpdateInvoiceSeriesFilter(reloadTree: true);
        }

        /// <summary>
        /// User event handlers are detached while the binding target changes, so loading a record
        /// does not trigger company defaults or a currency rate refresh as if the user had picked
        /// them.
        /// </summary>
        protected override async void SetDataBindingsCore()
        {
            try
            {
                // Handlers are detached before the await and reattached in finally only after
                // LoadAsync completes, so they stay off for the whole invoice-run load.
                UnregisterUserEvents();

                BusinessEntity businessObject = DataManager.CurrentObject;
                // With no current record, the previously bound object stays in the binding
                // context; only the invoice runs control is reset.
                if (businessObject != null)
                {
                    bindingContext.BusinessObject = businessObject;
                }
                // Also runs with a null record and clears the invoice runs view when no series is
                // selected.
                await invoiceRunsControl.LoadAsync(businessObject as Serienrechnung);
            }
            finally
            {
                // Reattached in finally, so an error during loading does not leave the combo boxes
                // without their handlers.
                RegisterUserEvents();
            }
        }

        /// <summary>
        /// In this view these handlers are attached only by the two binding overrides, so none of
        /// the three is active until a record has first been bound or unbound; the show-inactive
        /// checkbox is included, so a toggle made during rebinding is not acted on.
        /// </summary>
        private void RegisterUserEvents()
        {
            this.comboBoxInvoiceCompany.ValueChanged += new EventHandler(this.comboBoxInvoiceCompany_ValueChanged);
            this.comboBoxInvoiceCurrency.ValueChanged += new EventHandler(this.comboBoxInvoiceCurrency_ValueChanged);
            this.checkEditShowInactive.CheckedChanged += new EventHandler(this.CheckEditShowInactive_CheckedChanged);
        }

        /// <summary>
        /// Each handler is removed before it is added again, which keeps repeated rebinding from
        /// attaching it more than once.
        /// </summary>
        private void UnregisterUserEvents()
        {
            this.comboBoxInvoiceCompany.ValueChanged -= new EventHandler(this.comboBoxInvoiceCompany_ValueChanged);
            this.comboBoxInvoiceCurrency.ValueChanged -= new EventHandler(this.comboBoxInvoiceCurrency_ValueChanged);
            this.checkEditShowInactive.CheckedChanged -= new EventHandler(this.CheckEditShowInactive_CheckedChanged);
        }

        /// <summary>
        /// User events are detached here too, so the emptied company does not replace the texts
        /// of the series still bound to the later controls.
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            // The same detach-and-attach pattern as SetDataBindingsCore, but synchronous, so the
            // handlers are back as soon as the business object is cleared.
            UnregisterUserEvents();
            bindingContext.BusinessObject = null;
            RegisterUserEvents();
        }

        /// <summary>
        /// Adds this view's three data-manager handlers on top of the base form's own;
        /// UnregisterEvents removes the same three.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            DataManager.DataStateChanged += DataManager_DataStateChanged;
            DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
            DataManager.Saved += DataManager_Saved;
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            DataManager.DataStateChanged -= DataManager_DataStateChanged;
            DataManager.CurrentObjectChanged -= DataManager_CurrentObjectChanged;
            DataManager.Saved -= DataManager_Saved;
        }

        protected override void SetTitle()
        {
            base.SetTitle();

            // Both captions are reset to plain text first, so a series without entries, or no
            // series at all, does not keep the count of the previous one.
            this.xtraTabPageInvoicePositionTemplates.Text = "Vorlage Rechnungs-Positionen";
            this.xtraTabPageCustomers.Text = "Kunden";

            Serienrechnung invoice = this.DataManager.CurrentObject as Serienrechnung;
            if (invoice != null)
            {
                // Only SerienrechnungsDetailposition entries are counted; for example, 5 positions
                // of which 3 are detail positions show "(3)".
                if (invoice.Positionen.OfType<SerienrechnungsDetailposition>().Any())
                {
                    this.xtraTabPageInvoicePositionTemplates.Text = String.Format("Vorlage Rechnungs-Positionen ({0})", invoice.Positionen.OfType<SerienrechnungsDetailposition>().Count());
                }

                if (invoice.Rechnungen.Any())
                {
                    // All generated invoices are counted; for example, 12 entries in Rechnungen
                    // show "Kunden (12)".
                    this.xtraTabPageCustomers.Text = String.Format("Kunden ({0})", invoice.Rechnungen.Count());
                }
            }
        }
        #endregion

        #region Events of DataManager
        /// <summary>
        /// Create invoices is disabled first and turned back on only in the Navigating state, so
        /// invoices are never generated from unsaved edits.
        /// </summary>
        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            cmdCreateInvoices.Disable();

            switch (e.CurrentDataState)
            {
                case DataState.Undefined:
                    this.EnableAllTabPages();
                    break;
                case DataState.New:
                    // The company can be changed only on new or edited records; while navigating
                    // it is read-only.
                    this.comboBoxInvoiceCompany.Enabled = true;
                    this.comboBoxInvoiceCompany.ReadOnly = false;

                    this.EnableAllTabPages();
                    break;
                case DataState.Modified:
                    this.comboBoxInvoiceCompany.Enabled = true;
                    this.comboBoxInvoiceCompany.ReadOnly = false;

                    // Modified is the only state that restricts the tabs; moving on to any other
                    // state enables all pages again.
                    this.RestrictAccessToSelectedTabPage();
                    break;
                case DataState.Exists:
                    this.comboBoxInvoiceCompany.Enabled = false;
                    this.comboBoxInvoiceCompany.ReadOnly = true;

                    this.EnableAllTabPages();
                    cmdCreateInvoices.Enable();
                    break;
                default:
                    this.EnableAllTabPages();
                    break;
            }

            this.UpdateButtonState();
        }

        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            Serienrechnung invoiceseries = e.BusinessObject as Serienrechnung;

            // SetCurrencyEditMode reads the currency combo's Value, not the record, so it reflects
            // whatever the combo shows at this moment.
            SetCurrencyEditMode();
            SetRechnungMwstCodeEditMode(invoiceseries);

            // invoiceseries is dereferenced without a null check, so this handler relies on
            // CurrentObjectChanged always carrying a Serienrechnung.
            if (invoiceseries.State == BusinessEntityState.New)
            {
                // Focus is moved twice, through the data manager and by setting ActiveControl to
                // the same FirstEditControl.
                DataManager.SetFocusOnFirstEditControl();
                this.ActiveControl = DataManager.FirstEditControl;

                try
                {
                    // Defaults are written while change tracking is suppressed, so preset values
                    // such as the last used company and payment office do not count as user edits
                    // on a fresh record.
                    DataManager.SuppressAnyChange();

                    // The last used company and payment office are remembered from the previous
                    // successful save in this view, so consecutive new series start with the same
                    // header values.
                    if (lastUsedCompany != null)
                    {
                        invoiceseries.Firma = lastUsedCompany;
                    }

                    if (lastUsedPaymentOffice != null)
                    {
                        invoiceseries.Zahlstelle = lastUsedPaymentOffice;
                    }

                    // Must run after Firma is assigned, because the company defaults are read from
                    // invoice.Firma and are skipped when it is null.
                    ApplyCompanyDefaultValues();
                    // Runs again after the defaults, because the currency visibility checked
                    // before this block saw the record before any defaults were applied.
                    SetCurrencyEditMode();
                    // UpdateCurrencyRate writes through the editor, so it stays inside the
                    // suppressed block too.
                    UpdateCurrencyRate();
                }
                finally
                {
                    // ResumeAnyChange is in finally, so a failure while presetting still turns
                    // change tracking back on.
                    DataManager.ResumeAnyChange();
                }
            }

            UpdateButtonState();
        }

        /// <summary>
        /// On success the company and payment office are kept for the next new series, and the tax
        /// code lock, title and navigator are refreshed to the saved record.
        /// </summary>
        private void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            // This first SetTitle also runs after a failed save; on success the captions are set a
            // second time once the tax code lock has been updated.
            this.SetTitle();

            if (e.Success == true)
            {
                Serienrechnung invoice = DataManager.CurrentObject as Serienrechnung;
                if (invoice != null)
                {
                    this.lastUsedCompany = invoice.Firma;
                    this.lastUsedPaymentOffice = invoice.Zahlstelle;
                }

                this.SetRechnungMwstCodeEditMode(invoice);
                this.SetTitle();
                bindingContext.UpdateBindings();
                // The number spin navigator is then set from its LinkedEditField, textEditMainNr,
                // which the binding update has just refreshed.
                spinEditDataNavigator1.SetLinkedEditFieldValueToDataNavigator();
            }

            this.UpdateButtonState();
        }
        #endregion

        /// <summary>
        /// ApplyCompanyDefaultValues reads the company from the record (invoice.Firma), not from
        /// this combo.
        /// </summary>
        private void comboBoxInvoiceCompany_ValueChanged(object sender, EventArgs e)
        {
            this.ApplyCompanyDefaultValues();
        }

        /// <summary>
        /// For a non-default currency both calls act; for the default currency or none, the row is
        /// hidden and the previous rate stays.
        /// </summary>
        private void comboBoxInvoiceCurrency_ValueChanged(object sender, EventArgs e)
        {
            this.SetCurrencyEditMode();
            this.UpdateCurrencyRate();
        }

        /// <summary>
        /// The checkbox is disabled during the reload so a second toggle cannot start an
        /// overlapping fill of the tree.
        /// </summary>
        private async void CheckEditShowInactive_CheckedChanged(object sender, EventArgs e)
        {
            this.checkEditShowInactive.Enabled = false;
            await UpdateInvoiceSeriesFilter(reloadTree: true);
            this.checkEditShowInactive.Enabled = true;
        }

        /// <summary>
        /// The designer container owns xpoDataManager and barManager1, which were created with it,
        /// and is disposed before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left split panel holds the action group with "Rechnungen erstellen" and the series
        /// tree with the show-inactive box; the right panel holds four tabs for the header fields,
        /// position templates, customers and invoice runs. Both spin navigators and the tree are
        /// tied to xpoDataManager, and the form's DataManager is set to that same object.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceseriesEditView));
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemCreateInvoices = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.checkEditShowInactive = new DevExpress.XtraEditors.CheckEdit();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.textEditMainDescription = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.checkEditInactive = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.comboBoxInvoiceShippingType = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.memoEditInvoiceShippingDescription = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.dateEditInvoiceShippingDate = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.memoEditInvoiceLetterClosingText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditInoivceLetterBeginningText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditInvoiceCurrencyRate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditInvoiceOurSign = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditInvoiceYourSign = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditInvoiceReference = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxInvoiceCurrency = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxInvoicePaymentCondition = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxInvoicePaymentOffice = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxInvoiceTaxCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxInvoiceReminderProcedure = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.comboBoxInvoiceCompany = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditInvoiceDescription = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUpdateCustomerInvoiceHeaders = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemInactive = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInvoiceDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceTaxCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoicePaymentOffice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceLetterBeginningText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceLetterClosingText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceReference = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceYourSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceOurSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoicePaymentCondition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceCurrencyRate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceReminderProcedure = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceShippingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceShippingNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceShippingType = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.navBarGroupInvoiceSeries = new DevExpress.XtraNavBar.NavBarGroup();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageInvoicePositionTemplates = new DevExpress.XtraTab.XtraTabPage();
            this.positionsControl = new InvoiceseriesPositionsControl();
            this.xtraTabPageCustomers = new DevExpress.XtraTab.XtraTabPage();
            this.customerPositionsControl = new InvoiceseriesCustomerPositionsControl();
            this.xtraTabPageInvoices = new DevExpress.XtraTab.XtraTabPage();
            this.invoiceRunsControl = new InvoiceseriesInvoiceRunsControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).BeginInit();
            this.splitContainerControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceShippingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceShippingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceShippingDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceShippingDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceShippingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceLetterClosingText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInoivceLetterBeginningText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceCurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceOurSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceYourSign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoicePaymentCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoicePaymentOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceTaxCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceReminderProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicePaymentOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLetterBeginningText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLetterClosingText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceReference)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceYourSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceOurSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicePaymentCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCurrencyRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceReminderProcedure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageMain.SuspendLayout();
            this.xtraTabPageInvoicePositionTemplates.SuspendLayout();
            this.xtraTabPageCustomers.SuspendLayout();
            this.xtraTabPageInvoices.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1240, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainDescription;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1240, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1240, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.Image")));
            this.barButtonItemCloseForm.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCloseForm.ImageOptions.LargeImage")));
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.Image")));
            this.barButtonItemNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNew.ImageOptions.LargeImage")));
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.Image")));
            this.barButtonItemUndo.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemUndo.ImageOptions.LargeImage")));
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.Image")));
            this.barButtonItemDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDelete.ImageOptions.LargeImage")));
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.Image")));
            this.barButtonItemSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSave.ImageOptions.LargeImage")));
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.Image")));
            this.barButtonItemCopy.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemCopy.ImageOptions.LargeImage")));
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.Image")));
            this.barButtonItemFirst.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemFirst.ImageOptions.LargeImage")));
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.Image")));
            this.barButtonItemPrevious.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemPrevious.ImageOptions.LargeImage")));
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.Image")));
            this.barButtonItemNext.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemNext.ImageOptions.LargeImage")));
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.Image")));
            this.barButtonItemLast.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemLast.ImageOptions.LargeImage")));
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.Image")));
            this.barButtonItemSearch.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSearch.ImageOptions.LargeImage")));
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.Image")));
            this.barButtonItemRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemRefresh.ImageOptions.LargeImage")));
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Auftragsverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Serienrechnung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1240, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 838);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1240, 22);
            // 
            // splitContainerControlMain
            // 
            this.splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            this.splitContainerControlMain.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControlMain.Panel1.Text = "Panel1";
            this.splitContainerControlMain.Panel2.Controls.Add(this.xtraTabControlMain);
            this.splitContainerControlMain.Panel2.Text = "Panel2";
            this.splitContainerControlMain.Size = new System.Drawing.Size(1240, 647);
            this.splitContainerControlMain.SplitterPosition = 185;
            this.splitContainerControlMain.TabIndex = 5;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupActions;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarControl1.ExplorerBarStretchLastGroup = true;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupActions,
            this.navBarGroupInvoiceSeries});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemCreateInvoices});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 185;
            this.navBarControl1.OptionsNavPane.ShowExpandButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowButton = false;
            this.navBarControl1.OptionsNavPane.ShowOverflowPanel = false;
            this.navBarControl1.OptionsNavPane.ShowSplitter = false;
            this.navBarControl1.Size = new System.Drawing.Size(185, 647);
            this.navBarControl1.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.NavigationPane;
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.Caption = "Aktionen";
            this.navBarGroupActions.Expanded = true;
            this.navBarGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCreateInvoices)});
            this.navBarGroupActions.Name = "navBarGroupActions";
            // 
            // navBarItemCreateInvoices
            // 
            this.navBarItemCreateInvoices.Caption = "Rechnungen erstellen";
            this.navBarItemCreateInvoices.ImageOptions.SmallImageSize = new System.Drawing.Size(16, 16);
            this.navBarItemCreateInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarItemCreateInvoices.ImageOptions.SvgImage")));
            this.navBarItemCreateInvoices.Name = "navBarItemCreateInvoices";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Controls.Add(this.treeListDataNavigatorMain);
            this.navBarGroupControlContainer1.Controls.Add(this.panelControl1);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(185, 541);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.checkEditShowInactive);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(185, 38);
            this.panelControl1.TabIndex = 2;
            // 
            // checkEditShowInactive
            // 
            this.checkEditShowInactive.Location = new System.Drawing.Point(12, 9);
            this.checkEditShowInactive.MenuManager = this.ribbon;
            this.checkEditShowInactive.Name = "checkEditShowInactive";
            this.checkEditShowInactive.Properties.Caption = "Inaktive anzeigen";
            this.checkEditShowInactive.Size = new System.Drawing.Size(149, 18);
            this.checkEditShowInactive.TabIndex = 1;
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "Concat(ToStr([Nr]), \' - \', [Bezeichnung])";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "IIF([Inactive], \'Inaktive\', \'Aktive\')";
            this.treeListDataNavigatorMain.InactiveProperty = "Inactive";
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 38);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Serienrechnungen";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(185, 503);
            this.treeListDataNavigatorMain.TabIndex = 0;
            // 
            // xpoDataManager
            // 
            this.xpoDataManager.Filter = null;
            this.xpoDataManager.FirstEditControl = this.textEditMainDescription;
            this.xpoDataManager.Repository = null;
            // 
            // textEditMainDescription
            // 
            this.textEditMainDescription.Location = new System.Drawing.Point(406, 30);
            this.textEditMainDescription.Name = "textEditMainDescription";
            this.textEditMainDescription.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditMainDescription.Properties.Appearance.Options.UseBackColor = true;
            this.textEditMainDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.textEditMainDescription.Size = new System.Drawing.Size(629, 20);
            this.textEditMainDescription.StyleController = this.layoutControlMain;
            this.textEditMainDescription.TabIndex = 4;
            this.textEditMainDescription.Validation.Mandatory = true;
            this.textEditMainDescription.Value = null;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEditInactive);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoiceShippingType);
            this.layoutControlMain.Controls.Add(this.memoEditInvoiceShippingDescription);
            this.layoutControlMain.Controls.Add(this.dateEditInvoiceShippingDate);
            this.layoutControlMain.Controls.Add(this.memoEditInvoiceLetterClosingText);
            this.layoutControlMain.Controls.Add(this.memoEditInoivceLetterBeginningText);
            this.layoutControlMain.Controls.Add(this.textEditInvoiceCurrencyRate);
            this.layoutControlMain.Controls.Add(this.textEditInvoiceOurSign);
            this.layoutControlMain.Controls.Add(this.textEditInvoiceYourSign);
            this.layoutControlMain.Controls.Add(this.textEditInvoiceReference);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoiceCurrency);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoicePaymentCondition);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoicePaymentOffice);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoiceTaxCode);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoiceReminderProcedure);
            this.layoutControlMain.Controls.Add(this.comboBoxInvoiceCompany);
            this.layoutControlMain.Controls.Add(this.textEditInvoiceDescription);
            this.layoutControlMain.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControlMain.Controls.Add(this.textEditMainNr);
            this.layoutControlMain.Controls.Add(this.textEditMainDescription);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1119, 492, 741, 784);
            this.layoutControlMain.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(1043, 624);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEditInactive
            // 
            this.checkEditInactive.Location = new System.Drawing.Point(97, 52);
            this.checkEditInactive.Margin = new System.Windows.Forms.Padding(0);
            this.checkEditInactive.Name = "checkEditInactive";
            this.checkEditInactive.Properties.Caption = "";
            this.checkEditInactive.Size = new System.Drawing.Size(208, 18);
            this.checkEditInactive.StyleController = this.layoutControlMain;
            this.checkEditInactive.TabIndex = 24;
            this.checkEditInactive.Validation.Mandatory = false;
            this.checkEditInactive.Value = false;
            // 
            // comboBoxInvoiceShippingType
            // 
            this.comboBoxInvoiceShippingType.DisplayFormat = "";
            this.comboBoxInvoiceShippingType.DisplayLabel = null;
            this.comboBoxInvoiceShippingType.DisplayLabelFormat = "";
            this.comboBoxInvoiceShippingType.Filter = null;
            this.comboBoxInvoiceShippingType.InactiveProperty = null;
            this.comboBoxInvoiceShippingType.LinkedLabel = null;
            this.comboBoxInvoiceShippingType.Location = new System.Drawing.Point(461, 270);
            this.comboBoxInvoiceShippingType.Name = "comboBoxInvoiceShippingType";
            this.comboBoxInvoiceShippingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceShippingType.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceShippingType.Repository = null;
            this.comboBoxInvoiceShippingType.ShowEmptyEntry = true;
            this.comboBoxInvoiceShippingType.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoiceShippingType.StyleController = this.layoutControlMain;
            this.comboBoxInvoiceShippingType.TabIndex = 23;
            this.comboBoxInvoiceShippingType.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.Lieferart;
            this.comboBoxInvoiceShippingType.UseGlobalStyleController = false;
            this.comboBoxInvoiceShippingType.Validation.Mandatory = false;
            this.comboBoxInvoiceShippingType.Value = null;
            // 
            // memoEditInvoiceShippingDescription
            // 
            this.memoEditInvoiceShippingDescription.Location = new System.Drawing.Point(97, 292);
            this.memoEditInvoiceShippingDescription.Name = "memoEditInvoiceShippingDescription";
            this.memoEditInvoiceShippingDescription.RaiseAnyChangeEvent = true;
            this.memoEditInvoiceShippingDescription.Size = new System.Drawing.Size(938, 68);
            this.memoEditInvoiceShippingDescription.StyleController = this.layoutControlMain;
            this.memoEditInvoiceShippingDescription.TabIndex = 22;
            this.memoEditInvoiceShippingDescription.Validation.Mandatory = false;
            this.memoEditInvoiceShippingDescription.Value = null;
            // 
            // dateEditInvoiceShippingDate
            // 
            this.dateEditInvoiceShippingDate.EditValue = null;
            this.dateEditInvoiceShippingDate.Location = new System.Drawing.Point(97, 270);
            this.dateEditInvoiceShippingDate.Name = "dateEditInvoiceShippingDate";
            this.dateEditInvoiceShippingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInvoiceShippingDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditInvoiceShippingDate.Size = new System.Drawing.Size(259, 20);
            this.dateEditInvoiceShippingDate.StyleController = this.layoutControlMain;
            this.dateEditInvoiceShippingDate.TabIndex = 21;
            this.dateEditInvoiceShippingDate.Validation.Mandatory = false;
            this.dateEditInvoiceShippingDate.Value = null;
            // 
            // memoEditInvoiceLetterClosingText
            // 
            this.memoEditInvoiceLetterClosingText.Location = new System.Drawing.Point(97, 483);
            this.memoEditInvoiceLetterClosingText.Name = "memoEditInvoiceLetterClosingText";
            this.memoEditInvoiceLetterClosingText.RaiseAnyChangeEvent = true;
            this.memoEditInvoiceLetterClosingText.Size = new System.Drawing.Size(938, 133);
            this.memoEditInvoiceLetterClosingText.StyleController = this.layoutControlMain;
            this.memoEditInvoiceLetterClosingText.TabIndex = 20;
            this.memoEditInvoiceLetterClosingText.Validation.Mandatory = false;
            this.memoEditInvoiceLetterClosingText.Value = null;
            // 
            // memoEditInoivceLetterBeginningText
            // 
            this.memoEditInoivceLetterBeginningText.Location = new System.Drawing.Point(97, 372);
            this.memoEditInoivceLetterBeginningText.Name = "memoEditInoivceLetterBeginningText";
            this.memoEditInoivceLetterBeginningText.RaiseAnyChangeEvent = true;
            this.memoEditInoivceLetterBeginningText.Size = new System.Drawing.Size(938, 99);
            this.memoEditInoivceLetterBeginningText.StyleController = this.layoutControlMain;
            this.memoEditInoivceLetterBeginningText.TabIndex = 19;
            this.memoEditInoivceLetterBeginningText.Validation.Mandatory = false;
            this.memoEditInoivceLetterBeginningText.Value = null;
            // 
            // textEditInvoiceCurrencyRate
            // 
            this.textEditInvoiceCurrencyRate.Location = new System.Drawing.Point(461, 226);
            this.textEditInvoiceCurrencyRate.Name = "textEditInvoiceCurrencyRate";
            this.textEditInvoiceCurrencyRate.Size = new System.Drawing.Size(259, 20);
            this.textEditInvoiceCurrencyRate.StyleController = this.layoutControlMain;
            this.textEditInvoiceCurrencyRate.TabIndex = 18;
            this.textEditInvoiceCurrencyRate.Validation.Mandatory = false;
            this.textEditInvoiceCurrencyRate.Value = null;
            // 
            // textEditInvoiceOurSign
            // 
            this.textEditInvoiceOurSign.Location = new System.Drawing.Point(461, 182);
            this.textEditInvoiceOurSign.Name = "textEditInvoiceOurSign";
            this.textEditInvoiceOurSign.Size = new System.Drawing.Size(259, 20);
            this.textEditInvoiceOurSign.StyleController = this.layoutControlMain;
            this.textEditInvoiceOurSign.TabIndex = 17;
            this.textEditInvoiceOurSign.Validation.Mandatory = false;
            this.textEditInvoiceOurSign.Value = null;
            // 
            // textEditInvoiceYourSign
            // 
            this.textEditInvoiceYourSign.Location = new System.Drawing.Point(97, 182);
            this.textEditInvoiceYourSign.Name = "textEditInvoiceYourSign";
            this.textEditInvoiceYourSign.Size = new System.Drawing.Size(259, 20);
            this.textEditInvoiceYourSign.StyleController = this.layoutControlMain;
            this.textEditInvoiceYourSign.TabIndex = 16;
            this.textEditInvoiceYourSign.Validation.Mandatory = false;
            this.textEditInvoiceYourSign.Value = null;
            // 
            // textEditInvoiceReference
            // 
            this.textEditInvoiceReference.Location = new System.Drawing.Point(461, 160);
            this.textEditInvoiceReference.Name = "textEditInvoiceReference";
            this.textEditInvoiceReference.Size = new System.Drawing.Size(259, 20);
            this.textEditInvoiceReference.StyleController = this.layoutControlMain;
            this.textEditInvoiceReference.TabIndex = 15;
            this.textEditInvoiceReference.Validation.Mandatory = false;
            this.textEditInvoiceReference.Value = null;
            // 
            // comboBoxInvoiceCurrency
            // 
            this.comboBoxInvoiceCurrency.DisplayFormat = "[ISO]";
            this.comboBoxInvoiceCurrency.DisplayLabel = null;
            this.comboBoxInvoiceCurrency.DisplayLabelFormat = "";
            this.comboBoxInvoiceCurrency.Filter = null;
            this.comboBoxInvoiceCurrency.InactiveProperty = null;
            this.comboBoxInvoiceCurrency.LinkedLabel = null;
            this.comboBoxInvoiceCurrency.Location = new System.Drawing.Point(461, 204);
            this.comboBoxInvoiceCurrency.Name = "comboBoxInvoiceCurrency";
            this.comboBoxInvoiceCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxInvoiceCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxInvoiceCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxInvoiceCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceCurrency.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceCurrency.Repository = null;
            this.comboBoxInvoiceCurrency.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoiceCurrency.StyleController = this.layoutControlMain;
            this.comboBoxInvoiceCurrency.TabIndex = 14;
            this.comboBoxInvoiceCurrency.UseGlobalStyleController = false;
            this.comboBoxInvoiceCurrency.Validation.Mandatory = true;
            this.comboBoxInvoiceCurrency.Value = null;
            // 
            // comboBoxInvoicePaymentCondition
            // 
            this.comboBoxInvoicePaymentCondition.DisplayFormat = "[Bezeichnung]";
            this.comboBoxInvoicePaymentCondition.DisplayLabel = null;
            this.comboBoxInvoicePaymentCondition.DisplayLabelFormat = "";
            this.comboBoxInvoicePaymentCondition.Filter = null;
            this.comboBoxInvoicePaymentCondition.InactiveProperty = "Inactive";
            this.comboBoxInvoicePaymentCondition.LinkedLabel = null;
            this.comboBoxInvoicePaymentCondition.Location = new System.Drawing.Point(97, 226);
            this.comboBoxInvoicePaymentCondition.Name = "comboBoxInvoicePaymentCondition";
            this.comboBoxInvoicePaymentCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoicePaymentCondition.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoicePaymentCondition.Repository = null;
            this.comboBoxInvoicePaymentCondition.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoicePaymentCondition.StyleController = this.layoutControlMain;
            this.comboBoxInvoicePaymentCondition.TabIndex = 13;
            this.comboBoxInvoicePaymentCondition.UseGlobalStyleController = false;
            this.comboBoxInvoicePaymentCondition.Validation.Mandatory = false;
            this.comboBoxInvoicePaymentCondition.Value = null;
            // 
            // comboBoxInvoicePaymentOffice
            // 
            this.comboBoxInvoicePaymentOffice.DisplayFormat = "[Bezeichnung]";
            this.comboBoxInvoicePaymentOffice.DisplayLabel = null;
            this.comboBoxInvoicePaymentOffice.DisplayLabelFormat = "";
            this.comboBoxInvoicePaymentOffice.Filter = null;
            this.comboBoxInvoicePaymentOffice.InactiveProperty = "Inactive";
            this.comboBoxInvoicePaymentOffice.LinkedLabel = null;
            this.comboBoxInvoicePaymentOffice.Location = new System.Drawing.Point(97, 248);
            this.comboBoxInvoicePaymentOffice.Name = "comboBoxInvoicePaymentOffice";
            this.comboBoxInvoicePaymentOffice.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxInvoicePaymentOffice.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxInvoicePaymentOffice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxInvoicePaymentOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoicePaymentOffice.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoicePaymentOffice.Repository = null;
            this.comboBoxInvoicePaymentOffice.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoicePaymentOffice.StyleController = this.layoutControlMain;
            this.comboBoxInvoicePaymentOffice.TabIndex = 12;
            this.comboBoxInvoicePaymentOffice.UseGlobalStyleController = false;
            this.comboBoxInvoicePaymentOffice.Validation.Mandatory = true;
            this.comboBoxInvoicePaymentOffice.Value = null;
            // 
            // comboBoxInvoiceTaxCode
            // 
            this.comboBoxInvoiceTaxCode.DisplayFormat = "[Bezeichnung]";
            this.comboBoxInvoiceTaxCode.DisplayLabel = null;
            this.comboBoxInvoiceTaxCode.DisplayLabelFormat = "";
            this.comboBoxInvoiceTaxCode.Filter = null;
            this.comboBoxInvoiceTaxCode.InactiveProperty = "Inactive";
            this.comboBoxInvoiceTaxCode.LinkedLabel = null;
            this.comboBoxInvoiceTaxCode.Location = new System.Drawing.Point(97, 204);
            this.comboBoxInvoiceTaxCode.Name = "comboBoxInvoiceTaxCode";
            this.comboBoxInvoiceTaxCode.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxInvoiceTaxCode.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxInvoiceTaxCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxInvoiceTaxCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceTaxCode.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceTaxCode.Repository = null;
            this.comboBoxInvoiceTaxCode.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoiceTaxCode.StyleController = this.layoutControlMain;
            this.comboBoxInvoiceTaxCode.TabIndex = 11;
            this.comboBoxInvoiceTaxCode.UseGlobalStyleController = false;
            this.comboBoxInvoiceTaxCode.Validation.Mandatory = true;
            this.comboBoxInvoiceTaxCode.Value = null;
            // 
            // comboBoxInvoiceReminderProcedure
            // 
            this.comboBoxInvoiceReminderProcedure.DisplayFormat = "[Name]";
            this.comboBoxInvoiceReminderProcedure.DisplayLabel = null;
            this.comboBoxInvoiceReminderProcedure.DisplayLabelFormat = "";
            this.comboBoxInvoiceReminderProcedure.Filter = null;
            this.comboBoxInvoiceReminderProcedure.InactiveProperty = null;
            this.comboBoxInvoiceReminderProcedure.LinkedLabel = null;
            this.comboBoxInvoiceReminderProcedure.Location = new System.Drawing.Point(461, 248);
            this.comboBoxInvoiceReminderProcedure.Name = "comboBoxInvoiceReminderProcedure";
            this.comboBoxInvoiceReminderProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceReminderProcedure.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceReminderProcedure.Repository = null;
            this.comboBoxInvoiceReminderProcedure.ShowEmptyEntry = true;
            this.comboBoxInvoiceReminderProcedure.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoiceReminderProcedure.StyleController = this.layoutControlMain;
            this.comboBoxInvoiceReminderProcedure.TabIndex = 10;
            this.comboBoxInvoiceReminderProcedure.UseGlobalStyleController = false;
            this.comboBoxInvoiceReminderProcedure.Validation.Mandatory = false;
            this.comboBoxInvoiceReminderProcedure.Value = null;
            // 
            // comboBoxInvoiceCompany
            // 
            this.comboBoxInvoiceCompany.DisplayFormat = "[Name]";
            this.comboBoxInvoiceCompany.DisplayLabel = null;
            this.comboBoxInvoiceCompany.DisplayLabelFormat = "";
            this.comboBoxInvoiceCompany.Filter = null;
            this.comboBoxInvoiceCompany.InactiveProperty = "Inactive";
            this.comboBoxInvoiceCompany.LinkedLabel = null;
            this.comboBoxInvoiceCompany.Location = new System.Drawing.Point(97, 160);
            this.comboBoxInvoiceCompany.Name = "comboBoxInvoiceCompany";
            this.comboBoxInvoiceCompany.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxInvoiceCompany.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxInvoiceCompany.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.comboBoxInvoiceCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxInvoiceCompany.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxInvoiceCompany.Repository = null;
            this.comboBoxInvoiceCompany.Size = new System.Drawing.Size(259, 20);
            this.comboBoxInvoiceCompany.StyleController = this.layoutControlMain;
            this.comboBoxInvoiceCompany.TabIndex = 9;
            this.comboBoxInvoiceCompany.UseGlobalStyleController = false;
            this.comboBoxInvoiceCompany.Validation.Mandatory = true;
            this.comboBoxInvoiceCompany.Value = null;
            // 
            // textEditInvoiceDescription
            // 
            this.textEditInvoiceDescription.Location = new System.Drawing.Point(97, 138);
            this.textEditInvoiceDescription.Name = "textEditInvoiceDescription";
            this.textEditInvoiceDescription.Size = new System.Drawing.Size(623, 20);
            this.textEditInvoiceDescription.StyleController = this.layoutControlMain;
            this.textEditInvoiceDescription.TabIndex = 8;
            this.textEditInvoiceDescription.Validation.Mandatory = false;
            this.textEditInvoiceDescription.Value = null;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.AutoSizeInLayoutControl = false;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(8, 108);
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(1027, 28);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemUpdateCustomerInvoiceHeaders});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(536, 413);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUpdateCustomerInvoiceHeaders)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.DrawSizeGrip = true;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Custom 2";
            // 
            // barButtonItemUpdateCustomerInvoiceHeaders
            // 
            this.barButtonItemUpdateCustomerInvoiceHeaders.Caption = "Kunden Rechnungen aktualisieren...";
            this.barButtonItemUpdateCustomerInvoiceHeaders.Id = 0;
            this.barButtonItemUpdateCustomerInvoiceHeaders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUpdateCustomerInvoiceHeaders.ImageOptions.SvgImage")));
            this.barButtonItemUpdateCustomerInvoiceHeaders.Name = "barButtonItemUpdateCustomerInvoiceHeaders";
            this.barButtonItemUpdateCustomerInvoiceHeaders.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1240, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 860);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1240, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 860);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1240, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 860);
            // 
            // textEditMainNr
            // 
            this.textEditMainNr.IgnoreReadOnly = true;
            this.textEditMainNr.Location = new System.Drawing.Point(97, 30);
            this.textEditMainNr.Name = "textEditMainNr";
            this.textEditMainNr.Properties.ReadOnly = true;
            this.textEditMainNr.Size = new System.Drawing.Size(208, 20);
            this.textEditMainNr.StyleController = this.layoutControlMain;
            this.textEditMainNr.TabIndex = 4;
            this.textEditMainNr.TabStop = false;
            this.textEditMainNr.Validation.Mandatory = false;
            this.textEditMainNr.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1043, 624);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Serienrechnung";
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNr,
            this.layoutItemDescription,
            this.layoutControlItemInactive,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup5.Size = new System.Drawing.Size(1043, 78);
            this.layoutControlGroup5.Text = "Serienrechnung";
            // 
            // layoutItemNr
            // 
            this.layoutItemNr.Control = this.textEditMainNr;
            this.layoutItemNr.CustomizationFormText = "Nr";
            this.layoutItemNr.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNr.MaxSize = new System.Drawing.Size(299, 22);
            this.layoutItemNr.MinSize = new System.Drawing.Size(299, 22);
            this.layoutItemNr.Name = "layoutItemNr";
            this.layoutItemNr.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemNr.Size = new System.Drawing.Size(299, 22);
            this.layoutItemNr.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemNr.Text = "Nr";
            this.layoutItemNr.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.textEditMainDescription;
            this.layoutItemDescription.CustomizationFormText = "Name";
            this.layoutItemDescription.Location = new System.Drawing.Point(299, 0);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemDescription.Size = new System.Drawing.Size(730, 22);
            this.layoutItemDescription.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutItemDescription.Text = "Bezeichnung";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutControlItemInactive
            // 
            this.layoutControlItemInactive.Control = this.checkEditInactive;
            this.layoutControlItemInactive.CustomizationFormText = "Inaktiv";
            this.layoutControlItemInactive.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItemInactive.Name = "layoutControlItemInactive";
            this.layoutControlItemInactive.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItemInactive.Size = new System.Drawing.Size(299, 20);
            this.layoutControlItemInactive.Text = "Inaktiv";
            this.layoutControlItemInactive.TextSize = new System.Drawing.Size(86, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(299, 22);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(730, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Rechnungskopf Vorlage";
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInvoiceDescription,
            this.layoutItemInvoiceCompany,
            this.layoutItemInvoiceTaxCode,
            this.layoutItemInvoicePaymentOffice,
            this.layoutItemInvoiceLetterBeginningText,
            this.layoutItemInvoiceLetterClosingText,
            this.layoutItemInvoiceReference,
            this.layoutItemInvoiceYourSign,
            this.layoutItemInvoiceOurSign,
            this.layoutItemInvoiceCurrency,
            this.layoutItemInvoicePaymentCondition,
            this.layoutItemInvoiceCurrencyRate,
            this.layoutItemInvoiceReminderProcedure,
            this.layoutItemInvoiceShippingDate,
            this.layoutItemInvoiceShippingNote,
            this.layoutItemInvoiceShippingType,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem3});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 78);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup6.Size = new System.Drawing.Size(1043, 546);
            this.layoutControlGroup6.Text = "Rechnungskopf Vorlage";
            // 
            // layoutItemInvoiceDescription
            // 
            this.layoutItemInvoiceDescription.Control = this.textEditInvoiceDescription;
            this.layoutItemInvoiceDescription.CustomizationFormText = "Bezeichnung";
            this.layoutItemInvoiceDescription.Location = new System.Drawing.Point(0, 30);
            this.layoutItemInvoiceDescription.Name = "layoutItemInvoiceDescription";
            this.layoutItemInvoiceDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceDescription.Size = new System.Drawing.Size(714, 22);
            this.layoutItemInvoiceDescription.Text = "Bezeichnung";
            this.layoutItemInvoiceDescription.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceCompany
            // 
            this.layoutItemInvoiceCompany.Control = this.comboBoxInvoiceCompany;
            this.layoutItemInvoiceCompany.CustomizationFormText = "Firma";
            this.layoutItemInvoiceCompany.Location = new System.Drawing.Point(0, 52);
            this.layoutItemInvoiceCompany.MaxSize = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceCompany.MinSize = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceCompany.Name = "layoutItemInvoiceCompany";
            this.layoutItemInvoiceCompany.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceCompany.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceCompany.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemInvoiceCompany.Text = "Firma";
            this.layoutItemInvoiceCompany.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceTaxCode
            // 
            this.layoutItemInvoiceTaxCode.Control = this.comboBoxInvoiceTaxCode;
            this.layoutItemInvoiceTaxCode.CustomizationFormText = "Mwst-Code";
            this.layoutItemInvoiceTaxCode.Location = new System.Drawing.Point(0, 96);
            this.layoutItemInvoiceTaxCode.Name = "layoutItemInvoiceTaxCode";
            this.layoutItemInvoiceTaxCode.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceTaxCode.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceTaxCode.Text = "Mwst-Code";
            this.layoutItemInvoiceTaxCode.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoicePaymentOffice
            // 
            this.layoutItemInvoicePaymentOffice.Control = this.comboBoxInvoicePaymentOffice;
            this.layoutItemInvoicePaymentOffice.CustomizationFormText = "Zahlstelle";
            this.layoutItemInvoicePaymentOffice.Location = new System.Drawing.Point(0, 140);
            this.layoutItemInvoicePaymentOffice.Name = "layoutItemInvoicePaymentOffice";
            this.layoutItemInvoicePaymentOffice.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoicePaymentOffice.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoicePaymentOffice.Text = "Zahlstelle";
            this.layoutItemInvoicePaymentOffice.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceLetterBeginningText
            // 
            this.layoutItemInvoiceLetterBeginningText.Control = this.memoEditInoivceLetterBeginningText;
            this.layoutItemInvoiceLetterBeginningText.CustomizationFormText = "Anfangstext";
            this.layoutItemInvoiceLetterBeginningText.Location = new System.Drawing.Point(0, 264);
            this.layoutItemInvoiceLetterBeginningText.Name = "layoutItemInvoiceLetterBeginningText";
            this.layoutItemInvoiceLetterBeginningText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceLetterBeginningText.Size = new System.Drawing.Size(1029, 101);
            this.layoutItemInvoiceLetterBeginningText.Text = "Anfangstext";
            this.layoutItemInvoiceLetterBeginningText.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceLetterClosingText
            // 
            this.layoutItemInvoiceLetterClosingText.Control = this.memoEditInvoiceLetterClosingText;
            this.layoutItemInvoiceLetterClosingText.CustomizationFormText = "Schlusstext";
            this.layoutItemInvoiceLetterClosingText.Location = new System.Drawing.Point(0, 375);
            this.layoutItemInvoiceLetterClosingText.Name = "layoutItemInvoiceLetterClosingText";
            this.layoutItemInvoiceLetterClosingText.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceLetterClosingText.Size = new System.Drawing.Size(1029, 135);
            this.layoutItemInvoiceLetterClosingText.Text = "Schlusstext";
            this.layoutItemInvoiceLetterClosingText.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceReference
            // 
            this.layoutItemInvoiceReference.Control = this.textEditInvoiceReference;
            this.layoutItemInvoiceReference.CustomizationFormText = "Referenz";
            this.layoutItemInvoiceReference.Location = new System.Drawing.Point(364, 52);
            this.layoutItemInvoiceReference.MaxSize = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceReference.MinSize = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceReference.Name = "layoutItemInvoiceReference";
            this.layoutItemInvoiceReference.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceReference.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceReference.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemInvoiceReference.Text = "Referenz";
            this.layoutItemInvoiceReference.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceYourSign
            // 
            this.layoutItemInvoiceYourSign.Control = this.textEditInvoiceYourSign;
            this.layoutItemInvoiceYourSign.CustomizationFormText = "Ihr Zeichen";
            this.layoutItemInvoiceYourSign.Location = new System.Drawing.Point(0, 74);
            this.layoutItemInvoiceYourSign.Name = "layoutItemInvoiceYourSign";
            this.layoutItemInvoiceYourSign.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceYourSign.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceYourSign.Text = "Ihr Zeichen";
            this.layoutItemInvoiceYourSign.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceOurSign
            // 
            this.layoutItemInvoiceOurSign.Control = this.textEditInvoiceOurSign;
            this.layoutItemInvoiceOurSign.CustomizationFormText = "Unser Zeichen";
            this.layoutItemInvoiceOurSign.Location = new System.Drawing.Point(364, 74);
            this.layoutItemInvoiceOurSign.Name = "layoutItemInvoiceOurSign";
            this.layoutItemInvoiceOurSign.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceOurSign.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceOurSign.Text = "Unser Zeichen";
            this.layoutItemInvoiceOurSign.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceCurrency
            // 
            this.layoutItemInvoiceCurrency.Control = this.comboBoxInvoiceCurrency;
            this.layoutItemInvoiceCurrency.CustomizationFormText = "Währung";
            this.layoutItemInvoiceCurrency.Location = new System.Drawing.Point(364, 96);
            this.layoutItemInvoiceCurrency.Name = "layoutItemInvoiceCurrency";
            this.layoutItemInvoiceCurrency.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceCurrency.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceCurrency.Text = "Währung";
            this.layoutItemInvoiceCurrency.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoicePaymentCondition
            // 
            this.layoutItemInvoicePaymentCondition.Control = this.comboBoxInvoicePaymentCondition;
            this.layoutItemInvoicePaymentCondition.CustomizationFormText = "Zahlungskondition";
            this.layoutItemInvoicePaymentCondition.Location = new System.Drawing.Point(0, 118);
            this.layoutItemInvoicePaymentCondition.Name = "layoutItemInvoicePaymentCondition";
            this.layoutItemInvoicePaymentCondition.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoicePaymentCondition.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoicePaymentCondition.Text = "Zahlungskondition";
            this.layoutItemInvoicePaymentCondition.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceCurrencyRate
            // 
            this.layoutItemInvoiceCurrencyRate.Control = this.textEditInvoiceCurrencyRate;
            this.layoutItemInvoiceCurrencyRate.CustomizationFormText = "Kurs";
            this.layoutItemInvoiceCurrencyRate.Location = new System.Drawing.Point(364, 118);
            this.layoutItemInvoiceCurrencyRate.Name = "layoutItemInvoiceCurrencyRate";
            this.layoutItemInvoiceCurrencyRate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceCurrencyRate.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceCurrencyRate.Text = "Kurs";
            this.layoutItemInvoiceCurrencyRate.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceReminderProcedure
            // 
            this.layoutItemInvoiceReminderProcedure.Control = this.comboBoxInvoiceReminderProcedure;
            this.layoutItemInvoiceReminderProcedure.CustomizationFormText = "Mahnverfahren";
            this.layoutItemInvoiceReminderProcedure.Location = new System.Drawing.Point(364, 140);
            this.layoutItemInvoiceReminderProcedure.Name = "layoutItemInvoiceReminderProcedure";
            this.layoutItemInvoiceReminderProcedure.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceReminderProcedure.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceReminderProcedure.Text = "Mahnverfahren";
            this.layoutItemInvoiceReminderProcedure.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceShippingDate
            // 
            this.layoutItemInvoiceShippingDate.Control = this.dateEditInvoiceShippingDate;
            this.layoutItemInvoiceShippingDate.CustomizationFormText = "Lieferdatum";
            this.layoutItemInvoiceShippingDate.Location = new System.Drawing.Point(0, 162);
            this.layoutItemInvoiceShippingDate.Name = "layoutItemInvoiceShippingDate";
            this.layoutItemInvoiceShippingDate.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceShippingDate.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceShippingDate.Text = "Lieferdatum";
            this.layoutItemInvoiceShippingDate.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceShippingNote
            // 
            this.layoutItemInvoiceShippingNote.Control = this.memoEditInvoiceShippingDescription;
            this.layoutItemInvoiceShippingNote.CustomizationFormText = "Lieferbemerkung";
            this.layoutItemInvoiceShippingNote.Location = new System.Drawing.Point(0, 184);
            this.layoutItemInvoiceShippingNote.Name = "layoutItemInvoiceShippingNote";
            this.layoutItemInvoiceShippingNote.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceShippingNote.Size = new System.Drawing.Size(1029, 70);
            this.layoutItemInvoiceShippingNote.Text = "Lieferbemerkung";
            this.layoutItemInvoiceShippingNote.TextSize = new System.Drawing.Size(86, 13);
            // 
            // layoutItemInvoiceShippingType
            // 
            this.layoutItemInvoiceShippingType.Control = this.comboBoxInvoiceShippingType;
            this.layoutItemInvoiceShippingType.CustomizationFormText = "Lieferart";
            this.layoutItemInvoiceShippingType.Location = new System.Drawing.Point(364, 162);
            this.layoutItemInvoiceShippingType.Name = "layoutItemInvoiceShippingType";
            this.layoutItemInvoiceShippingType.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutItemInvoiceShippingType.Size = new System.Drawing.Size(350, 22);
            this.layoutItemInvoiceShippingType.Text = "Lieferart";
            this.layoutItemInvoiceShippingType.TextSize = new System.Drawing.Size(86, 13);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(0, 254);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(1029, 10);
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(0, 365);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(1029, 10);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.standaloneBarDockControl1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(2, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(1029, 30);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(714, 30);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(315, 154);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(350, 52);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(14, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(14, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(14, 132);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // navBarGroupInvoiceSeries
            // 
            this.navBarGroupInvoiceSeries.Caption = "Serienrechnungen";
            this.navBarGroupInvoiceSeries.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupInvoiceSeries.Expanded = true;
            this.navBarGroupInvoiceSeries.GroupClientHeight = 541;
            this.navBarGroupInvoiceSeries.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroupInvoiceSeries.Name = "navBarGroupInvoiceSeries";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageMain;
            this.xtraTabControlMain.Size = new System.Drawing.Size(1045, 647);
            this.xtraTabControlMain.TabIndex = 1;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMain,
            this.xtraTabPageInvoicePositionTemplates,
            this.xtraTabPageCustomers,
            this.xtraTabPageInvoices});
            // 
            // xtraTabPageMain
            // 
            this.xtraTabPageMain.Controls.Add(this.layoutControlMain);
            this.xtraTabPageMain.Name = "xtraTabPageMain";
            this.xtraTabPageMain.Size = new System.Drawing.Size(1043, 624);
            this.xtraTabPageMain.Text = "Hauptseite";
            // 
            // xtraTabPageInvoicePositionTemplates
            // 
            this.xtraTabPageInvoicePositionTemplates.Controls.Add(this.positionsControl);
            this.xtraTabPageInvoicePositionTemplates.Name = "xtraTabPageInvoicePositionTemplates";
            this.xtraTabPageInvoicePositionTemplates.Size = new System.Drawing.Size(1043, 624);
            this.xtraTabPageInvoicePositionTemplates.Text = "Vorlage Rechnungs-Positionen";
            // 
            // positionsControl
            // 
            this.positionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.positionsControl.Location = new System.Drawing.Point(0, 0);
            this.positionsControl.Name = "positionsControl";
            this.positionsControl.Size = new System.Drawing.Size(1043, 624);
            this.positionsControl.TabIndex = 5;
            // 
            // xtraTabPageCustomers
            // 
            this.xtraTabPageCustomers.Controls.Add(this.customerPositionsControl);
            this.xtraTabPageCustomers.Name = "xtraTabPageCustomers";
            this.xtraTabPageCustomers.Size = new System.Drawing.Size(1043, 624);
            this.xtraTabPageCustomers.Text = "Kunden";
            // 
            // customerPositionsControl
            // 
            this.customerPositionsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerPositionsControl.Location = new System.Drawing.Point(0, 0);
            this.customerPositionsControl.Name = "customerPositionsControl";
            this.customerPositionsControl.Size = new System.Drawing.Size(1043, 624);
            this.customerPositionsControl.TabIndex = 25;
            // 
            // xtraTabPageInvoices
            // 
            this.xtraTabPageInvoices.Controls.Add(this.invoiceRunsControl);
            this.xtraTabPageInvoices.Name = "xtraTabPageInvoices";
            this.xtraTabPageInvoices.Size = new System.Drawing.Size(1043, 624);
            this.xtraTabPageInvoices.Text = "Rechnungen";
            // 
            // invoiceRunsControl
            // 
            this.invoiceRunsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.invoiceRunsControl.Location = new System.Drawing.Point(0, 0);
            this.invoiceRunsControl.Name = "invoiceRunsControl";
            this.invoiceRunsControl.Size = new System.Drawing.Size(1043, 624);
            this.invoiceRunsControl.TabIndex = 7;
            // 
            // InvoiceseriesEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1240, 860);
            this.Controls.Add(this.splitContainerControlMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DataManager = this.xpoDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("InvoiceseriesEditView.IconOptions.Icon")));
            this.Name = "InvoiceseriesEditView";
            this.Text = "Serienrechnung - Auftragsverwaltung";
            this.TitlePattern = "[Nr] - [Bezeichnung]";
            this.TitlePrefix = "Serienrechnung:";
            this.WindowTitle = "Serienrechnung - Auftragsverwaltung";
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).EndInit();
            this.splitContainerControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceShippingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceShippingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceShippingDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceShippingDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditInvoiceShippingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceLetterClosingText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInoivceLetterBeginningText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceCurrencyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceOurSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceYourSign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoicePaymentCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoicePaymentOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceTaxCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceReminderProcedure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicePaymentOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLetterBeginningText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLetterClosingText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceReference)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceYourSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceOurSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoicePaymentCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceCurrencyRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceReminderProcedure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceShippingType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageMain.ResumeLayout(false);
            this.xtraTabPageInvoicePositionTemplates.ResumeLayout(false);
            this.xtraTabPageCustomers.ResumeLayout(false);
            this.xtraTabPageInvoices.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Container that owns the components created with it in InitializeComponent; it is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private SplitContainerControl splitContainerControlMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        /// <summary>
        /// The same object as the base form's DataManager (assigned at the end of
        /// InitializeComponent), so code above reaches it under either name.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainDescription;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        /// <summary>
        /// Attached to cmdCreateInvoices in Init.
        /// </summary>
        private DevExpress.XtraNavBar.NavBarItem navBarItemCreateInvoices;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupInvoiceSeries;
        /// <summary>
        /// Loaded in SetDataBindingsCore for the current series, and after a creation run with the
        /// new run's Id.
        /// </summary>
        private InvoiceseriesInvoiceRunsControl invoiceRunsControl;
        private InvoiceseriesPositionsControl positionsControl;
        /// <summary>
        /// The company selector is enabled and writable only in the New and Modified states; its
        /// ValueChanged applies the company defaults.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceCompany;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceDescription;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditInvoiceLetterClosingText;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditInoivceLetterBeginningText;
        /// <summary>
        /// The rate editor's row visibility and mandatory flag are set by SetCurrencyEditMode, and
        /// its value by UpdateCurrencyRate.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceCurrencyRate;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceOurSign;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceYourSign;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceReference;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceCurrency;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoicePaymentCondition;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoicePaymentOffice;
        /// <summary>
        /// Enabled only by SetRechnungMwstCodeEditMode, for a new series without positions.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceTaxCode;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceReminderProcedure;
        /// <summary>
        /// Lists the entries of TableDefinition.Lieferart set in the designer, with an empty entry
        /// shown.
        /// </summary>
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxInvoiceShippingType;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditInvoiceShippingDescription;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditInvoiceShippingDate;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInactive;
        private InvoiceseriesCustomerPositionsControl customerPositionsControl;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar1;
        /// <summary>
        /// Attached to cmdUpdateUpdateCustomerInvoiceHeaders in Init.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemUpdateCustomerInvoiceHeaders;
        /// <summary>
        /// Toggling it refilters the data manager and refills the tree through
        /// UpdateInvoiceSeriesFilter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditShowInactive;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoicePositionTemplates;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomers;
        /// <summary>
        /// DoCommandCreateInvoices selects this tab after a successful run.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoices;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemInactive;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceTaxCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicePaymentOffice;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceLetterBeginningText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceLetterClosingText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceReference;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceYourSign;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceOurSign;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceCurrency;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoicePaymentCondition;
        /// <summary>
        /// Hidden and shown as a whole by SetCurrencyEditMode.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceCurrencyRate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceReminderProcedure;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceShippingDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceShippingNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInvoiceShippingType;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
