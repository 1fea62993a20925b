/*
 * Edits one invoice and its lines in a ribbon form that loads and saves data through XPO data
 * managers. The constructor builds the designer controls, reads two license flags and calls Init,
 * which runs AssignBusinessLogic first to open a client session and hand a repository to the
 * invoice, to each line editor and to each selector. Init then fills the selectors, attaches each
 * line editor's data manager to DatamanagerRechnung and sets up printing. The RechnungPosType
 * setter switches which line editor tab is visible while change notifications are suppressed. Most
 * repositories are resolved against the one Session, but the report category repository opens a
 * session of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework.UI.WinForms.Forms;
using TelviTo.WinForms.OrderMgmt.Controllers;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTab;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework;
using Lorsanix.Common.Controls;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Components;
using DevExpress.Xpo;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Lorsanix.Business.Entities;
using DevExpress.XtraEditors.ButtonPanel;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.Utils.Menu;
using DevExpress.XtraNavBar;
using DevExpress.XtraBars;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoice
{
    public partial class InvoiceEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView
    {
        private const int ImageIndex_FolderClosedPageBreak = 6;

        /// <summary>
        /// Read once from ApplicationLicenseChecker in the constructor; being readonly, the value
        /// stays fixed for the life of the form.
        /// </summary>
        private readonly bool isOrderEditAllowed;

        /// <summary>
        /// Set the same way as isOrderEditAllowed, from the offer license check, and fixed for the
        /// form's lifetime.
        /// </summary>
        private readonly bool isQuotationEditAllowed;

        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContextRechnung = new Lorsanix.Framework.UI.WinForms.BindingContext();

        /// <summary>
        /// Resolved in AssignBusinessLogic with the form's Session, so it is null until Init has
        /// run.
        /// </summary>
        private IAddressFormatter addressFormatter;

        private BarStaticItem dummy;

        private BarStaticItem nettoText;
        private BarStaticItem nettoValue;
        private BarStaticItem mwstText;
        private BarStaticItem mwstValue;
        private BarStaticItem bruttoText;
        private BarStaticItem bruttoValue;

        #region Commands

        private Command commandNewRechnungsposition;

        private Command commandNewRechnungsstructure;

        private Command commandNewRechnungAkontoposition;

        private Command commandNewRechnungAkontoverrechnungsposition;

        private Command commandNewRechnungTextposition;
        
        private Command commandDeleteDetailPosition;

        private Command commandCopyDetailPosition;

        private Command commandNewProposal;

        private Command commandNewOrder;
        
        private Command commandNewFromProposal;

        private Command commandNewFromOrder;

        private Command commandNewFromCustomer;

        private Command commandCalculatePositions;

        private Command commandCalculateShippingCosts;

        private Command commandShowInvoiceRun;

        #endregion

        #region Private Membervariablen
        /// <summary>
        /// Backing field of RechnungPosType; writing it directly changes the stored kind without
        /// switching tabs, refocusing or reapplying the VAT rate filter.
        /// </summary>
        private RechnungPositionType rechnungPositionType;

        private TreeListNode focusedNode;

        /// <summary>
        /// Created near the end of Init, after every line editor's Init has run, so it stays null
        /// if Init fails before that point.
        /// </summary>
        private OrderMgmtPositionController detailPositionsController;

        private Firma lastUsedCompany;

        private Zahlstelle lastUsedPaymentOffice;

        /// <summary>
        /// A non-visual DevExpress rich-text document processor, created together with the form
        /// rather than in Init.
        /// </summary>
        private RichEditDocumentServer rtfServer = new RichEditDocumentServer();

        #endregion
        private NavBarGroupClientHeightController navBarGroupClientHeightController;

        #region Controls
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNr;
        private DevExpress.XtraEditors.PanelControl panelNavigation;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraNavBar.NavBarControl navBarControlMain;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditCustomerNr;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainRechnungDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainRechnungDatum;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePositions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTexte;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainReferenz;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainReferenz;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainIhrZeichen;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainIhrZeichen;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainMwstCode;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainZahlungskondition;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainMwstCode;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainZahlungskondition;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMainFirma;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainFirma;
        private DevExpress.XtraEditors.GroupControl groupControlRechnungDaten;
        private DevExpress.XtraEditors.GroupControl groupControlRechnungKunde;
        private Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld detailTreeListPositions;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainSchlusstext;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelMainAnfangstext;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainSchlussText;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainAnfangstext;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerStructures;
        private DevExpress.XtraEditors.PanelControl panelControlDetailRight;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnStruktur;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnMenge;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnVerkaufspreis;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRechnungPositions;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRechnungsposition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageStructure;
        private DevExpress.XtraEditors.SimpleButton buttonMoveStructureDown;
        private DevExpress.XtraEditors.SimpleButton buttonMoveStructureUp;
        private DevExpress.XtraEditors.SimpleButton buttonMoveStructureLeft;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditCustomerAddress;
        private DevExpress.XtraEditors.PanelControl panelControlRechnungdaten;
        private DevExpress.XtraEditors.PanelControl panelControlKunde;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainUnserZeichen;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelUnserZeichen;
        private DevExpress.XtraEditors.PanelControl panelCustomerSelection;
        private DevExpress.XtraBars.BarManager barManagerDetail;
        private DevExpress.XtraBars.Bar barDetail;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailNewPosition;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailNewStructure;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailUndo;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailSave;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailDelete;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEinheit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTotal;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalNettoText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalNettoValue;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalMwstText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalMwstValue;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalBruttoText;
        private DevExpress.XtraBars.BarStaticItem barStaticItemTotalBruttoValue;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnArtikelNr;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        /// <summary>
        /// Master data manager of the invoice; the data managers of the line editors and of the
        /// payment control are attached to it as details in Init.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager DatamanagerRechnung;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailNewAkontoPosition;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailNewAkontoverrechnungsPosition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRechnungAkontoposition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRechnungAkontoverrechnungsposition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRechnungAuftragsposition;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRabattProzent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnRabattBetrag;
        /// <summary>
        /// Line editor controls, one for each line kind, each with its own data manager;
        /// RechnungPosType shows the tab that hosts one of them.
        /// </summary>
        private InvoicePositionControl rechnungspositionsControl;
        private InvoiceOnAccountCreditPositionControl rechnungAkontoverrechnungsposition;
        private InvoicePositionFromOrderControl rechnungAuftragsposition;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRechnungLieferscheinposition;
        private InvoicePositionFromDeliveryReceiptControl rechnungLieferscheinposition;
        private InvoiceStructureControl rechnungStructure;
        private InvoiceOnAccountPositionControl rechnungAkontoposition1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDiscount_Mwst;
        private DevExpress.XtraGrid.GridControl gridControlMainMwstSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMainMwstSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatzBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colMwstSatz;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colMwst;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
        private Lorsanix.Framework.UI.WinForms.Controls.GridLookUpEdit gridLookUpEditZahlstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelZahlstelle;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZahlstelle_Bezeichnung;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBearbeitungAbschliessen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemErledigen;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNachbearbeiten;
        private DevExpress.XtraNavBar.NavBarItem navBarItemBetragErhalten;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelValutaDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelFibuBelegDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainValutaDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainFibuBelegDatum;
        private DevExpress.XtraNavBar.NavBarItem navBarItemKundeFakturieren;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZahlungskontrolle;
        private PaymentCheckingControl rechnungZahlungskontrolle1;
        private Lorsanix.Framework.UI.WinForms.Controls.RadioGroup radioGroupRechnungsart;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelZahlungsart;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerInvoiceInfo;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupTotal;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditZahlungsart;
        private InvoiceStatusControl rechnungStatusControl1;
        private PaymentStatusControl zahlStatusControl1;
        private JournalStatusControl journalStatusControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFinance;
        private InvoiceFinanceInfoControl rechnungFinanceInfoControl;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxShippingAddressContact;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditCustomerContact;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditShippingAddressNr;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label9;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label5;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxMailAddressContact;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxInvoiceAddressContact;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMailAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditInvoiceAddress;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditMailAddressNr;
        private Lorsanix.Framework.UI.WinForms.Controls.SpinEditDataSelector spinEditInvoiceAddressNr;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label2;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainJournalDatum;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditShippingAddressOverride;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMailAddressOverride;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditCurrencyRate;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxCurrency;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelCurrencyRate;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label12;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditDunningProcedure;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label4;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTextposition;
        private InvoiceTextpositionControl invoiceTextpositionControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDetailNewTextposition;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DiscountControl discountControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonDetailCopy;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNewProposal;
        private DevExpress.XtraNavBar.NavBarItem navBarItemNewOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewFromProposal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewFromOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNewFromCustomer;
        private DevExpress.XtraBars.PopupMenu popupMenuNew;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;
        private Lorsanix.Framework.UI.WinForms.Controls.Label label3;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainLieferbemerkungen;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMainLieferdatum;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelLieferart;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelLieferbemerkungen;
        private Lorsanix.Framework.UI.WinForms.Controls.Label labelLieferdatum;
        private Lorsanix.Common.Controls.ComboBoxEditTables comboBoxEditLieferart;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem1;
        private DevExpress.XtraNavBar.NavBarSeparatorItem navBarSeparatorItem2;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCalculatePositions;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnEinstandspreis;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnDokumentenRabatt;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnTotalDeckungsbeitrag;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemEmpty;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCalculateShippingCosts;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInvoicedDeliveryNotes;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkInvoiceRun;
        private InvoicedDeliveryNotesControl invoicedDeliveryNotesControl1;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private InvoiceReminderOverview invoiceReminderOverview1;
        private DevExpress.XtraEditors.PanelControl panelControlInvoiceRun;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelTotalBrutto;
        private DevExpress.XtraEditors.LabelControl labelTotalMwst;
        private DevExpress.XtraEditors.LabelControl labelControlBetragOffen;
        private DevExpress.XtraEditors.LabelControl labelControlBetragBezahlt;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelTotalNetto;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;
        private DevExpress.Utils.Layout.TablePanel tablePanelTotals;
        #endregion

        /// <summary>
        /// The order of steps matters: the controls must exist before ProcessControls and Init
        /// touch them, and the license flags are assigned before Init so anything Init triggers can
        /// already read them.
        /// </summary>
        public InvoiceEditView()
        {
            // Creates every control that the later constructor steps and Init reach through
            // fields; all of those fields are null before this call.
            InitializeComponent();

            ProcessControls();

            // Both flags are readonly, so the constructor is the only place they can be assigned.
            isOrderEditAllowed = ApplicationLicenseChecker.IsOrderEditAllowed();
            isQuotationEditAllowed = ApplicationLicenseChecker.IsOfferEditAllowed();

            Init();

            // The tab order is set last, once Init has bound and attached the controls, using the
            // column-and-row scheme.
            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.ColumnAndRow);
        }

        /// <summary>
        /// Wires the view once its controls exist: session and repositories first, then commands,
        /// field bindings, the controls attached to the data manager, and the status bar.
        /// </summary>
        private void Init()
        {
            // Must come first: it creates Session and assigns the repositories that the selector
            // Fill calls, the data bindings and the print registration below rely on.
            AssignBusinessLogic();
            // The selectors list their repository's entries only once filled; a bound value
            // finds its entry among them.
            foreach (var selector in new Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector[] { comboBoxEditMainFirma, comboBoxEditMainMwstCode, comboBoxEditMainZahlungskondition, comboBoxCurrency, comboBoxEditDunningProcedure, comboBoxEditLieferart, comboBoxEditZahlungsart })
            {
                selector.Fill();
            }
            // The payment office picker is a GridLookUpEdit rather than a
            // ComboBoxEditDataSelector, so it is filled on its own after the loop.
            gridLookUpEditZahlstelle.Fill();
            // Commands, bindings, data manager attachment and status bar follow the fills, so
            // bound values can find their entries in already filled lists.
            InitCommands();
            InitDataBindings();
            AttachControlsToDataManager();
            CreateStatusBar();

            // The line editors follow the invoice's data manager; each needs its Parent before its
            // own Init.
            foreach (var detailDatamanager in new[] { rechnungspositionsControl.Datamanager, rechnungStructure.Datamanager, rechnungAkontoposition1.Datamanager, rechnungAkontoverrechnungsposition.Datamanager, rechnungAuftragsposition.Datamanager, invoiceTextpositionControl1.Datamanager, rechnungLieferscheinposition.Datamanager, rechnungZahlungskontrolle1.Datamanager })
            {
                DatamanagerRechnung.AttachDetailDataManager(detailDatamanager);
            }
            rechnungspositionsControl.Init();
            rechnungStructure.Init();
            rechnungAkontoposition1.Init();
            rechnungAkontoverrechnungsposition.Init();
            rechnungAuftragsposition.Init();
            invoiceTextpositionControl1.Init();
            rechnungLieferscheinposition.Init();
            rechnungZahlungskontrolle1.Init();
            // The finance info control is given the master data manager directly instead of being
            // attached as a detail like the line editors.
            rechnungFinanceInfoControl.DataManager = DatamanagerRechnung;
            // Sorts new lines after the focused one and moves lines in the tree by drag and drop.
            detailPositionsController = new OrderMgmtPositionController(DatamanagerRechnung, detailTreeListPositions);

            // The report category repository opens its own session through CreateSession instead
            // of using the form's Session.
            var reportCategoryRepository = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.ReportMgmt.IReportCategoryRepository>();
            reportCategoryRepository.CreateSession();
            // The report group is passed as a lambda, so GetInvoiceReportGroup runs whenever the
            // print controller calls it, not now. DataManager.Repository.GetType() needs the
            // repository that AssignBusinessLogic set; without it this line would throw
            // NullReferenceException.
            this.RegisterPrintController(ribbonPageGroupPrint, () => reportCategoryRepository.GetInvoiceReportGroup(), GetReportDataSource, DataManager.Repository.GetType(), splitContainerContent);
        }

        #region Properties

        /// <summary>
        /// Setting the kind shows only the tab page of that line kind's editor, hides every other
        /// page of xtraTabControlRechnungPositions, moves focus into the editor if its data manager
        /// holds a new object, and reapplies the VAT rate filter. All of this runs while
        /// DatamanagerRechnung's change notifications are suppressed. The getter just returns the
        /// stored kind without side effects.
        /// </summary>
        private RechnungPositionType RechnungPosType
        {
            get
            {
                return rechnungPositionType;
            }
            set
            {
                try
                {
                    // Batches the visibility changes so the tab control updates once, when
                    // EndUpdate runs in the finally block.
                    xtraTabControlRechnungPositions.BeginUpdate();

                    // The field is written before anything else, so the stored kind has already
                    // changed even if a later step throws.
                    rechnungPositionType = value;

                    // The null-conditional call skips suppression when no master data manager
                    // exists; the matching ResumeAnyChange in finally uses the same check, so
                    // suppress and resume always come in pairs.
                    DatamanagerRechnung?.SuppressAnyChange();

                    IEnumerable<XtraTabPage> visibleTabPages = null;
                    IXpoDataManager dataManagerToFocus = null;

                    // Each case sets both a page list and a data manager, and the code after the
                    // switch uses both, so the value must be one of the seven kinds below. The
                    // payment control's data manager is attached as a detail in Init but has no
                    // case here.
                    switch (rechnungPositionType)
                    {
                        case RechnungPositionType.Position:
                            visibleTabPages = new[] { xtraTabPageRechnungsposition };
                            dataManagerToFocus = rechnungspositionsControl.Datamanager;
                            break;
                        case RechnungPositionType.Akontoposition:
                            visibleTabPages = new[] { xtraTabPageRechnungAkontoposition };
                            dataManagerToFocus = rechnungAkontoposition1.Datamanager;
                            break;
                        case RechnungPositionType.Akontoverrechnungsposition:
                            visibleTabPages = new[] { xtraTabPageRechnungAkontoverrechnungsposition };
                            dataManagerToFocus = rechnungAkontoverrechnungsposition.Datamanager;
                            break;
                        case RechnungPositionType.Auftragsposition:
                            visibleTabPages = new[] { xtraTabPageRechnungAuftragsposition };
                            dataManagerToFocus = rechnungAuftragsposition.Datamanager;
                            break;
                        case RechnungPositionType.Lieferscheinposition:
                            visibleTabPages = new[] { xtraTabPageRechnungLieferscheinposition };
                            dataManagerToFocus = rechnungLieferscheinposition.Datamanager;
                            break;
                        case RechnungPositionType.Structure:
                            visibleTabPages = new[] { xtraTabPageStructure };
                            dataManagerToFocus = rechnungStructure.Datamanager;
                            break;
                        case RechnungPositionType.Textposition:
                            visibleTabPages = new[] { xtraTabPageTextposition };
                            dataManagerToFocus = invoiceTextpositionControl1.Datamanager;
	                        break;
                    }

                    // Hides every page outside the chosen set, including the one shown for the
                    // previous kind. For example, switching from Position to Structure hides
                    // xtraTabPageRechnungsposition here, and the next loop shows
                    // xtraTabPageStructure.
                    foreach ( var page in xtraTabControlRechnungPositions.TabPages.Where( x => !visibleTabPages.Contains( x ) ) )
                    {
                        page.PageVisible = false;
                    }

                    // Pages are shown only after the others are hidden.
                    foreach ( var page in visibleTabPages )
                    {
                        page.PageVisible = true;
                    }

                    // Focus moves only when the editor holds a new object. Switching to an
                    // existing text line, for example, leaves focus where it was, while a freshly
                    // created line gets its first edit control focused.
                    if ( dataManagerToFocus.IsBusinessObjectNew )
                    {
                        dataManagerToFocus.SetFocusOnFirstEditControl();
                    }

                    // Runs on every change of kind, still inside the suppressed-change window and
                    // before EndUpdate.
                    SetRechnungPosMwstSatzFilter();
                }
                finally
                {
                    // EndUpdate and ResumeAnyChange run even if the switch, the focusing or the
                    // filter throws, so the tab control is not left frozen and the master data
                    // manager is not left with notifications suppressed.
                    xtraTabControlRechnungPositions.EndUpdate();

                    DatamanagerRechnung?.ResumeAnyChange();
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Each call creates a fresh client session, stores it in Session and resolves every
        /// repository below against it, so the invoice, its line editors, the discounts, the
        /// selectors and the address formatter all read and write through that one session. Init
        /// calls it once, before anything that needs a repository.
        /// </summary>
        private void AssignBusinessLogic()
        {
            Session = Lorsanix.Framework.IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            DataManager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceRepository>(Session);

            // The discount control takes its repository through a BusinessLogic property rather
            // than Repository.
            discountControl1.BusinessLogic = Lorsanix.Framework.IoC.Resolve<IInvoiceDiscountItemRepository>(Session);

            // Each line editor's data manager gets the repository for its own line kind; Init
            // later attaches these same data managers to DatamanagerRechnung and then calls each
            // control's Init.
            rechnungspositionsControl.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceItemRepository>(Session);
            rechnungStructure.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceGroupItemRepository>(Session);
            rechnungAkontoposition1.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoicePrepaymentItemRepository>(Session);
            rechnungAkontoverrechnungsposition.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoicePrepaymentCreditItemRepository>(Session);
            rechnungAuftragsposition.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceOrderItemRepository>(Session);
            invoiceTextpositionControl1.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceTextItemRepository>(Session);
            rechnungLieferscheinposition.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IInvoiceOrderDeliveryNoteItemRepository>(Session);
            // The payment control receives the payment item repository here and is attached as a
            // detail in Init like the line editors.
            rechnungZahlungskontrolle1.Datamanager.Repository = Lorsanix.Framework.IoC.Resolve<IPaymentItemRepository>(Session);
            addressFormatter = Lorsanix.Framework.IoC.Resolve<IAddressFormatter>(Session);

            // Selector repositories must be set before Init calls Fill on each selector.
            comboBoxEditMainFirma.Repository = Lorsanix.Framework.IoC.Resolve<ICompanyRepository>(Session);

            comboBoxEditMainMwstCode.Repository = Lorsanix.Framework.IoC.Resolve<ITaxCodeRepository>(Session);
            
            comboBoxEditMainZahlungskondition.Repository = Lorsanix.Framework.IoC.Resolve<IPaymentConditionRepository>(Session);

            comboBoxCurrency.Repository = Lorsanix.Framework.IoC.Resolve<ICurrencyRepository>(Session);

            comboBoxEditDunningProcedure.Repository = Lorsanix.Framework.IoC.Resolve<IReminderProcedureRepository>(Session);
            
            comboBoxEditLieferart.Repository = Lorsanix.Framework.IoC.Resolve<ILookupTableValueRepository>(Session);
            // A chained assignment evaluates the right-hand side once, so all four customer number
            // editors share the single ICustomerRepository instance resolved here.
            spinEditCustomerNr.BusinessLogic =
                spinEditShippingAddressNr.BusinessLogic =
                    spinEditInvoiceAddressNr.BusinessLogic =
                        spinEditMailAddressNr.BusinessLogic = Lorsanix.Framework.IoC.Resolve<ICustomerRepository>(Session);

            // Likewise, the four contact pickers share one IContactRepository instance from a
            // single Resolve call.
            comboBoxEditCustomerContact.Repository =
                comboBoxShippingAddressContact.Repository =
                    comboBoxInvoiceAddressContact.Repository =
                        comboBoxMailAddressContact.Repository = Lorsanix.Framework.IoC.Resolve<IContactRepository>(Session);

            // Set here so that the separate Fill call in Init can list payment offices through the
            // form's Session.
            gridLookUpEditZahlstelle.Repository = Lorsanix.Framework.IoC.Resolve<IPaymentOfficeRepository>(Session);

            // The payment method selector is also filled in Init's selector loop, after this
            // assignment.
            comboBoxEditZahlungsart.Repository = Lorsanix.Framework.IoC.Resolve<IPaymentMethodRepository>(Session);
        }
        #endregion
    }
}
