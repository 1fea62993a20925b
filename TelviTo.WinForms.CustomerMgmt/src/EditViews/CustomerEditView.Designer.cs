namespace TelviTo.WinForms.CustomerMgmt.EditViews
{
    public partial class CustomerEditView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditView));
            this.xpoDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoDataManager(this.components);
            this.textEditMainLastname = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.memoEditMainCustomerInfo = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelVersandAdresseKunde = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditStaat = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.customerClassificationsControl1 = new TelviTo.WinForms.CustomerMgmt.EditViews.CustomerClassificationsControl();
            this.comboBoxEditAuswahl5 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl4 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl3 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl2 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.comboBoxEditAuswahl1 = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.textEditRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeText4 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeText3 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeText2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeText1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditFreeText5 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.dateEditGeburtsdatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.comboBoxEditDunningProcedure = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.rtfEditKundenInformation = new Lorsanix.Framework.UI.WinForms.Controls.RtfEdit();
            this.hyperlinkEditCommunicationPrivateInternet = new Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit();
            this.hyperlinkEditCommunicationPrivateMail = new Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit();
            this.hyperlinkEditCommunicationsBusinessInternet = new Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit();
            this.hyperlinkEditCommunicationsBusinessMail = new Lorsanix.Framework.UI.WinForms.Controls.HyperlinkEdit();
            this.checkEditInvoicePersonal = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.memoEditInvoiceInformation = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxEditInvoicePaymentAgreement = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.spinEditInvoiceCustomer = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.labelInvoiceCustomer = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxInvoiceContactPerson = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.memoEditShippingInstructions = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.textEditInvoiceDebitorNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditShippingAddress = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.textEditInvoiceVATNrEU = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditInvoiceVATNrCH = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationPrivateFax = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditInvoiceVATCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditCommunicationPrivatePhone2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationPrivateMobile = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessFax = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationPrivatePhoneDirect = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessPhone2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessMobile = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationPrivatePhone1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlContacts = new DevExpress.XtraGrid.GridControl();
            this.gridViewContacts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barEditItemContactLayouts = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEditContactLayouts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barCheckItemShowInactiveContacts = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.comboBoxMiscellaneousTour = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.textEditCommunicationsBusinessPhoneDirect = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditDataSupportMainCity = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
            this.comboBoxMiscellaneousFormOfOrganization = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.textEditMainTitle = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditCommunicationsBusinessPhone1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.checkEditMainInactive = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditMainSalutationName = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditMainCountry = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.checkEditPrivatePerson = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditMainSalutation = new Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit();
            this.comboBoxEditMainLanguage = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.textEditMainFirstname = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainNameAddition = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainAddressLine1 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainAddressLine2 = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.spinEditDataSupportMainPostalCode = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSupport();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemNr = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup17 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlCommunicationPrivateMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem45 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem50 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem52 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem46 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup16 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem51 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem47 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem48 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem49 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup15 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemKundenrechtsform = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemTour = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeText1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeText2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeText3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeText4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFreeText5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupAktionen = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemCreateProposal = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCreateOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemCreateInvoice = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKundeFakturieren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemShowCustomerInfoCenter = new DevExpress.XtraNavBar.NavBarItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControlAddresses = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlAddresses = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupCustomerAddress = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainerCustomerAddress = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEditCustomerAddress = new DevExpress.XtraEditors.MemoEdit();
            this.navBarGroupControlContainerInvoiceAddress = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEditInvoiceAddress = new DevExpress.XtraEditors.MemoEdit();
            this.navBarGroupControlContainerShippingAddress = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.memoEditShippingAddress = new DevExpress.XtraEditors.MemoEdit();
            this.navBarGroupInvoiceAddress = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupShippingAddress = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainLastname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainCustomerInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStaat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAuswahl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFreeText5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtsdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditGeburtsdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDunningProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationPrivateInternet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationPrivateMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationsBusinessInternet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperlinkEditCommunicationsBusinessMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInvoicePersonal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvoicePaymentAgreement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInvoiceCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceDebitorNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceVATNrEU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInvoiceVATNrCH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivateFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvoiceVATCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivateMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhoneDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationPrivatePhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditContactLayouts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousTour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousTour.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhoneDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousFormOfOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMiscellaneousFormOfOrganization.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCommunicationsBusinessPhone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMainInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainSalutationName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMainCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPrivatePerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainSalutation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainSalutation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLanguage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainFirstname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNameAddition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainAddressLine2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataSupportMainPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCommunicationPrivateMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemKundenrechtsform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFreeText5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAddresses)).BeginInit();
            this.panelControlAddresses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlAddresses)).BeginInit();
            this.navBarControlAddresses.SuspendLayout();
            this.navBarGroupControlContainerCustomerAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomerAddress.Properties)).BeginInit();
            this.navBarGroupControlContainerInvoiceAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceAddress.Properties)).BeginInit();
            this.navBarGroupControlContainerShippingAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1016, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.DisplayFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.EditFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(189, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(300, 8);
            this.linkLabelSearch2.Size = new System.Drawing.Size(34, 13);
            this.linkLabelSearch2.Text = "Name";
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainLastname;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(350, 5);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(252, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1016, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1016, 60);
            // 
            // barButtonItemCloseForm
            // 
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
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Kundenverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Kundenstamm";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1016, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 745);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1016, 22);
            // 
            // CustomerEditView
            // 
            this.InitializeComponentEditors();
            this.InitializeComponentMainPage();
            this.InitializeComponentTabPages();
            this.InitializeComponentMiscellaneousTabAndPanels();
            this.InitializeComponentEndInit();
        }
    }
}
