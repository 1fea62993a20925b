/*
 * Builds the customer edit view's run-time wiring in one pass. It creates a client session first
 * and resolves every repository and controller below against it, so the edited customer, its
 * referenced records and the contact list all live in one session. Editors get their repositories
 * and are filled before the data manager attaches and binds them. Commands, contacts, printing,
 * selection, edit-view and text brick controllers follow, and each disposable that a registration
 * returns goes to RegisterDisposable. The CurrentObjectChanged handler is hooked last.
 */
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.Contracts.TableMgmt;

namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerEditView
    {
        /// <summary>
        /// Opens the view's session and wires repositories, lookups, commands, the contact list,
        /// printing and the selection list, in the order of the sister views (CustomerInfoCenterView,
        /// CustomerClassificationEditView). The callbacks are the members of EditViewClosure and
        /// CommandFactories.
        /// </summary>
        private void Init()
        {
            // Must run first: every IoC.Resolve call below passes this Session, so moving or
            // replacing it would split the customer and its lookups across sessions.
            Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            var customerRepository = IoC.Resolve<ICustomerRepository>(Session);
            // Set before AttachControlsToDataManager and before the print registration, which
            // reads DataManager.Repository.GetType(). The same instance also backs the
            // invoice-customer and shipping-address editors.
            DataManager.Repository = customerRepository;
            // blList is a field: the closure, the contact table controller and nothing else here
            // read it, so it must be assigned before either is created.
            blList = IoC.Resolve<ITableRepository>(Session);
            // The closure copies the blList reference when it is constructed, so blList has to be
            // assigned on the line above. Reassigning the field later would not reach the
            // closure's callbacks.
            var closure = new EditViewClosure { owner = this, blList = blList };
            var factories = CommandFactories.Instance;

            // lookups in the same session as the customer
            spinEditMainCountry.BusinessLogic = IoC.Resolve<ICountryRepository>(Session);
            // The postal code and city editors each resolve their own city repository. The
            // MainPage setup makes one display Plz and the other Ort of the same kind of record.
            spinEditDataSupportMainPostalCode.BusinessLogic = IoC.Resolve<ICityRepository>(Session);
            spinEditDataSupportMainCity.BusinessLogic = IoC.Resolve<ICityRepository>(Session);
            comboBoxEditMainLanguage.Repository = IoC.Resolve<ILanguageRepository>(Session);
            comboBoxEditMainSalutation.Repository = IoC.Resolve<ISalutationRepository>(Session);
            // Invoice customer and shipping address pick other customers through the view's own
            // customer repository, so they work on the same session's objects as the record being
            // edited.
            spinEditInvoiceCustomer.BusinessLogic = customerRepository;
            spinEditShippingAddress.BusinessLogic = customerRepository;
            comboBoxEditInvoiceVATCode.Repository = IoC.Resolve<ITaxCodeRepository>(Session);
            comboBoxInvoiceContactPerson.Repository = IoC.Resolve<IContactRepository>(Session);
            comboBoxEditInvoicePaymentAgreement.Repository = IoC.Resolve<IPaymentConditionRepository>(Session);
            comboBoxEditDunningProcedure.Repository = IoC.Resolve<IReminderProcedureRepository>(Session);
            var lookupTableValueRepository = IoC.Resolve<ILookupTableValueRepository>(Session);
            // All seven combos share one lookup repository, and each one's TableDefinition decides
            // what it lists, for example Tour or Rechtsformen in the MainPage setup. The array
            // order matches the ResolveLookupEditView1 to 7 registrations further down.
            var lookupTables = new[] { comboBoxMiscellaneousFormOfOrganization, comboBoxMiscellaneousTour, comboBoxEditAuswahl1, comboBoxEditAuswahl2, comboBoxEditAuswahl3, comboBoxEditAuswahl4, comboBoxEditAuswahl5 };
            foreach (var comboBox in lookupTables)
            {
                // Repository is assigned before Fill on each combo, because Fill reads the list
                // through it.
                comboBox.Repository = lookupTableValueRepository;
                comboBox.Fill();
            }
            // the lists are filled once, as the company view fills its own
            comboBoxEditMainLanguage.Fill();
            comboBoxEditMainSalutation.Fill();
            comboBoxEditInvoiceVATCode.Fill();
            comboBoxEditInvoicePaymentAgreement.Fill();
            comboBoxEditDunningProcedure.Fill();

            // Runs only after every editor has its repository and filled list, so attaching and
            // binding act on prepared editors.
            AttachControlsToDataManager();
            InitDataBindings();

            // commands
            cmdInvoiceCustomer = new Command(DoInvoiceCustomer, navBarItemKundeFakturieren);
            // Each Command pairs a Do handler with the nav bar or bar item that triggers it. The
            // new-contact command uses the button in the contact toolbar set up on the main page.
            cmdCreateProposal = new Command(DoCreateProposal, navBarItemCreateProposal);
            cmdCreateOrder = new Command(DoCreateOrder, navBarItemCreateOrder);
            cmdCreateInvoice = new Command(DoCreateInvoice, navBarItemCreateInvoice);
            cmdShowCustomerInfoCenter = new Command(DoShowCustomerInfoCenter, navBarItemShowCustomerInfoCenter);
            cmdNewContact = new Command(DoShowContactEditView, barButtonItemNewContact);
            // Creating documents needs the licence read in the constructor.
            navBarItemCreateProposal.Visible = isQuotationEditAllowed;
            // Proposal and order items are only hidden, not removed, so their commands stay
            // created whatever the flags say.
            navBarItemCreateOrder.Visible = isOrderEditAllowed;

            // contacts of the customer
            contactListTableController = IoC.Resolve<ITableController>(Session);
            // Connects the contacts table from blList to the read-only contact grid and to the
            // layout picker in the contact toolbar. RegisterDisposable then ties the controller's
            // disposal to the view.
            contactListTableController.Connect(blList.GetContactsTable(), gridViewContacts, barEditItemContactLayouts);
            RegisterDisposable(contactListTableController);

            // printing
            var reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>(Session);
            // The report group is fetched through a lambda, so GetCustomerReportGroup runs when
            // the print controller asks for it rather than during Init.
            this.RegisterPrintController(ribbonPageGroupPrint, () => reportCategoryRepository.GetCustomerReportGroup(), closure.GetReportDataSource, DataManager.Repository.GetType(), splitContainerContent);

            // selection list of customers, and the selection of the referenced records
            this.RegisterSelectionController(closure.GetCustomerTable, closure.GetFirstSelectionFilter, factories.CreateTableFilter);
            // The view's own selection list and the invoice-customer editor share
            // GetFirstSelectionFilter, the shipping-address editor uses GetSecondSelectionFilter,
            // and the country editor takes no filter. Each editor registration returns a
            // disposable that is handed to RegisterDisposable.
            RegisterDisposable(spinEditMainCountry.RegisterSelectionController(factories.ResolveCountryTableView));
            RegisterDisposable(spinEditInvoiceCustomer.RegisterSelectionController(factories.ResolveCustomerTableView1, closure.GetFirstSelectionFilter));
            RegisterDisposable(spinEditShippingAddress.RegisterSelectionController(factories.ResolveCustomerTableView2, closure.GetSecondSelectionFilter));

            // editing the referenced records from their editors
            new SpinEditDataSelectorEditViewController(spinEditMainCountry, barManager1, factories.ResolveCountryEditView(), ContainerControlEditContextMenu.Both);
            // Each controller links an editor, barManager1 for its context menu and an edit view
            // from the factory, all with ContainerControlEditContextMenu.Both.
            new ComboBoxEditDataSelectorEditViewController(comboBoxEditMainLanguage, barManager1, factories.ResolveLanguageEditView(), ContainerControlEditContextMenu.Both);
            // Salutation uses the LookUpEdit variant, matching its multi-column lookup on the main
            // page. Language, payment agreement and dunning use the ComboBoxEdit variant.
            new LookUpEditDataSelectorEditViewController(comboBoxEditMainSalutation, barManager1, factories.ResolveSalutationEditView(), ContainerControlEditContextMenu.Both);
            new ComboBoxEditDataSelectorEditViewController(comboBoxEditInvoicePaymentAgreement, barManager1, factories.ResolvePaymentConditionEditView(), ContainerControlEditContextMenu.Both);
            new ComboBoxEditDataSelectorEditViewController(comboBoxEditDunningProcedure, barManager1, factories.ResolveDunningProcedureEditView(), ContainerControlEditContextMenu.Both);
            // Each lookup combo gets its own edit-view resolver, numbered in the same order as the
            // lookupTables array above.
            comboBoxMiscellaneousFormOfOrganization.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView1);
            comboBoxMiscellaneousTour.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView2);
            comboBoxEditAuswahl1.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView3);
            comboBoxEditAuswahl2.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView4);
            comboBoxEditAuswahl3.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView5);
            comboBoxEditAuswahl4.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView6);
            comboBoxEditAuswahl5.RegisterTableEditViewController(this, barManager1, factories.ResolveLookupEditView7);

            // text bricks; the free text fields take their captions from their definitions
            RegisterDisposable(textEditMainTitle.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerTitleId));
            // Only the title editor above passes no caption setter. Each free text field gets the
            // closure setter with its own number, so definition 3 updates the caption of field 3.
            RegisterDisposable(textEditFreeText1.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerFreeTextField1, closure.SetFreeText1Caption));
            RegisterDisposable(textEditFreeText2.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerFreeTextField2, closure.SetFreeText2Caption));
            RegisterDisposable(textEditFreeText3.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerFreeTextField3, closure.SetFreeText3Caption));
            RegisterDisposable(textEditFreeText4.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerFreeTextField4, closure.SetFreeText4Caption));
            RegisterDisposable(textEditFreeText5.RegisterTextBrickSelectionController(TextbausteinDefinition.CustomerFreeTextField5, closure.SetFreeText5Caption));

            // Only splitContainerMain is registered for position saving. splitContainerContent
            // goes to the print controller instead.
            RegisterSplitContainerPositionSave(splitContainerMain);
            // Subscribed last, so whenever the handler runs, every editor, command and controller
            // above is already in place.
            DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
            // The number and last name editors are the two controls registered with xpoDataManager
            // for title refresh.
            xpoDataManager.AddRequestTitleRefreshControl(textEditMainNr);
            xpoDataManager.AddRequestTitleRefreshControl(textEditMainLastname);
        }
    }
}
