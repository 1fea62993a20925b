/*
 * Edits one Artikel record in a ribbon form. Each editor is handed to xpoDataManager and bound to
 * an Artikel field through bindingContextMaster. The price chart draws the article's Ansaetze as
 * two date-ordered series, and its data source is set only while its tab is showing. The two
 * ArticlePriceMasterView controls always get the same inclusive/exclusive entry mode from
 * SetPreisErfassungMode. For an article that has a Kategorie but no prices yet,
 * UpdateCategoryInitialValues copies the category's MwstGruppe and inclusive flag onto the article
 * and the form, without running the radio group's change handlers.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Lorsanix.Business.Entities.ProductMgmt;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Lorsanix.Common.Controls;
using Lorsanix.Business.Entities.MasterDataMgmt;
using DevExpress.Xpo;
using TelviTo.Contracts;
using Lorsanix.Data.Contracts.ProductMgmt;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Frames;
using DevExpress.XtraLayout;
using System.Diagnostics.Eventing.Reader;
using DevExpress.XtraCharts;

#endregion

namespace TelviTo.WinForms.ProductMgmt.EditViews
{
    public partial class ArticleEditView : FormXpoRibbonData
    {

        #region Internal Properties

        private IProductRateTypeRepository productPriceTypeRepository;

        private Kategorie lastUsedCategory;
        private Einheit lastUsedUnit;

        private const string DefaultEinheitText = "Einheit";

        #endregion

        #region Controls

        private IContainer components;
        private SplitContainerControl splitContainerMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        private XpoMasterDetailDataManager xpoDataManager;
        private BarEditItem barEditItemChartType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategoryChart;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageChartCustomization;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupChartType;
        private BarEditItem barEditItemPreisErfassung;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupPreisErfassungInklMwst;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainNr;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditMainKurzBezeichnung;
        /// <summary>
        /// Not attached to the data manager or bound in InitDataBindings; its value is set directly
        /// by UpdateCategoryInitialValues, which detaches its EditValueChanging and
        /// EditValueChanged handlers while doing so.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.RadioGroup radioGroupPreisErfassung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditKostenstelle;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditAufwandKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragsKonto;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditLieferscheinAktiv;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditEinheit;
        private Lorsanix.Framework.UI.WinForms.Controls.ComboBoxEditDataSelector comboBoxEditMwstGruppe;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainBeschreibung;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainDrucktext;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditMainInaktiv;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditMainBemerkungen;
        /// <summary>
        /// Holds the series named "Verkauf" and "Einkauf" that InitChart configures by name;
        /// UpdateChart assigns its DataSource.
        /// </summary>
        private ChartControl chartPreisentwicklung;
        private Lorsanix.Framework.UI.WinForms.Controls.MemoEdit memoEditPositionstext;
        private Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit lookUpEditCategory;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditErtragminderungsKonto;
        private SplitContainerControl splitContainerContent;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeTextField1;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeTextField5;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeTextField4;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeTextField3;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditFreeTextField2;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditDokumentenRabattAktiv;
        private ComboBoxEditTables comboBoxEditAuswahl5;
        private ComboBoxEditTables comboBoxEditAuswahl4;
        private ComboBoxEditTables comboBoxEditAuswahl3;
        private ComboBoxEditTables comboBoxEditAuswahl2;
        private ComboBoxEditTables comboBoxEditAuswahl1;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// UpdateChart reads SelectedTabPage to decide whether the chart tab is showing.
        /// </summary>
        private TabbedControlGroup tabbedControlGroupMain;
        private LayoutControlGroup layoutControlGroupHauptseite;
        private LayoutControlItem layoutControlItemNr;
        private LayoutControlItem layoutControlItemBezeichnung;
        private LayoutControlItem layoutControlItemDrucktext;
        private LayoutControlItem layoutControlItemPositionstext;
        private LayoutControlItem layoutControlItemKategorie;
        private LayoutControlItem layoutControlItemMwst;
        private LayoutControlItem layoutControlItemEinheit;
        private LayoutControlItem layoutControlItemErtragskonto;
        private LayoutControlItem layoutControlItemErtragminderungskonto;
        private LayoutControlItem layoutControlItemAufwandkonto;
        private LayoutControlItem layoutControlItemKostenstelle;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItemPreiserfassung;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlGroup layoutControlGroupArtikelPreise;
        private LayoutControlGroup layoutControlGroupZusatzInfo;
        private LayoutControlItem layoutControlItemBemerkungen;
        private LayoutControlItem layoutControlItemBeschreibung;
        private LayoutControlGroup layoutControlGroupDiverses;
        private LayoutControlItem layoutControlItemAuswahl1;
        private LayoutControlItem layoutControlItemAuswahl2;
        private LayoutControlItem layoutControlItemAuswahl3;
        private LayoutControlItem layoutControlItemAuswahl4;
        private LayoutControlItem layoutControlItemAuswahl5;
        private LayoutControlItem layoutControlItemTextfeld1;
        private LayoutControlItem layoutControlItemTextfeld2;
        private LayoutControlItem layoutControlItemTextfeld3;
        private LayoutControlItem layoutControlItemTextfeld4;
        private LayoutControlItem layoutControlItemTextfeld5;
        /// <summary>
        /// The tab page that holds the chart; UpdateChart compares SelectedTabPage against this
        /// group.
        /// </summary>
        private LayoutControlGroup layoutControlGroupChart;
        private LayoutControlItem layoutControlItem3;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleLabelItem simpleLabelItem1;
        private SimpleLabelItem labelErtragskontoKategorie;
        private SimpleLabelItem labelErtragminderungsKontoKategorie;
        private SimpleLabelItem labelAufwandkontoKategorie;
        private SimpleLabelItem labelKostenstelleKategorie;
        private SimpleSeparator simpleSeparator1;
        private EmptySpaceItem emptySpaceItem4;
        private EmptySpaceItem emptySpaceItem6;
        private EmptySpaceItem emptySpaceItem7;
        private SimpleLabelItem labelDokumentenRabattKategorie;
        private EmptySpaceItem emptySpaceItem8;
        private SplitterItem splitterItem1;
        private EmptySpaceItem emptySpaceItem9;
        private EmptySpaceItem emptySpaceItem10;
        /// <summary>
        /// Receives the same price entry mode as masterViewSalesPrices through
        /// SetPreisErfassungMode, so both price lists use one inclusive/exclusive setting.
        /// </summary>
        private ArticlePriceMasterView masterViewPurchasePrices;
        private ArticlePriceMasterView masterViewSalesPrices;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem2;
        private SplitterItem splitterItem2;
        private EmptySpaceItem emptySpaceItem11;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditShippingCostValue;
        private Lorsanix.Framework.UI.WinForms.Controls.CheckEdit checkEditTransportkostenAktiv;
        private LayoutControlGroup layoutControlGroupTransportkosten;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private Lorsanix.Framework.UI.WinForms.Controls.LookUpEdit lookUpEditShippingCostCalculationType;
        private LayoutControlItem layoutControlItemTransportkostenBerechnungsvariante;
        private EmptySpaceItem emptySpaceItem12;
        private EmptySpaceItem emptySpaceItem13;
        private LayoutControlGroup layoutControlGroup5;

        #endregion

        #region Constructors

        /// <summary>
        /// The order matters: InitializeComponent must create every designer control before
        /// ProcessControls and Init run on them. The TabOrderController is built last, so it sees
        /// the finished control set when it applies the AcrossFirst scheme.
        /// </summary>
        public ArticleEditView()
        {
            InitializeComponent();

            ProcessControls();

            Init();

            var tabOrderController = new TabOrderController(this);

            tabOrderController.SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }

        #endregion

        #region Controller

        /// <summary>
        /// A field initializer runs before the constructor body, so this context already exists
        /// when any method called from the constructor adds bindings to it.
        /// </summary>
        private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContextMaster = new Lorsanix.Framework.UI.WinForms.BindingContext();

        #endregion

        #region Private Methods

        /// <summary>
        /// Hands 28 editors to xpoDataManager. These are the same 28 controls that InitDataBindings
        /// binds, so a field added to the form needs an entry in both methods.
        /// radioGroupPreisErfassung is in neither list.
        /// </summary>
        private void AttachControlsToDataManager()
        {
            xpoDataManager.Attach(textEditMainNr);
            xpoDataManager.Attach(textEditMainKurzBezeichnung);

            xpoDataManager.Attach(memoEditMainDrucktext);
            xpoDataManager.Attach(memoEditPositionstext);

            xpoDataManager.Attach(memoEditMainBeschreibung);
            xpoDataManager.Attach(memoEditMainBemerkungen);

            // The two ComboBoxEditDataSelector controls are attached like the plain editors,
            // although InitDataBindings binds their Value property rather than EditValue.
            xpoDataManager.Attach(comboBoxEditEinheit);
            xpoDataManager.Attach(comboBoxEditMwstGruppe);
            xpoDataManager.Attach(checkEditLieferscheinAktiv);
            xpoDataManager.Attach(checkEditMainInaktiv);

            xpoDataManager.Attach(textEditAufwandKonto);
            xpoDataManager.Attach(textEditErtragsKonto);
            xpoDataManager.Attach(textEditErtragminderungsKonto);
            xpoDataManager.Attach(textEditKostenstelle);
            xpoDataManager.Attach(lookUpEditCategory);

            xpoDataManager.Attach(textEditFreeTextField1);
            xpoDataManager.Attach(textEditFreeTextField2);
            xpoDataManager.Attach(textEditFreeTextField3);
            xpoDataManager.Attach(textEditFreeTextField4);
            xpoDataManager.Attach(textEditFreeTextField5);
            // The five ComboBoxEditTables selectors pair with Auswahl1 to Auswahl5 in
            // InitDataBindings.
            xpoDataManager.Attach(comboBoxEditAuswahl1);
            xpoDataManager.Attach(comboBoxEditAuswahl2);
            xpoDataManager.Attach(comboBoxEditAuswahl3);
            xpoDataManager.Attach(comboBoxEditAuswahl4);
            xpoDataManager.Attach(comboBoxEditAuswahl5);

            xpoDataManager.Attach(checkEditDokumentenRabattAktiv);

            // The three shipping cost editors bind to TransportKostenAktiv, TransportKosten and
            // TransportKostenTyp.
            xpoDataManager.Attach(checkEditTransportkostenAktiv);
            xpoDataManager.Attach(textEditShippingCostValue);
            xpoDataManager.Attach(lookUpEditShippingCostCalculationType);
        }

        /// <summary>
        /// Maps each editor property to an Artikel field descriptor. nameof only yields the
        /// property name as a string, so nameof(textEditMainNr.EditValue) passes "EditValue" and
        /// nameof(comboBoxEditEinheit.Value) passes "Value".
        /// </summary>
        private void InitDataBindings()
        {
            bindingContextMaster.Add(textEditMainNr, nameof(textEditMainNr.EditValue), Artikel.Fields.Nr);
            bindingContextMaster.Add(textEditMainKurzBezeichnung, nameof(textEditMainKurzBezeichnung.EditValue), Artikel.Fields.Kurzbezeichnung1);
            bindingContextMaster.Add(memoEditMainDrucktext, nameof(memoEditMainDrucktext.EditValue), Artikel.Fields.Drucktext1);
            bindingContextMaster.Add(memoEditPositionstext, nameof(memoEditPositionstext.EditValue), Artikel.Fields.Positionstext1);
            bindingContextMaster.Add(memoEditMainBeschreibung, nameof(memoEditMainBeschreibung.EditValue), Artikel.Fields.Beschreibung);
            bindingContextMaster.Add(memoEditMainBemerkungen, nameof(memoEditMainBemerkungen.EditValue), Artikel.Fields.Bemerkung);
            // The selector controls bind their Value property, not EditValue, for both Einheit and
            // MwstGruppe.
            bindingContextMaster.Add(comboBoxEditEinheit, nameof(comboBoxEditEinheit.Value), Artikel.Fields.Einheit);
            bindingContextMaster.Add(comboBoxEditMwstGruppe, nameof(comboBoxEditMwstGruppe.Value), Artikel.Fields.MwstGruppe);
            bindingContextMaster.Add(checkEditLieferscheinAktiv, nameof(checkEditLieferscheinAktiv.EditValue), Artikel.Fields.AufLieferschein);
            bindingContextMaster.Add(checkEditMainInaktiv, nameof(checkEditMainInaktiv.EditValue), Artikel.Fields.Inactive);
            bindingContextMaster.Add(textEditKostenstelle, nameof(textEditKostenstelle.EditValue), Artikel.Fields.Kostenstelle);
            bindingContextMaster.Add(textEditAufwandKonto, nameof(textEditAufwandKonto.EditValue), Artikel.Fields.AufwandKonto);
            bindingContextMaster.Add(textEditErtragsKonto, nameof(textEditErtragsKonto.EditValue), Artikel.Fields.ErtragsKonto);
            bindingContextMaster.Add(textEditErtragminderungsKonto, nameof(textEditErtragminderungsKonto.EditValue), Artikel.Fields.ErtragminderungsKonto);
            // The category lookup binds EditValue to the Kategorie field.
            // UpdateCategoryInitialValues reads currentArtikel.Kategorie, the field this binding
            // writes.
            bindingContextMaster.Add(lookUpEditCategory, nameof(lookUpEditCategory.EditValue), Artikel.Fields.Kategorie);
            bindingContextMaster.Add(checkEditDokumentenRabattAktiv, nameof(checkEditDokumentenRabattAktiv.EditValue), Artikel.Fields.DokumentenRabattAktiv);

            bindingContextMaster.Add(textEditFreeTextField1, nameof(textEditFreeTextField1.EditValue), Artikel.Fields.Text1);
            bindingContextMaster.Add(textEditFreeTextField2, nameof(textEditFreeTextField2.EditValue), Artikel.Fields.Text2);
            bindingContextMaster.Add(textEditFreeTextField3, nameof(textEditFreeTextField3.EditValue), Artikel.Fields.Text3);
            bindingContextMaster.Add(textEditFreeTextField4, nameof(textEditFreeTextField4.EditValue), Artikel.Fields.Text4);
            bindingContextMaster.Add(textEditFreeTextField5, nameof(textEditFreeTextField5.EditValue), Artikel.Fields.Text5);

            // Same pattern as the unit and VAT selectors: ComboBoxEditTables exposes Value, so
            // Auswahl1 to Auswahl5 bind to that property rather than EditValue.
            bindingContextMaster.Add(comboBoxEditAuswahl1, nameof(comboBoxEditAuswahl1.Value), Artikel.Fields.Auswahl1);
            bindingContextMaster.Add(comboBoxEditAuswahl2, nameof(comboBoxEditAuswahl2.Value), Artikel.Fields.Auswahl2);
            bindingContextMaster.Add(comboBoxEditAuswahl3, nameof(comboBoxEditAuswahl3.Value), Artikel.Fields.Auswahl3);
            bindingContextMaster.Add(comboBoxEditAuswahl4, nameof(comboBoxEditAuswahl4.Value), Artikel.Fields.Auswahl4);
            bindingContextMaster.Add(comboBoxEditAuswahl5, nameof(comboBoxEditAuswahl5.Value), Artikel.Fields.Auswahl5);

            // The transport cost group binds three fields: an active flag, an amount and a
            // calculation type chosen from a lookup.
            bindingContextMaster.Add(checkEditTransportkostenAktiv, nameof(checkEditTransportkostenAktiv.EditValue), Artikel.Fields.TransportKostenAktiv);
            bindingContextMaster.Add(textEditShippingCostValue, nameof(textEditShippingCostValue.EditValue), Artikel.Fields.TransportKosten);
            bindingContextMaster.Add(lookUpEditShippingCostCalculationType, nameof(lookUpEditShippingCostCalculationType.EditValue), Artikel.Fields.TransportKostenTyp);
        }

        /// <summary>
        /// Sets up both chart series the same way. Each plots AnsatzExklusiv on a numerical value
        /// axis against GueltigAb on a date-time argument axis. The two differ only in
        /// FilterCriteria, which splits one Ansaetze collection into sales and purchase points by
        /// AnsatzArt.Id. The series are found by the names "Verkauf" and "Einkauf", so those names
        /// must match the series defined on chartPreisentwicklung.
        /// </summary>
        private void InitChart()
        {
            var vpr = chartPreisentwicklung.Series["Verkauf"];
            vpr.ArgumentDataMember = Produktansatz.Fields.GueltigAb.PropertyName;
            vpr.ArgumentScaleType = ScaleType.DateTime;
            // Clearing first leaves AnsatzExklusiv as the only value member, replacing any value
            // members set in the designer.
            vpr.ValueDataMembers.Clear();
            // The plotted value is always the exclusive amount, whatever entry mode
            // radioGroupPreisErfassung shows.
            vpr.ValueDataMembers.AddRange(
                new string[] { Produktansatz.Fields.AnsatzExklusiv.PropertyName});
            vpr.ValueScaleType = ScaleType.Numerical;
            // The criterion is built from XPO field operands, so it is evaluated per point against
            // the data source. Only Ansaetze whose AnsatzArt.Id equals Produktansatzart.VerkaufId
            // reach this series.
            vpr.FilterCriteria = Produktansatz.Fields.AnsatzArt.Id == Produktansatzart.VerkaufId;
            // Points are sorted ascending by argument, so the line follows GueltigAb order
            // whatever order the Ansaetze collection is in. For example, prices valid from March,
            // January and February are drawn January, February, March.
            vpr.SeriesPointsSorting = SortingMode.Ascending;
            vpr.SeriesPointsSortingKey = SeriesPointKey.Argument;

            var epr = chartPreisentwicklung.Series["Einkauf"];
            epr.ArgumentDataMember = Produktansatz.Fields.GueltigAb.PropertyName;
            epr.ArgumentScaleType = ScaleType.DateTime;
            epr.ValueDataMembers.Clear();
            epr.ValueDataMembers.AddRange(
                new string[] { Produktansatz.Fields.AnsatzExklusiv.PropertyName });
            epr.ValueScaleType = ScaleType.Numerical;
            // Mirrors the Verkauf series; only Ansaetze with AnsatzArt.Id equal to
            // Produktansatzart.EinkaufId are plotted here.
            epr.FilterCriteria = Produktansatz.Fields.AnsatzArt.Id == Produktansatzart.EinkaufId;
            epr.SeriesPointsSorting = SortingMode.Ascending;
            epr.SeriesPointsSortingKey = SeriesPointKey.Argument;
        }

        /// <summary>
        /// Binds the chart to the current article's Ansaetze, but only while the chart tab is
        /// selected. In every other case DataSource is left as it was.
        /// </summary>
        private void UpdateChart()
        {
            // Returns early when another tab page is selected, so the chart is not rebound while
            // hidden.
            if (tabbedControlGroupMain.SelectedTabPage != layoutControlGroupChart)
                return;

            // The pattern match fails for null and for any object that is not an Artikel, and then
            // the previous DataSource stays in place.
            if (!(DataManager.CurrentObject is Artikel currentArtikel))
                return;

            // Both series read from this one collection; their FilterCriteria pick the Verkauf and
            // Einkauf entries out of it.
            chartPreisentwicklung.DataSource = currentArtikel.Ansaetze;
        }

        /// <summary>
        /// Passes one flag to both price views so they always share the same mode. The parameter
        /// name marks true as prices including MWST.
        /// </summary>
        private void SetPreisErfassungMode(bool mwstInkl)
        {
            masterViewPurchasePrices.SetPriceEditMode(mwstInkl);
            masterViewSalesPrices.SetPriceEditMode(mwstInkl);
        }

        /// <summary>
        /// Copies the category's defaults onto the current article in three cases only: it is an
        /// Artikel, it has no Ansaetze yet, and its Kategorie is set. For example, an article with
        /// one price keeps its MwstGruppe and AnsaetzeInklusiv even after its category changes.
        /// </summary>
        private void UpdateCategoryInitialValues()
        {
            if (!(DataManager.CurrentObject is Artikel currentArtikel))
                return;

            // Once at least one price exists, the VAT group and the inclusive flag are left alone,
            // so the mode of prices already entered is not switched.
            if (currentArtikel.Ansaetze.Count > 0)
                return;

            if(currentArtikel.Kategorie is null)
                return;

            // The radio group handlers are removed around the programmatic assignment below, so
            // setting EditValue here does not run them. The finally block puts them back even if
            // one of the assignments throws.
            try
            {
                radioGroupPreisErfassung.EditValueChanging -= radioGroupPreisErfassung_EditValueChanging;
                radioGroupPreisErfassung.EditValueChanged -= radioGroupPreisErfassung_EditValueChanged;

                // MwstGruppe is written straight onto the entity, not through the MwstGruppe
                // selector.
                currentArtikel.MwstGruppe = currentArtikel.Kategorie.MwstGruppe;
                currentArtikel.AnsaetzeInklusiv = currentArtikel.Kategorie.AnsaetzeInklusiv;
                // The radio group is not data bound, so its displayed value has to be set by hand
                // to match the flag just stored on the article.
                radioGroupPreisErfassung.EditValue = currentArtikel.Kategorie.AnsaetzeInklusiv;
                // The price views are switched here directly, using the same AnsaetzeInklusiv
                // value just stored on the article.
                SetPreisErfassungMode(currentArtikel.AnsaetzeInklusiv);
            }
            finally
            {
                // Re-subscribing in finally restores normal handling of user changes to the radio
                // group after the defaults have been applied.
                radioGroupPreisErfassung.EditValueChanging += radioGroupPreisErfassung_EditValueChanging;
                radioGroupPreisErfassung.EditValueChanged += radioGroupPreisErfassung_EditValueChanged;
            }
        }

        #endregion
    }
}
