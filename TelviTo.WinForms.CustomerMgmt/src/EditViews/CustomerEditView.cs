/*
 * Edits a single customer (Kunde) in a ribbon form whose editors are bound to an XPO data manager.
 * The constructor sets a fixed order: the designer controls are built, then ProcessControls runs,
 * then the order and offer licences are read into readonly flags, then Init runs, then the address
 * controller is created, and the tab order is set last over the finished form. SelectedCustomer
 * casts the data manager's current object to Kunde, and GetCustomerSelectionFilter turns that
 * customer into a criterion that leaves it out of a selection. Two lookup tables give an on/off
 * flag for each DataState: the command table is true only for Exists, while the contacts table is
 * true for Exists and New. AttachControlsToDataManager passes a fixed list of editors to
 * xpoDataManager, one call per editor.
 */
namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.ComponentModel.Composition;

    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;

    using Lorsanix.Framework;
    using Lorsanix.Framework.UI.WinForms.Forms;
    using Lorsanix.Business.Entities;
    using Lorsanix.Business.Entities.CustomerMgmt;
    using Lorsanix.Business.Contracts;
    using Lorsanix.Framework.UI.WinForms.Controls;
    using Lorsanix.Framework.UI.WinForms.Controllers;
    using Lorsanix.Data.Contracts.TableMgmt;
    using TelviTo.Contracts.TableMgmt;
    using TelviTo.WinForms.CustomerMgmt.Controllers;
    using Lorsanix.Common;

    public partial class CustomerEditView : FormXpoRibbonData
    {
        #region private fields

        /// <summary>
        /// The licence checks in the constructor fix both flags for the life of the form. Any code
        /// that runs in the constructor before those assignments, ProcessControls included, reads
        /// false, because false is the default of an unassigned bool field.
        /// </summary>
        private readonly bool isOrderEditAllowed;
        private readonly bool isQuotationEditAllowed;
        /// <summary>
        /// Null until the constructor creates it after Init() returns. Any member that can run
        /// during construction, Init() included, has to allow for a null controller.
        /// </summary>
        private CustomerAddressController addressController;
        private ITableRepository blList;

        /// <summary>
        /// Fully qualified because System.Windows.Forms is imported, and the short name would
        /// resolve to System.Windows.Forms.BindingContext. The field name differs only in case from
        /// the inherited Control.BindingContext property.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        // Die Close-Aktionen Schliessen, Speichern, Neu, Loeschen haben nur auf editierbare Daten Einfluss.
        // Die Navigation-Aktionen Finden, Suchen, Ersten-Vorherigen-Nachfolgenden-Letzen, hingegen muessen
        // jeweils auf gesicherte Daten reagieren. Entsprechend der unten stehenden Liste (in Text: wie sie
        // im Ribbon erscheinen)
        private Dictionary<DataState, bool> commandEnabledLookup = new Dictionary<DataState, bool>()
        {{DataState.Undefined, false}, {DataState.Exists, true}, {DataState.New, false}, {DataState.Modified, false}, {DataState.Empty, false}};  
              
        /// <summary>
        /// Same keys as commandEnabledLookup, but Inserting maps to true here, so contacts count as
        /// editable while a new customer is being entered, yet not while an existing one is in
        /// Editing. Every DataState value needs an entry, because reading an absent key through the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<DataState, bool> contactsEditableLookup = new Dictionary<DataState, bool>()
        {{DataState.Undefined, false}, {DataState.Exists, true}, {DataState.New, true}, {DataState.Modified, false}, {DataState.Empty, false}};

        /// <summary>
        /// The Contracts.TableMgmt prefix is looked up through the enclosing namespaces. The using
        /// directives cannot supply it, because they import types and not nested namespaces.
        /// </summary>
        private Contracts.TableMgmt.ITableController contactListTableController;
        private Command cmdInvoiceCustomer;


        private Command cmdCreateProposal;
        private Command cmdCreateOrder;
        private Command cmdCreateInvoice;

        private Command cmdNewContact;


        private Command cmdShowCustomerInfoCenter;

        #endregion private fields

        #region designer fields

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNr;
        /// <summary>
        /// Protected rather than private like most designer fields, so derived forms can reach it
        /// as well. AttachControlsToDataManager hands every bound editor to this instance.
        /// </summary>
        protected Lorsanix.Framework.UI.WinForms.Components.XpoDataManager xpoDataManager;
        private DevExpress.XtraEditors.PanelControl panelControlAddresses;
        private DevExpress.XtraNavBar.NavBarControl navBarControlAddresses;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupCustomerAddress;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupInvoiceAddress;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupShippingAddress;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerCustomerAddress;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerInvoiceAddress;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerShippingAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditPrivatePerson;
        /// <summary>
        /// This memo edit is not passed to xpoDataManager.Attach, whereas rtfEditKundenInformation
        /// is attached among the main fields.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainCustomerInfo;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditMainInactive;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelInvoiceCustomer;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditInvoiceVATCode;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditInvoiceInformation;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditInvoicePaymentAgreement;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceDebitorNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceVATNrEU;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditInvoiceVATNrCH;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingInstructions;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationsBusinessPhone1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationsBusinessPhone2;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationsBusinessFax;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationsBusinessMobile;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationsBusinessPhoneDirect;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationPrivatePhone2;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationPrivateFax;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationPrivateMobile;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationPrivatePhoneDirect;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCommunicationPrivatePhone1;
        private DevExpress.XtraGrid.GridControl gridControlContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewContacts;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxMiscellaneousTour;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxMiscellaneousFormOfOrganization;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainLastname;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainFirstname;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainTitle;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNameAddition;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainAddressLine1;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainAddressLine2;
        internal Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport spinEditDataSupportMainPostalCode;
        internal Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport spinEditDataSupportMainCity;
        internal Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainSalutationName;
        /// <summary>
        /// Declared as a LookUpEdit despite the combo-box prefix, so code that touches it works
        /// with LookUpEdit members.
        /// </summary>
        internal Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit comboBoxEditMainSalutation;
        internal Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainLanguage;
        internal Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditMainCountry;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVorname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMail;
        internal Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditInvoiceCustomer;
        internal Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceContactPerson;
        internal Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditShippingAddress;
        internal Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditInvoicePersonal;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupAktionen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKundeFakturieren;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarEditItem barEditItemContactLayouts;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditContactLayouts;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemNr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemKundenrechtsform;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTour;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCreateProposal;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCreateOrder;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCreateInvoice;
        private Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit hyperlinkEditCommunicationsBusinessMail;
        private Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit hyperlinkEditCommunicationsBusinessInternet;
        private Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit hyperlinkEditCommunicationPrivateInternet;
        private Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit hyperlinkEditCommunicationPrivateMail;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCommunicationPrivateMail;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewContact;
        private Lorsanix.Framework.UI.WinForms.Controls.RtfEdit rtfEditKundenInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// These three are typed as the plain DevExpress MemoEdit, unlike memoEditMainCustomerInfo
        /// and memoEditInvoiceInformation, which use the Lorsanix MemoEdit.
        /// </summary>
        internal DevExpress.XtraEditors.MemoEdit memoEditCustomerAddress;
        internal DevExpress.XtraEditors.MemoEdit memoEditInvoiceAddress;
        internal DevExpress.XtraEditors.MemoEdit memoEditShippingAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditDunningProcedure;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditGeburtsdatum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeText4;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeText3;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeText2;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeText1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeText5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeText5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeText1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeText2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeText3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFreeText4;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditRabatt;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup15;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditAuswahl5;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditAuswahl4;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditAuswahl3;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditAuswahl2;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditAuswahl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private CustomerClassificationsControl customerClassificationsControl1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemShowCustomerInfoCenter;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowInactiveContacts;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditStaat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelVersandAdresseKunde;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;

        #endregion designer fields

        #region constructor & destructor

        /// <summary>
        /// Designer fields are null until InitializeComponent runs, so it must stay first. The
        /// steps after it receive the form with its controls already in place.
        /// </summary>
        public CustomerEditView()
        {
            InitializeComponent();
            // Runs before the licence flags are assigned, so anything it reaches sees
            // isOrderEditAllowed and isQuotationEditAllowed as false. Move it after the two
            // assignments if it ever needs the real values.
            ProcessControls();
           
            // The licence is read once, when the form is built, and an open form keeps that result
            // until it is created again. Both flags are readonly, so they can only be assigned in
            // a constructor. They are set before Init() runs.
            isOrderEditAllowed = ApplicationLicenseChecker.IsOrderEditAllowed();
            // The licence checker calls this permission offer editing, and the form stores it in
            // the quotation flag, so any change to the offer rule changes isQuotationEditAllowed.
            isQuotationEditAllowed = ApplicationLicenseChecker.IsOfferEditAllowed();
         
            // When Init runs, both licence flags hold their final values, but addressController is
            // still null and the tab order has not been set. Anything Init reaches must not depend
            // on either of those.
            Init();
            // Created after Init(), so the controller receives the form after initialisation. The
            // address editors are declared internal, which makes them reachable from classes in
            // this assembly such as CustomerAddressController.
            this.addressController = new CustomerAddressController(this);
            
            // Runs last so the tab order covers every control created above. The controller object
            // itself is not kept after the call.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.DataGroupsFirst);
        }

        #endregion constructor & destructor

        #region properties

        /// <summary>
        /// Null when there is no current object or when it is not a Kunde, so callers have to check
        /// before use.
        /// </summary>
        public Kunde SelectedCustomer
        {
            // The current object is read again on every access rather than cached, so after
            // navigation the property returns the new record, or null. It goes through the
            // inherited DataManager property, not the xpoDataManager field.
            get { return this.DataManager.CurrentObject as Kunde; }
        }

        /// <summary>
        /// Builds criteria that exclude the current customer. For example, a current Id of 42
        /// yields Id != 42. With no current Kunde it returns null, which XPO treats as no filter,
        /// so nothing is excluded.
        /// </summary>
        private CriteriaOperator GetCustomerSelectionFilter()
        {
            // The property is read once into a local, so the null check and the Id read below act
            // on the same object even if the current record changes between them.
            Kunde c = this.SelectedCustomer;
            // The != here is an overloaded operator on the field descriptor that builds a criteria
            // object rather than comparing to a bool. The data layer evaluates the condition
            // later, when the criteria are applied.
            return c == null ? null : Kunde.Fields.Id != c.Id;
        }

        #endregion properties

        #region private methods

        /// <summary>
        /// Binds each listed editor to the current record through xpoDataManager, covering the
        /// main, invoice, shipping, communication, miscellaneous and free fields. The three address
        /// memo edits, the contacts grid and the classifications control are not attached here.
        /// </summary>
        private void AttachControlsToDataManager()
        {

            // Attach is called once per editor, and this method does not walk the form's controls,
            // so only the editors named below reach xpoDataManager. Attach receives text,
            // rich-text, check, spin, combo, lookup, date, memo and hyperlink editors, so it
            // accepts them through overloads or a shared base type. A new editor needs its own
            // line here and must fit one of those types to compile.
            this.xpoDataManager.Attach(this.textEditMainNr);
            this.xpoDataManager.Attach(this.textEditMainLastname);
            this.xpoDataManager.Attach(this.textEditMainFirstname);
            this.xpoDataManager.Attach(this.textEditMainNameAddition);
            this.xpoDataManager.Attach(this.textEditMainTitle);
            this.xpoDataManager.Attach(this.rtfEditKundenInformation);
            this.xpoDataManager.Attach(this.checkEditPrivatePerson);
            this.xpoDataManager.Attach(this.textEditMainAddressLine1);
            this.xpoDataManager.Attach(this.textEditMainAddressLine2);
            this.xpoDataManager.Attach(this.spinEditDataSupportMainPostalCode);
            this.xpoDataManager.Attach(this.spinEditDataSupportMainCity);
            // The country editor is a SpinEditDataSelector, while postal code and city above use
            // SpinEditDataSupport; Attach is called the same way for both kinds.
            this.xpoDataManager.Attach(this.spinEditMainCountry);
            this.xpoDataManager.Attach(this.textEditStaat);
            this.xpoDataManager.Attach(this.comboBoxEditMainLanguage);
            this.xpoDataManager.Attach(this.comboBoxEditMainSalutation);
            this.xpoDataManager.Attach(this.textEditMainSalutationName);
            this.xpoDataManager.Attach(this.checkEditMainInactive);
            this.xpoDataManager.Attach(this.dateEditGeburtsdatum);
            // Invoice fields start here and run through textEditRabatt. spinEditInvoiceCustomer
            // and comboBoxInvoiceContactPerson are internal, so other classes in this assembly can
            // reach them as well as the data manager.
            this.xpoDataManager.Attach(this.spinEditInvoiceCustomer);
            this.xpoDataManager.Attach(this.comboBoxEditInvoiceVATCode);
            this.xpoDataManager.Attach(this.textEditInvoiceVATNrCH);
            this.xpoDataManager.Attach(this.textEditInvoiceVATNrEU);
            this.xpoDataManager.Attach(this.textEditInvoiceDebitorNr);
            this.xpoDataManager.Attach(this.comboBoxInvoiceContactPerson);
            this.xpoDataManager.Attach(this.checkEditInvoicePersonal);
            this.xpoDataManager.Attach(this.comboBoxEditInvoicePaymentAgreement);
            this.xpoDataManager.Attach(this.comboBoxEditDunningProcedure);
            this.xpoDataManager.Attach(this.memoEditInvoiceInformation);
            this.xpoDataManager.Attach(this.textEditRabatt);
            // Shipping is bound through two editors only, the shipping address selector and the
            // instructions memo.
            this.xpoDataManager.Attach(this.spinEditShippingAddress);
            this.xpoDataManager.Attach(this.memoEditShippingInstructions);
            // Business communication fields. Mail and internet are HyperlinkEdit controls but are
            // bound through the same Attach call as the phone and fax text edits.
            this.xpoDataManager.Attach(this.textEditCommunicationsBusinessPhone1);
            this.xpoDataManager.Attach(this.textEditCommunicationsBusinessPhone2);
            this.xpoDataManager.Attach(this.textEditCommunicationsBusinessPhoneDirect);
            this.xpoDataManager.Attach(this.textEditCommunicationsBusinessFax);
            this.xpoDataManager.Attach(this.textEditCommunicationsBusinessMobile);
            this.xpoDataManager.Attach(this.hyperlinkEditCommunicationsBusinessMail);
            this.xpoDataManager.Attach(this.hyperlinkEditCommunicationsBusinessInternet);
            // Private communication fields, attached in the same order as the business block
            // above: phones, direct line, fax, mobile, mail, internet.
            this.xpoDataManager.Attach(this.textEditCommunicationPrivatePhone1);
            this.xpoDataManager.Attach(this.textEditCommunicationPrivatePhone2);
            this.xpoDataManager.Attach(this.textEditCommunicationPrivatePhoneDirect);
            this.xpoDataManager.Attach(this.textEditCommunicationPrivateFax);
            this.xpoDataManager.Attach(this.textEditCommunicationPrivateMobile);
            this.xpoDataManager.Attach(this.hyperlinkEditCommunicationPrivateMail);
            this.xpoDataManager.Attach(this.hyperlinkEditCommunicationPrivateInternet);
            // Form of organisation and tour use ComboBoxEditTables from Lorsanix.Common, the same
            // control type as the five Auswahl combos that follow. The invoice selectors use
            // ComboBoxEditDataSelector instead.
            this.xpoDataManager.Attach(this.comboBoxMiscellaneousFormOfOrganization);
            this.xpoDataManager.Attach(this.comboBoxMiscellaneousTour);
            this.xpoDataManager.Attach(this.comboBoxEditAuswahl1);
            this.xpoDataManager.Attach(this.comboBoxEditAuswahl2);
            this.xpoDataManager.Attach(this.comboBoxEditAuswahl3);
            this.xpoDataManager.Attach(this.comboBoxEditAuswahl4);
            this.xpoDataManager.Attach(this.comboBoxEditAuswahl5);
            // The five free-text edits are attached in number order, 1 to 5, whatever order the
            // designer fields declare them in.
            this.xpoDataManager.Attach(this.textEditFreeText1);
            this.xpoDataManager.Attach(this.textEditFreeText2);
            this.xpoDataManager.Attach(this.textEditFreeText3);
            this.xpoDataManager.Attach(this.textEditFreeText4);
            this.xpoDataManager.Attach(this.textEditFreeText5);
        }
        #endregion private methods

    }
}
