using Lorsanix.Framework.UI.WinForms.Forms;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Order
{
    public partial class OrderEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Suspends layout and starts component init; setup continues in
        /// InitializeComponentOrderDataAndCustomer, InitializeComponentPositionEditor,
        /// InitializeComponentDetailTabs and InitializeComponentNavigationAndEndInit.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderEditView));
            this.treeListColumnLieferabweichung = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlAuftragsdaten = new DevExpress.XtraEditors.PanelControl();
            this.groupControlAuftragsDaten = new DevExpress.XtraEditors.GroupControl();
            this.textEditCurrencyRate = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxCurrency = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelCurrencyRate = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label12 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.memoEditMainLieferbemerkungen = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.labelMainLieferbemerkungen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.dateEditMainLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.labelMainLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxEditMainFirma = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelMainFirma = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainAuftragsDatum = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxEditMainLieferart = new Lorsanix.Common.Controls.ComboBoxEditTables();
            this.labelMainLieferart = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainZahlungskondition = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainUnserZeichen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditMainIhrZeichen = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelMainMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.comboBoxEditMainMwstCode = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelMainReferenz = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelUnserZeichen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelMainIhrZeichen = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainReferenz = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.comboBoxEditMainZahlungskondition = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.dateEditMainAuftragsDatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.panelControlKunde = new DevExpress.XtraEditors.PanelControl();
            this.groupControlAuftragsKunde = new DevExpress.XtraEditors.GroupControl();
            this.panelCustomerSelection = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label7 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMailAddressContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.memoEditMailAddressOverride = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditMailAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.comboBoxShippingAddressContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.spinEditMailAddressNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.comboBoxEditCustomerContact = new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector();
            this.memoEditShippingAddressOverride = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditShippingAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditShippingAddressNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.memoEditCustomerAddress = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditCustomerNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label6 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditMainNr = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.xtraTabPagePositions = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerStructures = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailTreeListPositions = new Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld();
            this.treeListColumnStruktur = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnArtikelNr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMenge = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEinheit = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMengeOffen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnMengeGeliefert = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnVerkaufspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnEinstandspreis = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnRabatt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnDokumentenRabatt = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTotalDeckungsbeitrag = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemEmpty = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.svgImageCollectionPositions = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panelControlDetailRight = new DevExpress.XtraEditors.PanelControl();
            this.buttonMoveStructureLeft = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveStructureDown = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMoveStructureUp = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlAuftragPositions = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePosition = new DevExpress.XtraTab.XtraTabPage();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.memoEditAuftragPosArtikelBeschreibung = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.groupControlPositionArtikel = new DevExpress.XtraEditors.GroupControl();
            this.memoEditAuftragPosDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.spinEditAuftragPosArtikelBez = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.label4 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label3 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosDrucktext = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.spinEditAuftragPosArtikelNr = new Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector();
            this.groupControlPositionText = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAuftragPosLieferwoche = new DevExpress.XtraEditors.SpinEdit();
            this.labelAuftragPosMwstSatzProzent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.memoEditAuftragsPosText = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.gridLookUpEditAuftragPosMwstSatz = new Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit();
            this.gridLookUpEditMwstSatzView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSatz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGueltigAb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGruppenBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelAuftragPosMwst = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.dateEditAuftragPosLieferdatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.labelAuftragPosDeliveryDate = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragsPosText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosDeliveryWeek = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.groupControlPositionPreise = new DevExpress.XtraEditors.GroupControl();
            this.checkEditOrderPosDokumentenRabattAktiv = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.textEditAuftragPosMenge = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelAuftragPosQuantity = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditAuftragPosTotalDeckungsbeitrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditAuftragPosDeckungsbeitragProEht = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditAuftragPosBetrag = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditAuftragPosTotal = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.textEditAuftragPosRabatt = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.labelAuftragPosUnitText = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditAuftragPosEinstandspreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label5 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.textEditAuftragPosPreis = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.label2 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.label1 = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosDiscountAmount = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosPrice = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosTotal = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragPosDiscountPercent = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPagePositionsBelege = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridControlDeliveryNotes = new DevExpress.XtraGrid.GridControl();
            this.gridViewDeliveryNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDeliveryNotesMenge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeliveryNotesNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDeliveryNotesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlPositionsRechnungen = new DevExpress.XtraGrid.GridControl();
            this.gridViewPositionsRechnungen = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnRechnungNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRechnungDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageStructure = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditSeitenumbruch = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.memoEditAuftragsStructSchlusstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditAuftragsStructAnfangstext = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.memoEditAuftragsStructTitel = new Lorsanix.Framework.UI.WinForms.Controls.MemoEdit();
            this.checkEditAuftragsStructTotalisiert = new Lorsanix.Framework.UI.WinForms.Controls.CheckEdit();
            this.labelAuftragsStructTextEnding = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragsStructTextBeginning = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelAuftragsStructTitle = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.xtraTabPageTextposition = new DevExpress.XtraTab.XtraTabPage();
            this.rtfEditTextposition = new Lorsanix.Framework.UI.WinForms.Controls.RtfEdit();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManagerDetail = new DevExpress.XtraBars.BarManager(this.components);
            this.barDetail = new DevExpress.XtraBars.Bar();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonDetailNewPosition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailNewStructure = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailNewTextposition = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailDelete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailCopy = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barButtonDetailUndo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDetailSave = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabPageDiscount_Mwst = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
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
            this.AuftragsDatamanager = new Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager(this.components);
            this.panelNavigation = new DevExpress.XtraEditors.PanelControl();
            this.navBarControlMain = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemReEditOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFinishOrderProcessing = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemFinishOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem1 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemCreateDeliveryRceipts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemDeleteDeliveryReceipts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem2 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemInvoiceOrder = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarSeparatorItem3 = new DevExpress.XtraNavBar.NavBarSeparatorItem();
            this.navBarItemCalculatePositions = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCalculateShippingCosts = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.labelInfoStructDataManager = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelInfoPositionDatamanager = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.labelInfoOfferDataManager = new Lorsanix.Framework.UI.WinForms.Controls.Label();
            this.navBarGroupControlContainerOrderInfo = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.auftragRechnungStatusControl1 = new InvoiceStatusOfOrderControl();
            this.auftragStatusControl1 = new OrderStatusControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalNetto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalBrutto = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelTotalMwst = new DevExpress.XtraEditors.LabelControl();
            this.navBarGroupTotal = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupDataStateInfo = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupLieferscheine = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupRechnungen = new DevExpress.XtraNavBar.NavBarGroup();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.PositionDatamanager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.StructureDatamanager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalNettoText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalNettoValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalMwstText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalMwstValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalBruttoText = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemTotalBruttoValue = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.TextpositionDatamanager = new Lorsanix.Framework.UI.WinForms.Components.XpoDetailDataManager(this.components);
            this.popupMenuNew = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemNewFromInvoice = new DevExpress.XtraBars.BarButtonItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelControlAuftragsdaten)).BeginInit();
            this.panelControlAuftragsdaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAuftragsDaten)).BeginInit();
            this.groupControlAuftragsDaten.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrencyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainLieferbemerkungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainLieferdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainFirma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLieferart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainLieferart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainUnserZeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainIhrZeichen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainMwstCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMainReferenz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMainZahlungskondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainAuftragsDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMainAuftragsDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKunde)).BeginInit();
            this.panelControlKunde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAuftragsKunde)).BeginInit();
            this.groupControlAuftragsKunde.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomerSelection)).BeginInit();
            this.panelCustomerSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxMailAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddressOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMailAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxShippingAddressContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMailAddressNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCustomerContact.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlAuftragPositions)).BeginInit();
            this.xtraTabControlAuftragPositions.SuspendLayout();
            this.xtraTabPagePosition.SuspendLayout();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragPosArtikelBeschreibung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionArtikel)).BeginInit();
            this.groupControlPositionArtikel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragPosDrucktext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosArtikelBez.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosArtikelNr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionText)).BeginInit();
            this.groupControlPositionText.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAuftragPosLieferwoche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsPosText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAuftragPosMwstSatz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditAuftragPosMwstSatz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditMwstSatzView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAuftragPosLieferdatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAuftragPosLieferdatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPositionPreise)).BeginInit();
            this.groupControlPositionPreise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOrderPosDokumentenRabattAktiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosMenge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosTotalDeckungsbeitrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosDeckungsbeitragProEht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosBetrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosRabatt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosEinstandspreis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAuftragPosPreis.Properties)).BeginInit();
            this.xtraTabPagePositionsBelege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDeliveryNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDeliveryNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPositionsRechnungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPositionsRechnungen)).BeginInit();
            this.xtraTabPageStructure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSeitenumbruch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructSchlusstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructAnfangstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditAuftragsStructTitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAuftragsStructTotalisiert.Properties)).BeginInit();
            this.xtraTabPageTextposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerDetail)).BeginInit();
            this.xtraTabPageDiscount_Mwst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMainMwstSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMainMwstSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            this.xtraTabPageTexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainSchlussText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditMainAnfangstext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuftragsDatamanager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelNavigation)).BeginInit();
            this.panelNavigation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControlMain)).BeginInit();
            this.navBarControlMain.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            this.navBarGroupControlContainerOrderInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PositionDatamanager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StructureDatamanager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextpositionDatamanager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            this.SuspendLayout();
            //             
            // panelSearch
            //             
            this.panelSearch.Size = new System.Drawing.Size(1042, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.DataManager = this.AuftragsDatamanager;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditMainNr;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinEditDataNavigator1.Properties.Mask.EditMask = "d";
            this.spinEditDataNavigator1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.spinEditDataNavigator1.Size = new System.Drawing.Size(159, 20);
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(259, 7);
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.AuftragsDatamanager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditMainBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(332, 4);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(455, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(1042, 26);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(1042, 58);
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
            this.ribbon.ApplicationCaption = "Auftragsverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Aufträge";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemNewFromInvoice});
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(1042, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 745);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1042, 22);
            // 
            // treeListColumnLieferabweichung
            // 
            this.treeListColumnLieferabweichung.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumnLieferabweichung.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeListColumnLieferabweichung.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.treeListColumnLieferabweichung.Caption = "Liefer-<br>abweichung";
            this.treeListColumnLieferabweichung.FieldName = "Lieferabweichung";
            this.treeListColumnLieferabweichung.Name = "treeListColumnLieferabweichung";
            this.treeListColumnLieferabweichung.OptionsColumn.AllowEdit = false;
            this.treeListColumnLieferabweichung.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnLieferabweichung.OptionsColumn.AllowSort = false;
            this.treeListColumnLieferabweichung.OptionsColumn.ReadOnly = true;
            this.treeListColumnLieferabweichung.OptionsColumn.ShowInCustomizationForm = false;
            this.treeListColumnLieferabweichung.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Decimal;
            this.treeListColumnLieferabweichung.Visible = true;
            this.treeListColumnLieferabweichung.VisibleIndex = 6;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.xtraTabPageMain;
            this.tabControlMain.Size = new System.Drawing.Size(835, 556);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMain,
            this.xtraTabPagePositions,
            this.xtraTabPageDiscount_Mwst,
            this.xtraTabPageTexte});
            // 
            // xtraTabPageMain
            // 
            this.xtraTabPageMain.Controls.Add(this.panelControlAuftragsdaten);
            this.xtraTabPageMain.Controls.Add(this.panelControlKunde);
            this.xtraTabPageMain.Name = "xtraTabPageMain";
            this.xtraTabPageMain.Size = new System.Drawing.Size(833, 533);
            this.xtraTabPageMain.Text = "Hauptseite";
            // 
            // panelControlAuftragsdaten
            // 
            this.panelControlAuftragsdaten.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAuftragsdaten.Controls.Add(this.groupControlAuftragsDaten);
            this.panelControlAuftragsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlAuftragsdaten.Location = new System.Drawing.Point(0, 200);
            this.panelControlAuftragsdaten.Name = "panelControlAuftragsdaten";
            this.panelControlAuftragsdaten.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlAuftragsdaten.Size = new System.Drawing.Size(833, 333);
            this.panelControlAuftragsdaten.TabIndex = 13;
            // 
            // groupControlAuftragsDaten
            // 
            this.groupControlAuftragsDaten.Controls.Add(this.textEditCurrencyRate);
            this.groupControlAuftragsDaten.Controls.Add(this.comboBoxCurrency);
            this.groupControlAuftragsDaten.Controls.Add(this.labelCurrencyRate);
            this.groupControlAuftragsDaten.Controls.Add(this.label12);
            this.groupControlAuftragsDaten.Controls.Add(this.textEditMainBezeichnung);
            this.groupControlAuftragsDaten.Controls.Add(this.memoEditMainLieferbemerkungen);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainLieferbemerkungen);
            this.groupControlAuftragsDaten.Controls.Add(this.dateEditMainLieferdatum);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainLieferdatum);
            this.groupControlAuftragsDaten.Controls.Add(this.comboBoxEditMainFirma);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainAuftragsDatum);
            this.groupControlAuftragsDaten.Controls.Add(this.comboBoxEditMainLieferart);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainZahlungskondition);
            this.groupControlAuftragsDaten.Controls.Add(this.textEditMainUnserZeichen);
            this.groupControlAuftragsDaten.Controls.Add(this.textEditMainIhrZeichen);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainMwstCode);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainBezeichnung);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainFirma);
            this.groupControlAuftragsDaten.Controls.Add(this.comboBoxEditMainMwstCode);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainReferenz);
            this.groupControlAuftragsDaten.Controls.Add(this.labelUnserZeichen);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainLieferart);
            this.groupControlAuftragsDaten.Controls.Add(this.labelMainIhrZeichen);
            this.groupControlAuftragsDaten.Controls.Add(this.textEditMainReferenz);
            this.groupControlAuftragsDaten.Controls.Add(this.comboBoxEditMainZahlungskondition);
            this.groupControlAuftragsDaten.Controls.Add(this.dateEditMainAuftragsDatum);
            this.groupControlAuftragsDaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlAuftragsDaten.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.groupControlAuftragsDaten.Location = new System.Drawing.Point(5, 5);
            this.groupControlAuftragsDaten.Name = "groupControlAuftragsDaten";
            this.groupControlAuftragsDaten.Size = new System.Drawing.Size(823, 323);
            this.groupControlAuftragsDaten.TabIndex = 10;
            this.groupControlAuftragsDaten.Text = "Auftragsdaten";
            // 
            // textEditCurrencyRate
            // 
            this.textEditCurrencyRate.Location = new System.Drawing.Point(580, 139);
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
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.DisplayFormat = "[ISO]";
            this.comboBoxCurrency.DisplayLabel = null;
            this.comboBoxCurrency.DisplayLabelFormat = "";
            this.comboBoxCurrency.Filter = null;
            this.comboBoxCurrency.InactiveProperty = null;
            this.comboBoxCurrency.LinkedLabel = null;
            this.comboBoxCurrency.Location = new System.Drawing.Point(463, 139);
            this.comboBoxCurrency.MenuManager = this.ribbon;
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            this.comboBoxCurrency.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxCurrency.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxCurrency.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxCurrency.Repository = null;
            this.comboBoxCurrency.Size = new System.Drawing.Size(77, 20);
            this.comboBoxCurrency.TabIndex = 19;
            this.comboBoxCurrency.UseGlobalStyleController = false;
            this.comboBoxCurrency.Validation.Mandatory = true;
            this.comboBoxCurrency.Value = null;
            // 
            // labelCurrencyRate
            // 
            this.labelCurrencyRate.AutoSize = true;
            this.labelCurrencyRate.LinkedEditControl = null;
            this.labelCurrencyRate.Location = new System.Drawing.Point(546, 142);
            this.labelCurrencyRate.Name = "labelCurrencyRate";
            this.labelCurrencyRate.Size = new System.Drawing.Size(28, 13);
            this.labelCurrencyRate.TabIndex = 17;
            this.labelCurrencyRate.Text = "Kurs";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.LinkedEditControl = null;
            this.label12.Location = new System.Drawing.Point(364, 142);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(51, 13);
            this.label12.TabIndex = 18;
            this.label12.Text = "Währung";
            // 
            // textEditMainBezeichnung
            // 
            this.textEditMainBezeichnung.Location = new System.Drawing.Point(118, 35);
            this.textEditMainBezeichnung.MenuManager = this.ribbon;
            this.textEditMainBezeichnung.Name = "textEditMainBezeichnung";
            this.textEditMainBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditMainBezeichnung.Size = new System.Drawing.Size(576, 20);
            this.textEditMainBezeichnung.TabIndex = 13;
            this.textEditMainBezeichnung.Validation.Mandatory = false;
            this.textEditMainBezeichnung.Value = null;
            // 
            // memoEditMainLieferbemerkungen
            // 
            this.memoEditMainLieferbemerkungen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.memoEditMainLieferbemerkungen.Location = new System.Drawing.Point(118, 220);
            this.memoEditMainLieferbemerkungen.Name = "memoEditMainLieferbemerkungen";
            this.memoEditMainLieferbemerkungen.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.memoEditMainLieferbemerkungen.RaiseAnyChangeEvent = true;
            this.memoEditMainLieferbemerkungen.Size = new System.Drawing.Size(576, 98);
            this.memoEditMainLieferbemerkungen.TabIndex = 12;
            this.memoEditMainLieferbemerkungen.Validation.Mandatory = false;
            this.memoEditMainLieferbemerkungen.Value = null;
            // 
            // labelMainLieferbemerkungen
            // 
            this.labelMainLieferbemerkungen.AutoEllipsis = true;
            this.labelMainLieferbemerkungen.LinkedEditControl = null;
            this.labelMainLieferbemerkungen.Location = new System.Drawing.Point(7, 223);
            this.labelMainLieferbemerkungen.Name = "labelMainLieferbemerkungen";
            this.labelMainLieferbemerkungen.Size = new System.Drawing.Size(106, 61);
            this.labelMainLieferbemerkungen.TabIndex = 0;
            this.labelMainLieferbemerkungen.Text = "Lieferbemerkungen";
            // 
            // dateEditMainLieferdatum
            // 
            this.dateEditMainLieferdatum.EditValue = null;
            this.dateEditMainLieferdatum.Location = new System.Drawing.Point(118, 191);
            this.dateEditMainLieferdatum.Name = "dateEditMainLieferdatum";
            this.dateEditMainLieferdatum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditMainLieferdatum.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.dateEditMainLieferdatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMainLieferdatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMainLieferdatum.Size = new System.Drawing.Size(231, 20);
            this.dateEditMainLieferdatum.TabIndex = 11;
            this.dateEditMainLieferdatum.Validation.Mandatory = false;
            this.dateEditMainLieferdatum.Value = null;
            // 
            // labelMainLieferdatum
            // 
            this.labelMainLieferdatum.AutoSize = true;
            this.labelMainLieferdatum.LinkedEditControl = null;
            this.labelMainLieferdatum.Location = new System.Drawing.Point(7, 194);
            this.labelMainLieferdatum.Name = "labelMainLieferdatum";
            this.labelMainLieferdatum.Size = new System.Drawing.Size(64, 13);
            this.labelMainLieferdatum.TabIndex = 0;
            this.labelMainLieferdatum.Text = "Lieferdatum";
            // 
            // comboBoxEditMainFirma
            // 
            this.comboBoxEditMainFirma.DisplayFormat = "[Name]";
            this.comboBoxEditMainFirma.DisplayLabel = null;
            this.comboBoxEditMainFirma.DisplayLabelFormat = "";
            this.comboBoxEditMainFirma.Filter = null;
            this.comboBoxEditMainFirma.InactiveProperty = "Inactive";
            this.comboBoxEditMainFirma.LinkedLabel = this.labelMainFirma;
            this.comboBoxEditMainFirma.Location = new System.Drawing.Point(118, 61);
            this.comboBoxEditMainFirma.Name = "comboBoxEditMainFirma";
            this.comboBoxEditMainFirma.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.comboBoxEditMainFirma.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEditMainFirma.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.comboBoxEditMainFirma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMainFirma.Properties.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.comboBoxEditMainFirma.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditMainFirma.Repository = null;
            this.comboBoxEditMainFirma.Size = new System.Drawing.Size(231, 20);
            this.comboBoxEditMainFirma.TabIndex = 9;
            InitializeComponentOrderDataAndCustomer();
            InitializeComponentPositionEditor();
            InitializeComponentDetailTabs();
            InitializeComponentNavigationAndEndInit();
        }
    }
}
