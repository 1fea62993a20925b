/*
 * Connects a customer edit form to its data and its follow-up actions. Each editor is bound to a
 * customer field through bindingContext, and layout customization is applied when the form loads.
 * Commands open invoice, proposal, order and info-center views for the current customer. Event
 * handlers keep the invoice-customer and shipping-address pickers from offering the edited
 * customer, refill the invoice contact combo, and enable commands according to the data state. The
 * contact grid is loaded by contactListTableController using the criterion from GetContactsFilter,
 * and is reloaded when the contact dialog closes or the inactive-contacts toggle changes.
 * SetDataBindingsCore and RemoveDataBindingsCore attach and detach the current customer.
 */
using System;
using System.Windows.Forms;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;

using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.UI.WinForms.Controls;

using Lorsanix.Business.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;

using TelviTo.Contracts.CustomerMgmt;
using TelviTo.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;

using Lorsanix.Common.Customization;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerEditView : FormXpoRibbonData
	{
        /// <summary>
        /// Only registers control, property and field triples; the business object they read and
        /// write is assigned separately in SetDataBindingsCore, and cleared in
        /// RemoveDataBindingsCore.
        /// </summary>
        private void InitDataBindings()
        {
            // link bindingcontext to controls
            bindingContext.Add(this.textEditMainNr, "EditValue", Kunde.Fields.Nr);
            bindingContext.Add(this.textEditMainLastname, "EditValue", Kunde.Fields.Name);
            bindingContext.Add(this.textEditMainFirstname, "EditValue", Kunde.Fields.Vorname);
            bindingContext.Add(this.textEditMainNameAddition, "EditValue", Kunde.Fields.Zusatz);
            bindingContext.Add(this.textEditMainTitle, "EditValue", Kunde.Fields.Titel);
            bindingContext.Add(this.rtfEditKundenInformation, "Value", Kunde.Fields.Info);
            bindingContext.Add(this.checkEditPrivatePerson, "EditValue", Kunde.Fields.IsPrivatPerson);
            bindingContext.Add(this.textEditMainAddressLine1, "EditValue", Kunde.Fields.Anschrift1);
            bindingContext.Add(this.textEditMainAddressLine2, "EditValue", Kunde.Fields.Anschrift2);
            // Editors bound through "Value" rather than "EditValue" are selection controls; for
            // spinEditInvoiceCustomer that value is read back as a Kunde in
            // FillInvoiceCustomerContactComboBox.
            bindingContext.Add(this.spinEditDataSupportMainPostalCode, "Value", Kunde.Fields.Plz);
            bindingContext.Add(this.spinEditDataSupportMainCity, "Value", Kunde.Fields.Ort);
            bindingContext.Add(this.spinEditMainCountry, "Value", Kunde.Fields.Land);
            bindingContext.Add(this.textEditStaat, "EditValue", Kunde.Fields.Staat);
            bindingContext.Add(this.comboBoxEditMainLanguage, "Value", Kunde.Fields.Sprache);
            bindingContext.Add(this.comboBoxEditMainSalutation, "Value", Kunde.Fields.Anrede);
            bindingContext.Add(this.textEditMainSalutationName, "EditValue", Kunde.Fields.Anredename);
            bindingContext.Add(this.checkEditMainInactive, "EditValue", Kunde.Fields.Inactive);
            bindingContext.Add(this.dateEditGeburtsdatum, "EditValue", Kunde.Fields.Geburtsdatum);

            // Invoicing
            bindingContext.Add(this.spinEditInvoiceCustomer, "Value", Kunde.Fields.RechnungKunde);
            bindingContext.Add(this.comboBoxEditInvoiceVATCode, "Value", Kunde.Fields.MwstCode);
            bindingContext.Add(this.textEditInvoiceVATNrCH, "EditValue", Kunde.Fields.MwstNrCH);
            bindingContext.Add(this.textEditInvoiceVATNrEU, "EditValue", Kunde.Fields.MwstNrEU);
            bindingContext.Add(this.textEditInvoiceDebitorNr, "EditValue", Kunde.Fields.DebitorenNr);
            // The entries offered by this combo are narrowed by FillInvoiceCustomerContactComboBox
            // to the contacts of the invoice customer, or of the edited customer when none is set.
            bindingContext.Add(this.comboBoxInvoiceContactPerson, "Value", Kunde.Fields.RechnungKontaktperson);
            bindingContext.Add(this.checkEditInvoicePersonal, "EditValue", Kunde.Fields.RechnungAnschriftPersoenlich);
            bindingContext.Add(this.comboBoxEditInvoicePaymentAgreement, "Value", Kunde.Fields.Zahlungskondition);
            bindingContext.Add(this.comboBoxEditDunningProcedure, "Value", Kunde.Fields.Mahnverfahren);
            bindingContext.Add(this.memoEditInvoiceInformation, "EditValue", Kunde.Fields.RechnungInfo);
            
            // Pricing
            bindingContext.Add(this.textEditRabatt, "EditValue", Kunde.Fields.Rabatt);

            // Shipping
            bindingContext.Add(this.spinEditShippingAddress, "Value", Kunde.Fields.VersandAdresse);
            bindingContext.Add(this.memoEditShippingInstructions, "EditValue", Kunde.Fields.VersandInfo);

            // Communications
            bindingContext.Add(this.textEditCommunicationsBusinessPhone1, "EditValue", Kunde.Fields.Telefon1);
            bindingContext.Add(this.textEditCommunicationsBusinessPhone2, "EditValue", Kunde.Fields.Telefon2);
            bindingContext.Add(this.textEditCommunicationsBusinessPhoneDirect, "EditValue", Kunde.Fields.TelefonDirekt);
            bindingContext.Add(this.textEditCommunicationsBusinessFax, "EditValue", Kunde.Fields.Fax);
            bindingContext.Add(this.textEditCommunicationsBusinessMobile, "EditValue", Kunde.Fields.Mobiltelefon);
            bindingContext.Add(this.hyperlinkEditCommunicationsBusinessMail, "EditValue", Kunde.Fields.Email);
            bindingContext.Add(this.hyperlinkEditCommunicationsBusinessInternet, "EditValue", Kunde.Fields.Url);
            bindingContext.Add(this.textEditCommunicationPrivatePhone1, "EditValue", Kunde.Fields.PrivatTelefon1);
            bindingContext.Add(this.textEditCommunicationPrivatePhone2, "EditValue", Kunde.Fields.PrivatTelefon2);
            bindingContext.Add(this.textEditCommunicationPrivatePhoneDirect, "EditValue", Kunde.Fields.PrivatTelefonDirekt);
            bindingContext.Add(this.textEditCommunicationPrivateFax, "EditValue", Kunde.Fields.PrivatFax);
            bindingContext.Add(this.textEditCommunicationPrivateMobile, "EditValue", Kunde.Fields.PrivatMobilTelefon);
            bindingContext.Add(this.hyperlinkEditCommunicationPrivateMail, "EditValue", Kunde.Fields.PrivatEmail);
            bindingContext.Add(this.hyperlinkEditCommunicationPrivateInternet, "EditValue", Kunde.Fields.PrivatUrl);

            // Misc
            bindingContext.Add(this.comboBoxMiscellaneousFormOfOrganization, "Value", Kunde.Fields.Rechtsform);
            bindingContext.Add(this.comboBoxMiscellaneousTour, "Value", Kunde.Fields.Tour);
            
            // Five selection fields and five free text fields map one-to-one onto the numbered
            // customer fields of the same index.
            bindingContext.Add(this.comboBoxEditAuswahl1, "Value", Kunde.Fields.Auswahl1);
            bindingContext.Add(this.comboBoxEditAuswahl2, "Value", Kunde.Fields.Auswahl2);
            bindingContext.Add(this.comboBoxEditAuswahl3, "Value", Kunde.Fields.Auswahl3);
            bindingContext.Add(this.comboBoxEditAuswahl4, "Value", Kunde.Fields.Auswahl4);
            bindingContext.Add(this.comboBoxEditAuswahl5, "Value", Kunde.Fields.Auswahl5);
            bindingContext.Add(this.textEditFreeText1, "EditValue", Kunde.Fields.Text1);
            bindingContext.Add(this.textEditFreeText2, "EditValue", Kunde.Fields.Text2);
            bindingContext.Add(this.textEditFreeText3, "EditValue", Kunde.Fields.Text3);
            bindingContext.Add(this.textEditFreeText4, "EditValue", Kunde.Fields.Text4);
            bindingContext.Add(this.textEditFreeText5, "EditValue", Kunde.Fields.Text5);
        }

        /// <summary>
        /// The wait indicator is shown on the parent of layoutControlMain, and the finally block
        /// hides it even when UpdateEditView throws, so the form is never left covered.
        /// </summary>
        private void LoadCustomization()
        {
            try
            {
                layoutControlMain.Parent.ShowWaitIndicator("Bitte warten", "Daten werden geladen...", 220, 80, true);
                // Receives the layout, xpoDataManager and bindingContext together, so
                // customization acts on this form's own layout and bindings.
                CustomizationManager.Instance.UpdateEditView(CustomizableEditViews.CustomerEditView, layoutControlMain, xpoDataManager, bindingContext);
            }
            finally
            {
                layoutControlMain.Parent.HideWaitIndicator();
            }
        }

        /// <summary>
        /// Returns without action when no customer is current, like the other Do... commands that
        /// need a customer.
        /// </summary>
        private void DoInvoiceCustomer()
        {
            Kunde customer = SelectedCustomer;
            if (customer == null)
                return;

            IInvoiceRepository invoiceRepository = IoC.Resolve<IInvoiceRepository>();
            // The freshly resolved repository is synced with this form's repository before the
            // wizard receives it together with the customer entity loaded through this form.
            invoiceRepository.SyncSession(DataManager.Repository);

            IShowInvoiceWizard invoiceWizard = IoC.Resolve<IShowInvoiceWizard>();
            invoiceWizard.InvoiceRepository = invoiceRepository;
            invoiceWizard.Customer = customer;

            // The wizard invoices this single customer: it starts from the customer's billable positions.
            invoiceWizard.WizardMode = InvoiceWizardMode.InvoicingCustomer;
            invoiceWizard.Execute();
        }

        /// <summary>
        /// Opens a new proposal view rather than an existing one, preset to the current customer.
        /// </summary>
        private void DoCreateProposal()
        {
            Kunde selectedCustomer = SelectedCustomer;
            if (selectedCustomer == null)
                return;

            IShowProposalEditView proposalView = IoC.Resolve<IShowProposalEditView>();
            proposalView.ShowExistingView = false;
            proposalView.InitialCustomer = selectedCustomer;
            proposalView.Execute();
        }

        /// <summary>
        /// Same pattern as DoCreateProposal, for a new order preset to the current customer.
        /// </summary>
        private void DoCreateOrder()
        {
            Kunde selectedCustomer = SelectedCustomer;
            if (selectedCustomer == null)
                return;

            IShowOrderEditView orderView = IoC.Resolve<IShowOrderEditView>();
            orderView.ShowExistingView = false;
            orderView.InitialCustomer = selectedCustomer;
            orderView.Execute();
        }

        /// <summary>
        /// Same pattern as DoCreateProposal, for a new invoice preset to the current customer.
        /// </summary>
        private void DoCreateInvoice()
        {
            Kunde selectedCustomer = SelectedCustomer;
            if (selectedCustomer == null)
                return;

            IShowInvoiceEditView invoiceView = IoC.Resolve<IShowInvoiceEditView>();
            invoiceView.ShowExistingView = false;
            invoiceView.InitialCustomer = selectedCustomer;
            invoiceView.Execute();
        }

        /// <summary>
        /// Passing null opens ContactEditView without a preselected contact, whereas the grid
        /// double-click passes the selected row.
        /// </summary>
        private void DoShowContactEditView()
        {
            ShowFormContacts(null);
        }

        /// <summary>
        /// The info center receives only the customer's Id, not the entity itself.
        /// </summary>
        private void DoShowCustomerInfoCenter()
        {
            Kunde selectedCustomer = SelectedCustomer;
            if (selectedCustomer == null)
                return;

            IShowCustomerInfoCenterView customerInfoCenter = IoC.Resolve<IShowCustomerInfoCenterView>();
            customerInfoCenter.InitialBusinessEntityId = selectedCustomer.Id;
            customerInfoCenter.Execute();
        }

        /// <summary>
        /// With customer A being edited the criterion becomes Id != A.Id, so the invoice-customer
        /// lookup lists every customer except A; with no customer the filter is null and nothing is
        /// excluded.
        /// </summary>
        private void SetInvoiceCustomerSelectionFilter()
        {
            Kunde selectedCustomer = SelectedCustomer;

            BinaryOperator newFilter = null;
            if (selectedCustomer != null)
                newFilter = (Kunde.Fields.Id != selectedCustomer.Id);

            spinEditInvoiceCustomer.Filter = newFilter;
        }

        /// <summary>
        /// Chooses whose contacts the invoice contact combo lists. Example: editing customer A with
        /// invoice customer B set gives B's contacts; after B is cleared it falls back to A's
        /// contacts; with neither, the combo is filled with an Id criterion of -1 instead of being
        /// left unfiltered.
        /// </summary>
        private void FillInvoiceCustomerContactComboBox()
        {
            Kunde invoiceCustomer = spinEditInvoiceCustomer.Value as Kunde;
            if (invoiceCustomer == null)
                invoiceCustomer = SelectedCustomer;
            
            if (invoiceCustomer != null)
            {
                comboBoxInvoiceContactPerson.Filter = Kontaktperson.Fields.LinkedAddress == new OperandValue(invoiceCustomer);
            }
            else
            {
                comboBoxInvoiceContactPerson.Filter = (Kontaktperson.Fields.Id == -1);
            }
            
            // Fill runs after the filter is replaced so the listed contacts match the new
            // criterion.
            this.comboBoxInvoiceContactPerson.Fill();
        }

        /// <summary>
        /// Same self-exclusion as SetInvoiceCustomerSelectionFilter, applied to the
        /// shipping-address picker: editing A gives Id != A.Id.
        /// </summary>
        private void SetShippingAddressSelectionFilter()
        {
            Kunde selectedCustomer = SelectedCustomer;

            BinaryOperator newFilter = null;
            if (selectedCustomer != null)
                newFilter = (Kunde.Fields.Id != selectedCustomer.Id);

            spinEditShippingAddress.Filter = newFilter;
        }

        /// <summary>
        /// Only cmdNewContact is switched; the grid double-click path into ShowFormContacts is not
        /// gated here.
        /// </summary>
        private void SetContactsEditable(bool editable)
        {            
            cmdNewContact.Enabled = editable;
        }

        /// <summary>
        /// Reads the current object as Adresse rather than through SelectedCustomer, so any address
        /// can open the contact dialog; when the current object is not an Adresse nothing happens.
        /// </summary>
        private void ShowFormContacts(Kontaktperson selectedContact)
        {
            Adresse selectedCustomer = this.DataManager.CurrentObject as Adresse;

            // Jede Adresse kann Kontaktpersonen haben
            if (selectedCustomer != null)
            {
                Form form = new ContactEditView(selectedCustomer, selectedContact);

                // The handler is attached before ShowDialog, so it runs when the modal dialog
                // closes and refreshes the combo, the customer's contact collection and the grid.
                form.FormClosed += async (sender, e) =>
                {
                    try
                    {
                        // Change notifications of DataManager are suppressed for the whole refresh
                        // and resumed in finally, even if a reload throws.
                        DataManager.SuppressAnyChange();

                        // refresh
                        FillInvoiceCustomerContactComboBox();

                        Kunde customer = SelectedCustomer;
                        // The collection is reloaded first, then each contact in it except those
                        // in the Deleted state.
                        customer.Kontaktpersonen.Reload();
                        foreach (Kontaktperson contact in customer.Kontaktpersonen)
                            if (contact.State != BusinessEntityState.Deleted)
                                contact.Reload();

                        // Reloads the grid with its current InitialFilter, so the
                        // inactive-contacts setting stays in effect.
                        await contactListTableController.LoadAsync(null);
                    }
                    finally
                    {
                        DataManager.ResumeAnyChange();
                    }
                };

                // The FormClosed handler runs up to its first await while ShowDialog is closing;
                // the grid reload and ResumeAnyChange may complete after ShowDialog has returned.
                form.ShowDialog();
            }
        }

        /// <summary>
        /// With customer A and the toggle off the result is LinkedAddress.Id == A.Id AND Inactive
        /// == false; with the toggle on the inactive clause is left out. Without a customer the
        /// Guid.Empty criterion is returned and the toggle has no effect.
        /// </summary>
        private CriteriaOperator GetContactsFilter()
        {
            CriteriaOperator filter = Kontaktperson.Fields.LinkedAddress.Id == System.Guid.Empty;

            if (SelectedCustomer != null)
            {
                filter = Kontaktperson.Fields.LinkedAddress.Id == SelectedCustomer.Id;

                if (!barCheckItemShowInactiveContacts.Checked)
                    filter &= (Kontaktperson.Fields.Inactive == new OperandValue(false));
            }

            return filter;
        }

        #region Overrides

        /// <summary>
        /// base.RegisterEvents runs first; each handler added here is removed again in
        /// UnregisterEvents.
        /// </summary>
        protected override void RegisterEvents()
		{
            base.RegisterEvents();

			this.DataManager.DataStateChanged += DataManager_DataStateChanged;

            this.spinEditInvoiceCustomer.ValueChanged += spinEditInvoiceCustomer_ValueChanged;
            this.spinEditInvoiceCustomer.ButtonClick += spinEditInvoiceCustomer_ButtonClick;

            this.spinEditShippingAddress.ButtonClick += spinEditShippingAddress_ButtonClick;

            this.barCheckItemShowInactiveContacts.CheckedChanged += barCheckItemShowInactiveContacts_CheckedChanged;

            // The contacts grid's double-click is routed to gridViewMain_DoubleClick, which opens
            // the contact dialog.
            this.gridViewContacts.DoubleClick += gridViewMain_DoubleClick;
		}

		protected override void UnregisterEvents()
		{
            base.UnregisterEvents();

            this.DataManager.CurrentObjectChanged -= DataManager_CurrentObjectChanged;

			this.DataManager.DataStateChanged -= DataManager_DataStateChanged;

            this.spinEditInvoiceCustomer.ValueChanged -= spinEditInvoiceCustomer_ValueChanged;
            this.spinEditInvoiceCustomer.ButtonClick -= spinEditInvoiceCustomer_ButtonClick;

            this.spinEditShippingAddress.ButtonClick -= spinEditShippingAddress_ButtonClick;

            this.barCheckItemShowInactiveContacts.CheckedChanged -= barCheckItemShowInactiveContacts_CheckedChanged;

            this.gridViewContacts.DoubleClick -= gridViewMain_DoubleClick;
		}

		/// <summary>
		/// Clears the grid's data source and sets the Guid.Empty filter first, so a missing
		/// customer still loads the grid with a defined criterion. The customer is bound before the
		/// contact grid and classifications load.
		/// </summary>
		protected override async void SetDataBindingsCore()
		{
            this.gridControlContacts.DataSource = null;

            Kunde customer = SelectedCustomer;
            this.contactListTableController.InitialFilter = Kontaktperson.Fields.LinkedAddress.Id == System.Guid.Empty;
            if (customer != null)
			{
				this.bindingContext.BusinessObject = customer;
                this.contactListTableController.InitialFilter = GetContactsFilter();
            }

            await contactListTableController.LoadAsync(null);
            
            // The classifications control receives the customer even when it is null.
            await this.customerClassificationsControl1.UpdateCustomerClassificationsAsync(customer);
		}

		/// <summary>
		/// Detaching the business object stops the bound editors from writing into the previous
		/// customer.
		/// </summary>
		protected override void RemoveDataBindingsCore()
		{
            this.bindingContext.BusinessObject = null;
		}

        /// <summary>
        /// Customization runs after base.OnLoad, once the form's loading in the base class is done.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            LoadCustomization();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// When another customer becomes current, both self-exclusion filters and the invoice
        /// contact list are recomputed for it.
        /// </summary>
        void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            SetInvoiceCustomerSelectionFilter();
            SetShippingAddressSelectionFilter();

            FillInvoiceCustomerContactComboBox();
        }

        /// <summary>
        /// Two lookup tables indexed by the current data state decide separately whether customer
        /// commands and contact editing are enabled.
        /// </summary>
        private void DataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
        {
            // Command Buttons
            bool commandsEnabled = commandEnabledLookup[e.CurrentDataState];
            bool contactEditable = this.contactsEditableLookup[e.CurrentDataState];
            
            // Contact-Komponente
            SetContactsEditable(contactEditable);

            // Commands
            cmdInvoiceCustomer.Enabled = commandsEnabled;
            cmdCreateProposal.Enabled = commandsEnabled;
            cmdCreateOrder.Enabled = commandsEnabled;
            cmdCreateInvoice.Enabled = commandsEnabled;
            cmdShowCustomerInfoCenter.Enabled = commandsEnabled;
        }

        /// <summary>
        /// Changing the invoice customer refills the contact combo so it offers that customer's
        /// contacts.
        /// </summary>
        private void spinEditInvoiceCustomer_ValueChanged(object sender, EventArgs e)
        {
            FillInvoiceCustomerContactComboBox();
        }

        /// <summary>
        /// Only the Delete button is handled; it clears the selection by setting Value to null, and
        /// other buttons are ignored here.
        /// </summary>
        private void spinEditInvoiceCustomer_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                spinEditInvoiceCustomer.Value = null;
            }
        }

        /// <summary>
        /// Same Delete-button handling as the invoice customer picker, for the shipping address.
        /// </summary>
        private void spinEditShippingAddress_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                this.spinEditShippingAddress.Value = null;
            }
        }

        #region Contact

        /// <summary>
        /// Row doppelt klicken => Dialog open
        /// </summary>
        private void gridViewMain_DoubleClick(object sender, EventArgs e)
        {
            // If no row is selected or the row is not a Kontaktperson, the as-cast yields null and
            // the dialog opens without a preselected contact.
            Kontaktperson contact = contactListTableController.GetSelectedObject() as Kontaktperson;

            // EditForm anzeigen
            ShowFormContacts(contact);
        }

        /// <summary>
        /// Rebuilds the criterion from the toggle's new state before reloading, since LoadAsync
        /// uses InitialFilter.
        /// </summary>
        private async void barCheckItemShowInactiveContacts_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            this.contactListTableController.InitialFilter = GetContactsFilter();

            await contactListTableController.LoadAsync(null);
        }

        #endregion

        /// <summary>
        /// Release unmanaged Resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; base.Dispose is called in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion        
    }
}
