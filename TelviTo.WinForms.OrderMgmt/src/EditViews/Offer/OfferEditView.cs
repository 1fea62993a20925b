/*
 * Offer editing form. A master data manager holds the offer, and three detail data managers hold
 * its plain positions, group structures and text positions, with one binding context created for
 * each. The constructor builds the controls, reads the order-edit license flag, calls Init, and
 * then sets the tab order. AssignBusinessLogic opens one session and resolves every repository,
 * lookup and selector source against it, so all data managers and editors work in that same
 * session. The OfferPositionType property switches which detail tab page is shown while change
 * notifications on ProposalDatamanager are held back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Common;
using Lorsanix.Common.Controls;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Security;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.OrderMgmt;
using TelviTo.WinForms.OrderMgmt.Controllers;
using DevExpress.Data;
using DevExpress.Printing;
using DevExpress.RichEdit.Export.Rtf;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraNavBar;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using static DevExpress.XtraEditors.DropDownRange;
using static System.FormattableString;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using DateEdit = Lorsanix.Framework.UI.WinForms.Controls.DateEdit;
using DEditor = DevExpress.XtraEditors;
using Label = Lorsanix.Framework.UI.WinForms.Controls.Label;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Offer {
  public partial class OfferEditView : FormXpoRibbonData, Lorsanix.Framework.UI.IEditView {
    /// <summary>
    /// Image indexes into the position image collection, used to mark lines that carry a page
    /// break; a group line uses the closed folder image and a variant group line the notebook image.
    /// </summary>
    const int ImageIndex_NotebookBluePageBreak = 5;
    const int ImageIndex_FolderClosedPageBreak = 4;

    /// <summary>
    /// Set once in the constructor from the license checker. Because it is readonly, the value read
    /// when the form is built holds for the whole life of the form.
    /// </summary>
    readonly bool isOrderEditAllowed;

    /// <summary>
    /// There is one binding context each for the master offer, the positions, the group structures
    /// and the text positions. All four are created with the form, before InitializeComponent runs.
    /// </summary>
    private BindingContext bindingContextMaster = new BindingContext();
    private BindingContext bindingContextDetailPosition = new BindingContext();
    private BindingContext bindingContextDetailStructure = new BindingContext();
    private BindingContext bindingContextDetailTextposittion = new BindingContext();

    /// <summary>
    /// Resolved in AssignBusinessLogic against the form's session, and null until that method has
    /// run.
    /// </summary>
    IAddressFormatter addressFormatter;

    /// <summary>
    /// A DevExpress rich text document server without a visible control. It is created together
    /// with the form.
    /// </summary>
    RichEditDocumentServer rtfServer = new RichEditDocumentServer();

    /// <summary>
    /// Bar items that show the totals in text and value pairs. Each text item is declared next to
    /// its value item.
    /// </summary>
    private BarStaticItem dummy;
    private BarStaticItem nettoText;
    private BarStaticItem nettoValue;
    private BarStaticItem mwstText;
    private BarStaticItem mwstValue;
    private BarStaticItem bruttoText;
    private BarStaticItem bruttoValue;
    private Command commandNewOfferPosition;
    private Command commandNewOfferStructure;
    private Command commandNewOfferTextposition;
    private Command commandDeleteOfferPositionType;
    private Command commandCopyOfferContainerposition;
    private Command commandShowOrderWizard;
    private Command commandShowInvoiceWizard;
    private Command commandNewFromInvoice;
    private Command commandNewFromOrder;
    private Command commandCalculatePositions;
    private Command commandCalculateShippingCosts;
    /// <summary>
    /// Holds the position controller and the view state for the detail lines. Besides the
    /// controller, this is the current line type, the focused tree node, the last company and a
    /// dirty flag for the total line.
    /// </summary>
    private OrderMgmtPositionController detailPositionController;
    /// <summary>
    /// Backing field of OfferPositionType. Assign through the property instead, because only the
    /// setter switches the visible detail tab page.
    /// </summary>
    private OfferPositionTypes offerPositionType;
    private TreeListNode focusedNode;
    private Firma lastUsedCompany;
    private bool isTotalPosDirty;

    private IContainer components;
    private XtraTabControl tabControlMain;
    private XtraTabPage xtraTabPageMain;
    private DEditor.PanelControl panelNavigation;
    private DEditor.PanelControl panelControlMain;
    private NavBarControl navBarControlMain;
    /// <summary>
    /// ProposalDatamanager is the master-detail manager that OfferPositionType holds back during a
    /// page switch. PositionDatamanager, StructureDatamanager and TextpositionDatamanager are the
    /// detail managers, one for each tab page in xtraTabControlOfferPositions.
    /// </summary>
    private XpoMasterDetailDataManager ProposalDatamanager;
    private XpoDetailDataManager PositionDatamanager;
    private TextEdit textEditMainInteressentAnschrift2;
    private TextEdit textEditMainInteressentAnschrift1;
    private TextEdit textEditMainInteressentZusatz;
    private TextEdit textEditMainInteressentName;
    private Label labelMainInteressentAnschrift2;
    private Label labelMainInteressentAnschrift1;
    private Label labelMainInteressentZusatz;
    private Label labelMainInteressentName;
    private DateEdit dateEditMainGueltigBis;
    private Label labelMainGueltigBis;
    private DateEdit dateEditMainOffertDatum;
    private Label labelMainOfferteDatum;
    private XtraTabPage xtraTabPagePositions;
    private XtraTabPage xtraTabPageTexte;
    private Label labelMainReferenz;
    private TextEdit textEditMainReferenz;
    private Label labelMainIhrZeichen;
    private TextEdit textEditMainIhrZeichen;
    private Label labelMainLieferart;
    private Label labelMainMwstCode;
    private Label labelMainZahlungskondition;
    private ComboBoxEditTables comboBoxEditMainLieferart;
    private ComboBoxEditDataSelector comboBoxEditMainMwstCode;
    private ComboBoxEditDataSelector comboBoxEditMainZahlungskondition;
    private ComboBoxEditDataSelector comboBoxEditMainFirma;
    private Label labelMainFirma;
    private DEditor.GroupControl groupControlOffertDaten;
    private DEditor.GroupControl groupControlOffertKunde;
    private DetailTreeListOld detailTreeListPositions;
    private Label labelMainSchlusstext;
    private Label labelMainAnfangstext;
    private MemoEdit memoEditMainSchlussText;
    private MemoEdit memoEditMainAnfangstext;
    private DEditor.SplitContainerControl splitContainerStructures;
    private DEditor.PanelControl panelControlDetailRight;
    private TreeListColumn treeListColumnStruktur;
    private TreeListColumn treeListColumnMenge;
    private TreeListColumn treeListColumnPreis;
    /// <summary>
    /// Holds the position, structure and text position pages. The OfferPositionType setter keeps
    /// exactly one of the three visible and hides the others.
    /// </summary>
    private XtraTabControl xtraTabControlOfferPositions;
    private XtraTabPage xtraTabPageProposalPosition;
    private XtraTabPage xtraTabPageProposalStructure;
    private Label labelOfferStructTextBeginning;
    private Label labelOfferStructTitle;
    private Label labelOfferStructTextEnding;
    private CheckEdit checkEditOfferStructTotalisiert;
    private Label labelOfferPosDrucktext;
    private Label labelOfferPosQuantity;
    private Label labelOfferPosMwst;
    private Label labelOfferPosDeliveryWeek;
    private Label labelOfferPosDeliveryDate;
    private Label labelOfferPosPrice;
    private Label labelOfferPosUnitText;
    private Label labelOfferPosText;
    private Label labelOfferPosTotal;
    private Label labelOfferPosDiscountAmount;
    private Label labelOfferPosDiscountPercent;
    private TextEdit textEditOfferPosMenge;
    private DateEdit dateEditOfferPosLieferdatum;
    private TextEdit textEditOfferPosVerkaufspreis;
    private MemoEdit memoEditOfferPosText;
    private TextEdit textEditOfferPosTotal;
    private TextEdit textEditOfferPosRabatt;
    private DEditor.SimpleButton buttonMoveStructureDown;
    private DEditor.SimpleButton buttonMoveStructureUp;
    private XpoDetailDataManager StructureDatamanager;
    private DEditor.SimpleButton buttonMoveStructureLeft;
    private SpinEditDataSelector spinEditMainInteressentLand;
    private ComboBoxEditDataSelector comboBoxEditMainInteressentSprache;
    private Label labelMainInteressentLanguage;
    private TextEdit textEditMainGueltigkeitTage;
    private Label label1;
    private TextEdit textEditMainUnserZeichen;
    private Label labelUnserZeichen;
    private BarManager barManagerDetail;
    private Bar barDetail;
    private BarButtonItem barButtonDetailNewPosition;
    private BarButtonItem barButtonDetailNewStructure;
    private BarButtonItem barButtonDetailUndo;
    private BarButtonItem barButtonDetailSave;
    private BarButtonItem barButtonDetailDelete;
    private BarDockControl barDockControl1;
    private BarDockControl barDockControl2;
    private BarDockControl barDockControl3;
    private BarDockControl barDockControl4;
    private DEditor.GroupControl groupControlPositionArtikel;
    private DEditor.GroupControl groupControlPositionPreise;
    private DEditor.GroupControl groupControlPositionText;
    private BarStaticItem barStaticItem1;
    private SpinEditDataSelector spinEditOfferPosArtikelBez;
    private GridLookUpEdit gridLookUpEditOfferPosMwstSatz;
    private GridView gridLookUpEditMwstSatzView;
    private GridColumn colBezeichnung;
    private GridColumn colSatz;
    private GridColumn colGueltigAb;
    private GridColumn colGruppenBezeichnung;
    private DEditor.SpinEdit spinEditOfferPosLieferwoche;
    private TreeListColumn treeListColumnEinheit;
    private TreeListColumn treeListColumnTotal;
    private SpinEditDataSelector spinEditOfferPosArtikelNr;
    private MemoEdit memoEditOfferStructSchlusstext;
    private MemoEdit memoEditOfferStructAnfangstext;
    private MemoEdit memoEditOfferStructTitel;
    private SpinEditDataSupport spinEditMainInteressentOrt;
    private SpinEditDataSupport spinEditMainInteressentPlz;
    private Label labelOfferPosMwstSatzProzent;
    private BarStaticItem barStaticItemTotalNettoText;
    private BarStaticItem barStaticItemTotalNettoValue;
    private BarStaticItem barStaticItemTotalMwstText;
    private BarStaticItem barStaticItemTotalMwstValue;
    private BarStaticItem barStaticItemTotalBruttoText;
    private BarStaticItem barStaticItemTotalBruttoValue;
    private BarStaticItem barStaticItem2;
    private BarStaticItem barStaticItem3;
    private MemoEdit memoEditOfferPosDrucktext;
    private NavBarGroupControlContainer navBarGroupControlContainer1;
    private NavBarGroup navBarGroupDataStateInfo;
    private Label labelInfoOfferDataManager;
    private Label labelInfoSteructDataManager;
    private Label labelInfoPositionDatamanager;
    private TreeListColumn treeListColumnArtikelNr;
    private Label labelMainLieferbemerkungen;
    private DateEdit dateEditMainLieferdatum;
    private Label labelMainLieferdatum;
    private MemoEdit memoEditMainLieferbemerkungen;
    private TextEdit textEditMainInteressentVorname;
    private Label labelMainInteressentVorname;
    private NavBarItem navBarItemCreateOrder;
    private NavBarGroup navBarGroupAktionen;
    private StandaloneBarDockControl standaloneBarDockControl1;
    private CheckEdit checkEditMainInactive;
    private XtraTabPage xtraTabPageDiscount_Mwst;
    private DEditor.GroupControl groupControlInteressent;
    private GridControl gridControlMainMwst;
    private GridView gridViewOfferMwstSummary;
    private GridColumn colMwstSatzBezeichnung;
    private GridColumn colMwstSatz;
    private GridColumn colNetto;
    private GridColumn colMwst;
    private GridColumn colBrutto;
    private DEditor.PanelControl panelOffertdaten;
    private DEditor.PanelControl panelInteressent;
    private DEditor.PanelControl panelOffertkunde;
    private MemoEdit memoEditOfferPosArtikelBeschreibung;
    private TreeListColumn treeListColumnRabatt;
    private Label label6;
    private Label label5;
    private Label label4;
    private Label label8;
    private Label label7;
    private NavBarGroupControlContainer navBarGroupControlContainer2;
    private NavBarGroup navBarGroupTotal;
    private DEditor.LabelControl labelControl3;
    private DEditor.LabelControl labelControl2;
    private DEditor.LabelControl labelTotalBrutto;
    private DEditor.LabelControl labelTotalMwst;
    private DEditor.LabelControl labelTotalNetto;
    private DEditor.LabelControl labelControl1;
    private DEditor.XtraScrollableControl xtraScrollableControl1;
    private Label labelMainBezeichnung;
    private TextEdit textEditMainBezeichnung;
    private NavBarItem navBarItemCreateInvoice;
    private NavBarItem navBarItem1;
    private DEditor.LabelControl labelControl13;
    private Label label3;
    private Label label10;
    private DEditor.LabelControl labelControl12;
    private ComboBoxEditDataSelector comboBoxMailAddressContact;
    private DEditor.LabelControl labelControl11;
    private DEditor.LabelControl labelControl9;
    private MemoEdit memoEditMailAddressOverride;
    private MemoEdit memoEditMailAddress;
    private ComboBoxEditDataSelector comboBoxShippingAddressContact;
    private SpinEditDataSelector spinEditMailAddressNr;
    private ComboBoxEditDataSelector comboBoxEditCustomerContact;
    private MemoEdit memoEditShippingAddressOverride;
    private MemoEdit memoEditShippingAddress;
    private SpinEditDataSelector spinEditShippingAddressNr;
    private MemoEdit memoEditCustomerAddress;
    private SpinEditDataSelector spinEditCustomerNr;
    private Label label11;
    private TextEdit textEditMainNr;
    private DEditor.XtraScrollableControl xtraScrollableControl2;
    private TextEdit textEditCurrencyRate;
    private ComboBoxEditDataSelector comboBoxCurrency;
    private Label labelCurrencyRate;
    private Label label12;
    private CheckEdit checkEditOfferStructVariante;
    private XtraTabPage xtraTabPageProposalTextposition;
    private RtfEdit rtfEditTextposition;
    private XpoDetailDataManager TextpositionDatamanager;
    private BarButtonItem barButtonItemDetailNewTextposition;
    private DiscountControl discountControl;
    private DEditor.GroupControl groupControl2;
    private DEditor.GroupControl groupControl1;
    private CheckEdit checkEditOfferPosDokumentenRabattAktiv;
    private BarButtonItem barButtonDetailCopy;
    private BarButtonItem barButtonItemNewFromInvoice;
    private PopupMenu popupMenuNew;
    private BarButtonItem barButtonItemNewFromOrder;
    private DEditor.SplitContainerControl splitContainerContent;
    private CheckEdit checkEditSeitenUmbruch;
    private BarHeaderItem barHeaderItem1;
    private TextEdit textEditInteressentStaat;
    private Label label2;
    private NavBarItem navBarItemCalculatePositions;
    private NavBarSeparatorItem navBarSeparatorItem1;
    private NavBarItem navBarItemCalculateShippingCosts;
    private DEditor.GroupControl groupControl3;
    private TextEdit textEditOfferPosEinstandspreis;
    private Label label9;
    private DEditor.LabelControl labelControl5;
    private TreeListColumn colDokumentenRabatt;
    private TreeListColumn colEinstandspreis;
    private TextEdit textEditOfferPosTotalDeckungsbeitrag;
    private TextEdit textEditOfferPosDeckungsbeitragProEht;
    private Label label14;
    private Label label13;
    private TextEdit textEditOfferPosBetrag;
    private TreeListColumn colTotalDeckungsbeitrag;
    private DEditor.Repository.RepositoryItemTextEdit repositoryItemEmpty;
    private DevExpress.Utils.SvgImageCollection svgImageCollectionPositions;
    private DevExpress.Utils.Layout.TablePanel tablePanel1;

    #region constructor
    /// <summary>
    /// The order of these steps matters. InitializeComponent must create the controls before
    /// ProcessControls and Init can touch them. The license flag is assigned before Init runs, so
    /// its value is already there while Init executes.
    /// </summary>
    public OfferEditView() {
      InitializeComponent();
      ProcessControls();

      // A readonly field can be assigned only in a constructor, so this is the one place where the
      // license result is stored.
      isOrderEditAllowed = Lorsanix.Common.ApplicationLicenseChecker.IsOrderEditAllowed();

      Init();

      // The tab order is set after Init. The first controller orders the whole form top-down in a
      // zig-zag that keeps rows of the same height together.
      var tabOrderController = new TabOrderController(this);
      tabOrderController.SetTabOrder(TabOrderController.TabScheme.TopDownZigZagSameHeightRows);

      // A second controller is limited to the article group of the position page. It applies the
      // plain top-down zig-zag scheme to the controls inside that group.
      tabOrderController = new TabOrderController(groupControlPositionArtikel);
      tabOrderController.SetTabOrder(TabOrderController.TabScheme.TopDownZigZag);
    }
    #endregion

    #region private properties
    /// <summary>
    /// Setting this value selects which kind of offer line is being edited. The matching tab page
    /// and detail data manager follow from it.
    /// </summary>
    private OfferPositionTypes OfferPositionType {
      get {
        return offerPositionType;
      }
      set {
        // The field is stored first so that the comparisons below already use the new value.
        offerPositionType = value;

        try {
          // Changes on the master manager are held back while pages are hidden and shown. The null
          // check lets the setter run when no master manager is assigned. The finally block
          // resumes under the same condition, so suppress and resume stay paired even if a step in
          // between throws.
          if (ProposalDatamanager != null)
            ProposalDatamanager.SuppressAnyChange();

          XtraTabPage visiblePage = null;
          IXpoDataManager visiblePageDatamanager = null;

          // Maps the line type to its tab page and detail data manager. For example, Structure
          // selects xtraTabPageProposalStructure together with StructureDatamanager, and
          // Textposition selects xtraTabPageProposalTextposition together with
          // TextpositionDatamanager.
          if (offerPositionType == OfferPositionTypes.Position) {
            visiblePage = xtraTabPageProposalPosition;
            visiblePageDatamanager = PositionDatamanager;
          }
          else if (offerPositionType == OfferPositionTypes.Structure) {
            visiblePage = xtraTabPageProposalStructure;
            visiblePageDatamanager = StructureDatamanager;
          }
          else if (offerPositionType == OfferPositionTypes.Textposition) {
            visiblePage = xtraTabPageProposalTextposition;
            visiblePageDatamanager = TextpositionDatamanager;
          }
          // The first edit control gets focus only when the current object of the chosen manager
          // is a new business entity. That way a freshly created line is ready for typing, while
          // selecting an existing line leaves the focus where it was.
          if (visiblePageDatamanager.CurrentObject != null)
            if (visiblePageDatamanager.CurrentObject.State == BusinessEntityState.New)
              visiblePageDatamanager.FirstEditControl.Focus();

          // Every page other than the chosen one is hidden first, and then the chosen page is made
          // visible. For example, switching from Position to Textposition hides both the position
          // page and the structure page and shows only the text position page.
          foreach (var pageControl in xtraTabControlOfferPositions.TabPages.Where(x => x != visiblePage)) {
            pageControl.PageVisible = false;
          }
          visiblePage.PageVisible = true;
        }
        finally {
          // Runs whether or not the page switch succeeded, so the master manager never stays
          // suppressed after this setter.
          if (ProposalDatamanager != null)
            ProposalDatamanager.ResumeAnyChange();
        }
      }
    }
    #endregion

    #region private methods
    /// <summary>
    /// Creates a fresh client session and wires every repository to it. Session must be assigned
    /// first, because each IoC.Resolve call below passes it in. Data loaded by the offer, its
    /// lines, the discounts and all lookups therefore shares this one session.
    /// </summary>
    private void AssignBusinessLogic() {
      Session = IoC.Resolve<SessionManager>(null).ClientSessionStore.CreateSession();
      
      // The form's own DataManager gets the offer repository. The three detail managers get the
      // item, group item and text item repositories, which matches the three line types that
      // OfferPositionType switches between.
      DataManager.Repository = IoC.Resolve<IOfferRepository>(Session);
      PositionDatamanager.Repository = IoC.Resolve<IOfferItemRepository>(Session);
      StructureDatamanager.Repository = IoC.Resolve<IOfferGroupItemRepository>(Session);
      TextpositionDatamanager.Repository = IoC.Resolve<IOfferTextItemRepository>(Session); ;

      addressFormatter = IoC.Resolve<IAddressFormatter>(Session);
      // The discount control receives the offer discount item repository in the same session as
      // the offer, so discount lines are handled alongside the offer data.
      discountControl.BusinessLogic = IoC.Resolve<IOfferDiscountItemRepository>(Session);

      // The combo box selectors get their lookup sources here: company, tax code, payment
      // condition, language and currency.
      comboBoxEditMainFirma.Repository = IoC.Resolve<ICompanyRepository>(Session);
      comboBoxEditMainMwstCode.Repository = IoC.Resolve<ITaxCodeRepository>(Session);
      comboBoxEditMainZahlungskondition.Repository = IoC.Resolve<IPaymentConditionRepository>(Session);
      comboBoxEditMainInteressentSprache.Repository = IoC.Resolve<ILanguageRepository>(Session);
      comboBoxCurrency.Repository = IoC.Resolve<ICurrencyRepository>(Session);

      // The postal code and place selectors share one city repository instance, and the country
      // selector gets its own repository.
      spinEditMainInteressentLand.BusinessLogic = IoC.Resolve<ICountryRepository>(Session);
      spinEditMainInteressentPlz.BusinessLogic = IoC.Resolve<ICityRepository>(Session);
      spinEditMainInteressentOrt.BusinessLogic = spinEditMainInteressentPlz.BusinessLogic;

      // The article number and article description selectors share one article repository, so both
      // look up articles through the same object.
      spinEditOfferPosArtikelNr.BusinessLogic = IoC.Resolve<IArticleRepository>(Session);
      spinEditOfferPosArtikelBez.BusinessLogic = spinEditOfferPosArtikelNr.BusinessLogic;

      // The delivery type combo box reads its entries from the lookup table value repository.
      comboBoxEditMainLieferart.Repository = IoC.Resolve<ILookupTableValueRepository>(Session);

      // The chained assignment resolves the customer repository once and gives that one instance
      // to the customer, shipping address and mail address selectors. The next line does the same
      // for the contact repository and the three contact combo boxes.
      spinEditCustomerNr.BusinessLogic = spinEditShippingAddressNr.BusinessLogic = spinEditMailAddressNr.BusinessLogic = IoC.Resolve<ICustomerRepository>(Session);
      comboBoxEditCustomerContact.Repository = comboBoxShippingAddressContact.Repository = comboBoxMailAddressContact.Repository = IoC.Resolve<IContactRepository>(Session);
      // The tax rate lookup on the position page gets the tax rate repository, resolved against
      // the same session as the rest.
      gridLookUpEditOfferPosMwstSatz.Repository = IoC.Resolve<ITaxRateRepository>(Session);
    }
    #endregion
  }
}
