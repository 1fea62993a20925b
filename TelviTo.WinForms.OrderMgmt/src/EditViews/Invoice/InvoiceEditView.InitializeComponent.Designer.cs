namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceEditView : Lorsanix.Framework.UI.WinForms.Forms.FormXpoRibbonData
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvoiceEditView));
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlRechnungdaten = new DevExpress.XtraEditors.PanelControl();
            this.groupControlRechnungDaten = new DevExpress.XtraEditors.GroupControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.comboBoxEditLieferart = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.memoEditMainLieferbemerkungen = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.dateEditMainLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.radioGroupRechnungsart = new Lorsanix.Framework.UI.WinForms.Controls.RadioGroup();
            this.textEditBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditDunningProcedure = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.dateEditMainRechnungDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.textEditCurrencyRate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditMainZahlungskondition = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelMainZahlungskondition = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxCurrency = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.dateEditMainFibuBelegDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.labelCurrencyRate = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.dateEditMainJournalDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.label12 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.dateEditMainValutaDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.textEditMainReferenz = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditZahlungsart = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelMainIhrZeichen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelZahlungsart = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelUnserZeichen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.gridLookUpEditZahlstelle = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZahlstelle_Bezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelMainReferenz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxEditMainMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelMainMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelZahlstelle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainFirma = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxEditMainFirma = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelValutaDatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelLieferart = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainIhrZeichen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelLieferbemerkungen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelFibuBelegDatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainUnserZeichen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelMainRechnungDatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.panelControlKunde = new DevExpress.XtraEditors.PanelControl();
            this.groupControlRechnungKunde = new DevExpress.XtraEditors.GroupControl();
            this.panelCustomerSelection = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label5 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label7 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMailAddressContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxInvoiceAddressContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMailAddressOverride = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditMailAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxShippingAddressContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.memoEditInvoiceAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditMailAddressNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.comboBoxEditCustomerContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.spinEditInvoiceAddressNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.memoEditShippingAddressOverride = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditShippingAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditShippingAddressNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.memoEditCustomerAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditCustomerNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.xtraTabPagePositions = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerStructures = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailTreeListPositions = new Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld();
            this.treeListColumnStruktur = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnArtikelNr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMenge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEinheit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVerkaufspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEinstandspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRabattProzent = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRabattBetrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDokumentenRabatt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTotalDeckungsbeitrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panelControlDetailRight = new DevExpress.XtraEditors.PanelControl();
            this.buttonMoveStructureLeft = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveStructureDown = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveStructureUp = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlRechnungPositions = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageRechnungsposition = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungspositionsControl = new InvoicePositionControl();
            this.xtraTabPageRechnungAkontoposition = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungAkontoposition1 = new InvoiceOnAccountPositionControl();
            this.xtraTabPageRechnungAkontoverrechnungsposition = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungAkontoverrechnungsposition = new InvoiceOnAccountCreditPositionControl();
            this.xtraTabPageRechnungAuftragsposition = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungAuftragsposition = new InvoicePositionFromOrderControl();
            this.xtraTabPageRechnungLieferscheinposition = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungLieferscheinposition = new InvoicePositionFromDeliveryReceiptControl();
            this.xtraTabPageStructure = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungStructure = new InvoiceStructureControl();
            this.xtraTabPageTextposition = new DevExpress.XtraTab.XtraTabPage();
            this.invoiceTextpositionControl1 = new InvoiceTextpositionControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerDetail = new DevExpress.XtraBars.BarManager(this.components);
            this.barDetail = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonDetailNewPosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailNewStructure = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDetailNewTextposition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailNewAkontoPosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailNewAkontoverrechnungsPosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonDetailUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailSave = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabPageDiscount_Mwst = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlMainMwstSummary = new DevExpress.XtraGrid.GridControl();
            this.gridViewMainMwstSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMwstSatzBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwstSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMwst = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.discountControl1 = new DiscountControl();
            this.xtraTabPageTexte = new DevExpress.XtraTab.XtraTabPage();
            this.memoEditMainSchlussText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditMainAnfangstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelMainSchlusstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainAnfangstext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.xtraTabPageZahlungskontrolle = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungZahlungskontrolle1 = new PaymentCheckingControl();
            this.xtraTabPageFinance = new DevExpress.XtraTab.XtraTabPage();
            this.rechnungFinanceInfoControl = new InvoiceFinanceInfoControl();
            this.xtraTabPageInvoicedDeliveryNotes = new DevExpress.XtraTab.XtraTabPage();
            this.invoiceReminderOverview1 = new InvoiceReminderOverview();
            this.invoicedDeliveryNotesControl1 = new InvoicedDeliveryNotesControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.DatamanagerRechnung = new Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager(this.components);
            this.panelNavigation = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlMain = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemNachbearbeiten = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemBearbeitungAbschliessen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemErledigen = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemBetragErhalten = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemKundeFakturieren = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCalculatePositions = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCalculateShippingCosts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem2 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemNewProposal = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemNewOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainerInvoiceInfo = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.panelControlInvoiceRun = new DevExpress.XtraEditors.PanelControl();
            this.hyperlinkInvoiceRun = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.journalStatusControl1 = new JournalStatusControl();
            this.zahlStatusControl1 = new PaymentStatusControl();
            this.rechnungStatusControl1 = new InvoiceStatusControl();
            this.tablePanelTotals = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBetragBezahlt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBetragOffen = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalBrutto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalMwst = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalNetto = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupTotal = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalNettoText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalNettoValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalMwstText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalMwstValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalBruttoText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalBruttoValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.popupMenuNew = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemNewFromProposal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewFromOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNewFromCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.xtraTabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRechnungdaten)).BeginInit();
            this.panelControlRechnungdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRechnungDaten)).BeginInit();
            this.groupControlRechnungDaten.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLieferart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditLieferart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainLieferbemerkungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRechnungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditDunningProcedure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainRechnungDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainRechnungDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainZahlungskondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainFibuBelegDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainFibuBelegDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainJournalDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainJournalDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainValutaDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainValutaDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainReferenz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZahlungsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZahlstelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZahlstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainMwstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainIhrZeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainUnserZeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKunde)).BeginInit();
            this.panelControlKunde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRechnungKunde)).BeginInit();
            this.groupControlRechnungKunde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomerSelection)).BeginInit();
            this.panelCustomerSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMailAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxInvoiceAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddressOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxShippingAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditInvoiceAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMailAddressNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCustomerContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditInvoiceAddressNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddressOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditShippingAddressNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditCustomerAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCustomerNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainNr.Properties)).BeginInit();
            this.xtraTabPagePositions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerStructures)).BeginInit();
            this.splitContainerStructures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEmpty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlDetailRight)).BeginInit();
            this.panelControlDetailRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRechnungPositions)).BeginInit();
            this.xtraTabControlRechnungPositions.SuspendLayout();
            this.xtraTabPageRechnungsposition.SuspendLayout();
            this.xtraTabPageRechnungAkontoposition.SuspendLayout();
            this.xtraTabPageRechnungAkontoverrechnungsposition.SuspendLayout();
            this.xtraTabPageRechnungAuftragsposition.SuspendLayout();
            this.xtraTabPageRechnungLieferscheinposition.SuspendLayout();
            this.xtraTabPageStructure.SuspendLayout();
            this.xtraTabPageTextposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).BeginInit();
            this.xtraTabPageDiscount_Mwst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainMwstSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainMwstSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            this.xtraTabPageTexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainSchlussText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainAnfangstext.Properties)).BeginInit();
            this.xtraTabPageZahlungskontrolle.SuspendLayout();
            this.xtraTabPageFinance.SuspendLayout();
            this.xtraTabPageInvoicedDeliveryNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DatamanagerRechnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavigation)).BeginInit();
            this.panelNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).BeginInit();
            this.navBarControlMain.SuspendLayout();
            this.navBarGroupControlContainerInvoiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlInvoiceRun)).BeginInit();
            this.panelControlInvoiceRun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanelTotals)).BeginInit();
            this.tablePanelTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(1248, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.DatamanagerRechnung;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.DisplayFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.EditFormat.FormatString = "#";
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(173, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(273, 8);
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.DatamanagerRechnung;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(346, 3);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(538, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1248, 26);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1248, 58);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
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
            this.ribbon.ApplicationCaption = "Auftragsverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Rechnung";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemNewFromProposal,
            this.barButtonItemNewFromOrder,
            this.barButtonItemNewFromCustomer});
            this.ribbon.MaxItemId = 22;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1248, 132);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 869);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1248, 22);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.xtraTabPageMain;
            this.tabControlMain.Size = new System.Drawing.Size(1048, 679);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMain,
            this.xtraTabPagePositions,
            this.xtraTabPageDiscount_Mwst,
            this.xtraTabPageTexte,
            this.xtraTabPageZahlungskontrolle,
            this.xtraTabPageFinance,
            this.xtraTabPageInvoicedDeliveryNotes});
            // 
            // xtraTabPageMain
            // 
            this.xtraTabPageMain.Controls.Add(this.panelControlRechnungdaten);
            this.xtraTabPageMain.Controls.Add(this.panelControlKunde);
            this.xtraTabPageMain.Name = "xtraTabPageMain";
            this.xtraTabPageMain.Size = new System.Drawing.Size(1046, 656);
            this.xtraTabPageMain.Text = "Hauptseite";
            // 
            // panelControlRechnungdaten
            // 
            this.panelControlRechnungdaten.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRechnungdaten.Controls.Add(this.groupControlRechnungDaten);
            this.panelControlRechnungdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlRechnungdaten.Location = new System.Drawing.Point(0, 200);
            this.panelControlRechnungdaten.Name = "panelControlRechnungdaten";
            this.panelControlRechnungdaten.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlRechnungdaten.Size = new System.Drawing.Size(1046, 456);
            this.panelControlRechnungdaten.TabIndex = 13;
            // 
            // groupControlRechnungDaten
            // 
            this.groupControlRechnungDaten.Controls.Add(this.xtraScrollableControl1);
            this.groupControlRechnungDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlRechnungDaten.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControlRechnungDaten.Location = new System.Drawing.Point(5, 5);
            this.groupControlRechnungDaten.Name = "groupControlRechnungDaten";
            this.groupControlRechnungDaten.Size = new System.Drawing.Size(1036, 446);
            this.groupControlRechnungDaten.TabIndex = 10;
            this.groupControlRechnungDaten.Text = "Rechnungsdaten";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditLieferart);
            this.xtraScrollableControl1.Controls.Add(this.memoEditMainLieferbemerkungen);
            this.xtraScrollableControl1.Controls.Add(this.dateEditMainLieferdatum);
            this.xtraScrollableControl1.Controls.Add(this.radioGroupRechnungsart);
            this.xtraScrollableControl1.Controls.Add(this.textEditBezeichnung);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditDunningProcedure);
            this.xtraScrollableControl1.Controls.Add(this.dateEditMainRechnungDatum);
            this.xtraScrollableControl1.Controls.Add(this.textEditCurrencyRate);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditMainZahlungskondition);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxCurrency);
            this.xtraScrollableControl1.Controls.Add(this.dateEditMainFibuBelegDatum);
            this.xtraScrollableControl1.Controls.Add(this.labelCurrencyRate);
            this.xtraScrollableControl1.Controls.Add(this.dateEditMainJournalDatum);
            this.xtraScrollableControl1.Controls.Add(this.label12);
            this.xtraScrollableControl1.Controls.Add(this.dateEditMainValutaDatum);
            this.xtraScrollableControl1.Controls.Add(this.textEditMainReferenz);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditZahlungsart);
            this.xtraScrollableControl1.Controls.Add(this.labelMainIhrZeichen);
            this.xtraScrollableControl1.Controls.Add(this.labelZahlungsart);
            this.xtraScrollableControl1.Controls.Add(this.labelUnserZeichen);
            this.xtraScrollableControl1.Controls.Add(this.gridLookUpEditZahlstelle);
            this.xtraScrollableControl1.Controls.Add(this.labelMainReferenz);
            this.xtraScrollableControl1.Controls.Add(this.label4);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditMainMwstCode);
            this.xtraScrollableControl1.Controls.Add(this.labelZahlstelle);
            this.xtraScrollableControl1.Controls.Add(this.labelMainFirma);
            this.xtraScrollableControl1.Controls.Add(this.comboBoxEditMainFirma);
            this.xtraScrollableControl1.Controls.Add(this.label3);
            this.xtraScrollableControl1.Controls.Add(this.labelBezeichnung);
            this.xtraScrollableControl1.Controls.Add(this.labelValutaDatum);
            this.xtraScrollableControl1.Controls.Add(this.labelMainMwstCode);
            this.xtraScrollableControl1.Controls.Add(this.labelLieferart);
            this.xtraScrollableControl1.Controls.Add(this.label2);
            this.xtraScrollableControl1.Controls.Add(this.textEditMainIhrZeichen);
            this.xtraScrollableControl1.Controls.Add(this.labelLieferbemerkungen);
            this.xtraScrollableControl1.Controls.Add(this.labelLieferdatum);
            this.xtraScrollableControl1.Controls.Add(this.labelFibuBelegDatum);
            this.xtraScrollableControl1.Controls.Add(this.textEditMainUnserZeichen);
            this.xtraScrollableControl1.Controls.Add(this.labelMainRechnungDatum);
            this.xtraScrollableControl1.Controls.Add(this.labelMainZahlungskondition);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 22);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(1036, 424);
            this.xtraScrollableControl1.TabIndex = 22;
            // 
            // comboBoxEditLieferart
            // 
            this.comboBoxEditLieferart.DisplayFormat = "";
            this.comboBoxEditLieferart.DisplayLabel = null;
            this.comboBoxEditLieferart.DisplayLabelFormat = "";
            this.comboBoxEditLieferart.Filter = null;
            this.comboBoxEditLieferart.InactiveProperty = null;
            this.comboBoxEditLieferart.LinkedLabel = null;
            this.comboBoxEditLieferart.Location = new System.Drawing.Point(469, 237);
            this.comboBoxEditLieferart.MenuManager = this.ribbon;
            this.comboBoxEditLieferart.Name = "comboBoxEditLieferart";
            this.comboBoxEditLieferart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditLieferart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditLieferart.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditLieferart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditLieferart.Repository = null;
            this.comboBoxEditLieferart.ShowEmptyEntry = true;
            this.comboBoxEditLieferart.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditLieferart.TabIndex = 24;
            this.comboBoxEditLieferart.TableDefinition = Lorsanix.Business.Entities.MasterDataMgmt.TableDefinition.Lieferart;
            this.comboBoxEditLieferart.UseGlobalStyleController = false;
            this.comboBoxEditLieferart.Validation.Mandatory = false;
            this.comboBoxEditLieferart.Value = null;
            // 
            // memoEditMainLieferbemerkungen
            // 
            this.memoEditMainLieferbemerkungen.Location = new System.Drawing.Point(116, 263);
            this.memoEditMainLieferbemerkungen.MenuManager = this.ribbon;
            this.memoEditMainLieferbemerkungen.Name = "memoEditMainLieferbemerkungen";
            this.memoEditMainLieferbemerkungen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainLieferbemerkungen.RaiseAnyChangeEvent = true;
            this.memoEditMainLieferbemerkungen.Size = new System.Drawing.Size(584, 96);
            this.memoEditMainLieferbemerkungen.TabIndex = 23;
            this.memoEditMainLieferbemerkungen.Validation.Mandatory = false;
            this.memoEditMainLieferbemerkungen.Value = null;
            // 
            // dateEditMainLieferdatum
            // 
            this.dateEditMainLieferdatum.EditValue = null;
            this.dateEditMainLieferdatum.Location = new System.Drawing.Point(116, 235);
            this.dateEditMainLieferdatum.MenuManager = this.ribbon;
            this.dateEditMainLieferdatum.Name = "dateEditMainLieferdatum";
            this.dateEditMainLieferdatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainLieferdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainLieferdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainLieferdatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditMainLieferdatum.Properties.ShowWeekNumbers = true;
            this.dateEditMainLieferdatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainLieferdatum.TabIndex = 22;
            this.dateEditMainLieferdatum.Validation.Mandatory = false;
            this.dateEditMainLieferdatum.Value = null;
            // 
            // radioGroupRechnungsart
            // 
            this.radioGroupRechnungsart.EditValue = false;
            this.radioGroupRechnungsart.Location = new System.Drawing.Point(114, 0);
            this.radioGroupRechnungsart.Name = "radioGroupRechnungsart";
            this.radioGroupRechnungsart.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupRechnungsart.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGroupRechnungsart.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupRechnungsart.Properties.Appearance.Options.UseFont = true;
            this.radioGroupRechnungsart.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupRechnungsart.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioGroupRechnungsart.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Rechnung"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Quittung")});
            this.radioGroupRechnungsart.Size = new System.Drawing.Size(243, 26);
            this.radioGroupRechnungsart.TabIndex = 0;
            this.radioGroupRechnungsart.UseGlobalStyleController = false;
            this.radioGroupRechnungsart.Value = false;
            // 
            // textEditBezeichnung
            // 
            this.textEditBezeichnung.Location = new System.Drawing.Point(116, 27);
            this.textEditBezeichnung.MenuManager = this.ribbon;
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBezeichnung.Size = new System.Drawing.Size(584, 20);
            this.textEditBezeichnung.TabIndex = 12;
            this.textEditBezeichnung.Validation.Mandatory = false;
            this.textEditBezeichnung.Value = null;
            // 
            // comboBoxEditDunningProcedure
            // 
            this.comboBoxEditDunningProcedure.DisplayFormat = "[Name]";
            this.comboBoxEditDunningProcedure.DisplayLabel = null;
            this.comboBoxEditDunningProcedure.DisplayLabelFormat = "";
            this.comboBoxEditDunningProcedure.Filter = null;
            this.comboBoxEditDunningProcedure.InactiveProperty = null;
            this.comboBoxEditDunningProcedure.LinkedLabel = null;
            this.comboBoxEditDunningProcedure.Location = new System.Drawing.Point(469, 183);
            this.comboBoxEditDunningProcedure.MenuManager = this.ribbon;
            this.comboBoxEditDunningProcedure.Name = "comboBoxEditDunningProcedure";
            this.comboBoxEditDunningProcedure.NullValue = "keine Mahnungen";
            this.comboBoxEditDunningProcedure.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditDunningProcedure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditDunningProcedure.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditDunningProcedure.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditDunningProcedure.Repository = null;
            this.comboBoxEditDunningProcedure.ShowEmptyEntry = true;
            this.comboBoxEditDunningProcedure.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditDunningProcedure.TabIndex = 21;
            this.comboBoxEditDunningProcedure.UseGlobalStyleController = false;
            this.comboBoxEditDunningProcedure.Validation.Mandatory = false;
            this.comboBoxEditDunningProcedure.Value = null;
            // 
            // dateEditMainRechnungDatum
            // 
            this.dateEditMainRechnungDatum.EditValue = null;
            this.dateEditMainRechnungDatum.Location = new System.Drawing.Point(116, 157);
            this.dateEditMainRechnungDatum.Name = "dateEditMainRechnungDatum";
            this.dateEditMainRechnungDatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditMainRechnungDatum.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.dateEditMainRechnungDatum.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditMainRechnungDatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainRechnungDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainRechnungDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainRechnungDatum.Properties.ShowWeekNumbers = true;
            this.dateEditMainRechnungDatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainRechnungDatum.TabIndex = 4;
            this.dateEditMainRechnungDatum.Validation.Mandatory = true;
            this.dateEditMainRechnungDatum.Value = null;
            // 
            // textEditCurrencyRate
            // 
            this.textEditCurrencyRate.Location = new System.Drawing.Point(586, 105);
            this.textEditCurrencyRate.MenuManager = this.ribbon;
            this.textEditCurrencyRate.Name = "textEditCurrencyRate";
            this.textEditCurrencyRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditCurrencyRate.Properties.Mask.EditMask = "n8";
            this.textEditCurrencyRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditCurrencyRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditCurrencyRate.Size = new System.Drawing.Size(114, 20);
            this.textEditCurrencyRate.TabIndex = 20;
            this.textEditCurrencyRate.Validation.Mandatory = false;
            this.textEditCurrencyRate.Value = null;
            // 
            // comboBoxEditMainZahlungskondition
            // 
            this.comboBoxEditMainZahlungskondition.DisplayFormat = "[Bezeichnung]";
            this.comboBoxEditMainZahlungskondition.DisplayLabel = null;
            this.comboBoxEditMainZahlungskondition.DisplayLabelFormat = "";
            this.comboBoxEditMainZahlungskondition.Filter = null;
            this.comboBoxEditMainZahlungskondition.InactiveProperty = "Inactive";
            this.comboBoxEditMainZahlungskondition.LinkedLabel = this.labelMainZahlungskondition;
            this.comboBoxEditMainZahlungskondition.Location = new System.Drawing.Point(116, 131);
            this.comboBoxEditMainZahlungskondition.Name = "comboBoxEditMainZahlungskondition";
            InitializeComponentInvoiceDataAndCustomer();
            InitializeComponentPositionsTab();
            InitializeComponentTabsAndNavigation();
            InitializeComponentFormAndEndInit();
        }

        #endregion
    }
}
