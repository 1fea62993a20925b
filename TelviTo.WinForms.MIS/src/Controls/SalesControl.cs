/*
 * Displays gross invoice sales (TotalBrutto) in a pivot grid, grouped by year and quarter in
 * columns and by month in rows, with a chart that takes its data from that grid. Ribbon editors
 * choose the date property to group and filter by, the end year and the number of previous years.
 * Changing any of these only switches the view through the DirtyStateController. Data is reloaded
 * by the refresh button, by F5, or by UpdateData(Guid). Each reload builds the filter, loads the
 * invoices and adds one placeholder per month. It then points the three date pivot fields at the
 * chosen property and binds the list to the grid. GetCustomFilter and the pivot fields both take
 * their date property from GetUsedDateOperandProperty, so the filter and the grouping always use
 * the same date.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.OrderMgmt;
using Lorsanix.Framework;
using TelviTo.WinForms.MIS.Controllers;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using System.ComponentModel;
using Lorsanix.Framework.Xpo;
using DevExpress.Xpo;

using XtraCross=System.Windows.Forms;
using System.Collections;

namespace TelviTo.WinForms.MIS.Controls
{
    /// <summary>
    /// Sales pivot-and-chart view built on MISBaseControl. The designer builds the layout in
    /// InitializeComponent, and Init then wires the data, events and chart.
    /// </summary>
    public class SalesControl : MISBaseControl
    {
        #region Fields

        /// <summary>
        /// Invoice repository, resolved once in Init. Its Session is also used to create the
        /// placeholder invoices in AddDummyData.
        /// </summary>
        private IInvoiceRepository blRechnung;
        /// <summary>
        /// Switches between the edit page and the disabled page. It is created in Init, so ShowPage
        /// only works after construction has finished.
        /// </summary>
        private DirtyStateController dirtyStateController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControlMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFilterTools;
        /// <summary>
        /// Bound to the invoice list in UpdateData and used as the chart's data source.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControlMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrderYear;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrderTotal;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrderQuarter;
        private DevExpress.XtraPivotGrid.PivotGridField fieldOrderMonth;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraCharts.ChartControl chartControlMain;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupDateSelection;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupPeriod;
        /// <summary>
        /// Holds 1, 2 or 3, which GetUsedDateOperandProperty maps to a date property.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemUsedDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupUsedDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        /// <summary>
        /// End year of the period. Init overwrites its designer value with the current year.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemYear;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditYear;
        /// <summary>
        /// Number of years before the end year to include. Its spin editor allows at most 100.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barEditItemPreviousYearCount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditPreviousYearCount;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEditDisabled;
        private System.Windows.Forms.Panel panelImage;
        private DevExpress.XtraBars.BarEditItem barEditItemChartViewType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxViewType;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupChart;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupData;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDataRefresh;

        #endregion


        #region Constructor

        /// <summary>
        /// InitializeComponent must run first, because Init reads and wires controls that only
        /// exist after it.
        /// </summary>
        public SalesControl()
        {
            this.InitializeComponent();
            this.Init();
        }

        #endregion


        #region Init Methoden

        private void Init()
        {
            this.blRechnung = IoC.Resolve<IInvoiceRepository>();

            // The ribbon is forced to initialize before its items and editors are wired up below.
            this.ribbonControlMain.ForceInitialize();

            // Receives the page with the grid and chart, the disabled page and the image panel it
            // switches to.
            this.dirtyStateController = new DirtyStateController(xtraTabPageEdit, xtraTabPageEditDisabled, panelImage);


            //Start-Jahr anhand von Aktuellem Jahr setzen
            var currentYear = DateTime.Now.Year;
            // Replaces the year set in the designer, so the view always opens on the current year.
            this.barEditItemYear.EditValue = currentYear;
            // The spin range is relative to the current year, so it allows 100 years back and 100
            // years forward.
            this.repositoryItemSpinEditYear.MinValue = currentYear - 100;
            this.repositoryItemSpinEditYear.MaxValue = currentYear + 100;

            // All three filter editors share one handler, so any change to date kind, year or
            // previous-year count marks the view as changed.
            this.repositoryItemRadioGroupUsedDate.EditValueChanged += this.immed_EditValueChanged;
            this.repositoryItemSpinEditYear.EditValueChanged += this.immed_EditValueChanged;
            this.repositoryItemSpinEditPreviousYearCount.EditValueChanged += this.immed_EditValueChanged;
            // The same button also responds to the F5 shortcut set in the designer.
            this.barButtonItemDataRefresh.ItemClick += this.barButtonItemDataRefresh_ItemClick;

            // Only changes how cells are displayed; the summary values that reach the chart are
            // not affected.
            this.pivotGridControlMain.CustomCellDisplayText += this.pivotGridControlMain_CustomCellDisplayText;

            //liefert die Daten als Arguments ist über die angeklickte Zelle gesteuert
            this.pivotGridControlMain.OptionsChartDataSource.ProvideDataByColumns = true;

            // The chart receives all grid cells, not only the selected ones.
            this.pivotGridControlMain.OptionsChartDataSource.SelectionOnly = false;

            //Daten (Totale) unterdrücken
            this.pivotGridControlMain.OptionsChartDataSource.ProvideColumnTotals = false;
            // Without these settings the chart would plot subtotal and grand total values next to
            // the monthly values.
            this.pivotGridControlMain.OptionsChartDataSource.ProvideRowTotals = false;
            this.pivotGridControlMain.OptionsChartDataSource.ProvideColumnGrandTotals = false;
            this.pivotGridControlMain.OptionsChartDataSource.ProvideRowGrandTotals = false;

            //PivotGrid mit ChartControl verknüpfen
            this.chartControlMain.DataSource = this.pivotGridControlMain;

            //Die SeriesTemplate wird bei den Pivotgrid-Chart-Einstellungen konfiguriert
            this.chartControlMain.SeriesDataMember = "Series";
            // These member names must match the columns the pivot grid supplies as a chart data
            // source.
            this.chartControlMain.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControlMain.SeriesTemplate.Label.ResolveOverlappingMode = ResolveOverlappingMode.Default;
            this.chartControlMain.SeriesTemplate.ValueDataMembers.AddRange(new string[] { "Values" });
            // The values come from the TotalBrutto summaries, so the value axis is numeric.
            this.chartControlMain.SeriesTemplate.ValueScaleType = ScaleType.Numerical;

            //Chart-Controller initialisieren
            var chartController = new ChartController(this.chartControlMain,
                                                       new ViewType[] {},
                                                       this.barEditItemChartViewType,
                                                       this.repositoryItemImageComboBoxViewType,
                                                       ViewType.Bar);
            // The axis and series callbacks are left empty, so the controller's default chart
            // setup stays unchanged.
            chartController.UpdateAxisCallback = (xAxis, yAxis, view) =>
                                                 {

                                                 };
            chartController.UpdateSeriesCallback = (series) =>
                                                   {

                                                   };
        }

        #endregion

        #region PivotGrid-EventHandler

        /// <summary>
        /// Blanks empty and zero cells, so months that hold only placeholder invoices show no
        /// amount.
        /// </summary>
        private void pivotGridControlMain_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            // Null cells and cells whose text is empty are blanked without attempting a
            // conversion.
            if ((e.Value == null) || (String.IsNullOrEmpty(e.Value.ToString())))
            {
                e.DisplayText = string.Empty;
                return;
            }

            // Convert.ToDecimal throws for text that is not numeric, which is why this step sits
            // in a try block.
            try
            {
                // A value that cannot be converted to decimal keeps its default text; the error is
                // only logged.
                if (Convert.ToDecimal(e.Value) == decimal.Zero) e.DisplayText = string.Empty;

            }
            catch (Exception exc)
            {
                // Logging instead of rethrowing keeps one bad cell from breaking the grid's
                // painting.
                this.Log().Error("Error while changing cell's display text.", exc);
            }
        }

        #endregion

        #region Helper Methoden

        /// <summary>
        /// Reloads invoices for the current filter, then adds the placeholders and binds the pivot
        /// grid; the chart follows through its link to the grid.
        /// </summary>
        private void UpdateData()
        {
            // The finally block resets the wait cursor even when loading or binding throws.
            this.UseWaitCursor = true;
            try
            {
                // Called with false here, as opposed to true when a filter value changes, so
                // reloading switches the view back.
                this.dirtyStateController.ShowPage(false);

                // Comes from the base class. This class contributes the date range through
                // GetCustomFilter.
                var filter = this.GetFilter();

                //Die zu zeigenden Daten laden
                var rechnungen = this.blRechnung.GetEntities(filter).ToList();

                //Verwendete Felder im PivotGrid anpassen
                this.fieldOrderYear.FieldName = this.fieldOrderQuarter.FieldName = this.fieldOrderMonth.FieldName = GetUsedDateOperandProperty().PropertyName;

                //Dummy-Eintrag hinzufügen um die selektierten Jahre zu erzwingen
                AddDummyData(rechnungen);

                //Daten im PivotGrid anzeigen
                this.pivotGridControlMain.DataSource = rechnungen;
            }
            finally
            {
                // Runs whether or not the reload succeeded.
                this.UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Adds one placeholder invoice on the first of every month in the selected range, so the
        /// pivot grid and chart show every year and month even when no invoices fall there. For
        /// year 2024 with 1 previous year it adds 24 entries, for 2023-01-01 through 2024-12-01.
        /// All three date properties are set, so the placeholders group correctly whichever date is
        /// chosen.
        /// </summary>
        private void AddDummyData(IEnumerable<Rechnung> rechnungen)
        {
            // Reads the same editors as GetStartDate, so the placeholders cover exactly the
            // filtered range.
            var endJahr = Convert.ToInt32(this.barEditItemYear.EditValue);
            var anzahlVorjahre = Convert.ToInt32(this.barEditItemPreviousYearCount.EditValue);

            // Placeholders are added only when the sequence is a mutable collection; otherwise
            // nothing is added and empty months stay hidden.
            var rechnungen_list = rechnungen as ICollection<Rechnung>;

            // ToList in UpdateData produces a List, which passes this check, so a reload does add
            // the placeholders.
            if (rechnungen_list != null)
            {
                // The range includes both ends: 0 previous years still gives 12 entries for the
                // end year.
                for (var jahr = endJahr - anzahlVorjahre; jahr <= endJahr; jahr++)
                {
                    for (var monat = 1; monat <= 12; monat++)
                    {
                        // The first day of each month places the placeholder in that month, its
                        // quarter and its year.
                        var d = new DateTime(jahr, monat, 1);
                        // Only the three dates are set; all other properties keep their defaults.
                        rechnungen_list.Add(new Rechnung(this.blRechnung.Session)
                                            {
                                                RechnungsDatum = d,
                                                FibuBelegDatum = d,
                                                ValutaDatum = d
                                            });
                    }
                }
            }
        }

        /// <summary>
        /// Reads the end year from the ribbon editor and delegates to the overload below.
        /// </summary>
        private DateTime GetEndDate()
        {
            var endJahr = Convert.ToInt32(this.barEditItemYear.EditValue);
            return GetEndDate(endJahr);
        }

        /// <summary>
        /// Example: 2024 gives 2024-12-31 23:59:59.900.
        /// </summary>
        private DateTime GetEndDate(int year)
        {
            // Inclusive end bound at the last moment of the year, paired with the <= in
            // GetCustomFilter.
            return new DateTime(year, 12, 31, 23, 59, 59, 900);
        }

        /// <summary>
        /// Subtracts the previous-year count from the end year to get the first year of the range.
        /// </summary>
        private DateTime GetStartDate()
        {
            var endJahr = Convert.ToInt32(this.barEditItemYear.EditValue);
            var anzahlVorjahre = Convert.ToInt32(this.barEditItemPreviousYearCount.EditValue);

            // Example: year 2024 with 2 previous years starts the range at 2022-01-01.
            return GetStartDate(endJahr - anzahlVorjahre);
        }

        private DateTime GetStartDate(int year)
        {
            // Start of the range, at midnight on January 1 of the given year.
            return new DateTime(year, 1, 1);
        }

        /// <summary>
        /// Used by GetCustomFilter for the filter and by UpdateData for the pivot field names.
        /// </summary>
        private OperandProperty GetUsedDateOperandProperty()
        {
            OperandProperty usedDateProperty = null;
            // The cases match the radio item values 1 to 3; any other value falls back to the
            // invoice date.
            switch (Convert.ToInt32(this.barEditItemUsedDate.EditValue))
            {
                case 1:
                    usedDateProperty = Rechnung.Fields.RechnungsDatum;
                    break;
                case 2:
                    usedDateProperty = Rechnung.Fields.FibuBelegDatum;
                    break;
                case 3:
                    usedDateProperty = Rechnung.Fields.ValutaDatum;
                    break;
                default:
                    usedDateProperty = Rechnung.Fields.RechnungsDatum;
                    break;
            }

            return usedDateProperty;
        }
        #endregion

        #region MISBaseControl Overrides

        /// <summary>
        /// Names the property the base class filters on when a company is applied.
        /// </summary>
        public override OperandProperty FirmenIdOperandProperty
        {
            // The company filter is applied to the invoice's company Id.
            get { return Rechnung.Fields.Firma.Id; }
        }

        /// <summary>
        /// Example: date kind 2, year 2024 and 1 previous year give FibuBelegDatum &gt;= 2023-01-01
        /// and FibuBelegDatum &lt;= 2024-12-31 23:59:59.900.
        /// </summary>
        protected override CriteriaOperator GetCustomFilter()
        {
            var dateProperty = GetUsedDateOperandProperty();
            var startDate = GetStartDate();
            var endDate = GetEndDate();

            // Both bounds are inclusive and apply to the same date property the pivot fields group
            // by.
            return (dateProperty >= startDate) & (dateProperty <= endDate);
        }

        /// <summary>
        /// Returns the ribbon that InitializeComponent builds for this control.
        /// </summary>
        public override RibbonControl Ribbon
        {
            get { return this.ribbonControlMain; }
        }

        /// <summary>
        /// The filter page, which is also the page the designer selects.
        /// </summary>
        public override RibbonPage DefaultPage
        {
            get { return this.ribbonPageFilterTools; }
        }

        /// <summary>
        /// The base call runs first so the reload builds its filter after the base class has
        /// handled the new company.
        /// </summary>
        public override void UpdateData(Guid companyId)
        {
            // Reloads even if the company has not changed.
            base.UpdateData(companyId);

            this.UpdateData();
        }


        /// <summary>
        /// Returns fixed markup containing only the bold, underlined heading at size 12, with no
        /// values from the current filter.
        /// </summary>
        public override string GetInfoText()
        {
            var infoText = new StringBuilder();
            infoText.Append("<b><u><size=12>Umsatz</b></u><br>");

            return infoText.ToString();
        }

        #endregion


        #region Event Handler

        /// <summary>
        /// A filter change does not reload the data. It only switches the view until the user
        /// refreshes.
        /// </summary>
        private void immed_EditValueChanged(object sender, EventArgs e)
        {
            // The sender is ignored, so all three editors have the same effect.
            this.dirtyStateController.ShowPage(true);
        }

        private void barButtonItemDataRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads with the current ribbon values and switches back to the edit page.
            this.UpdateData();
        }

        #endregion


        #region System-Methoden

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and the container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the ribbon sits on top and the tab control, with its headers hidden,
        /// fills the rest. The edit page holds a vertical split with the pivot grid above the
        /// chart. Dragging and hiding pivot fields and the pivot menus are turned off, so the field
        /// layout stays fixed. The chart group on the ribbon page starts hidden. The pivot field
        /// names and year value set here are replaced at runtime by UpdateData and Init.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPivotGrid.PivotGridGroup pivotGridGroup1 = new DevExpress.XtraPivotGrid.PivotGridGroup();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesControl));
            this.fieldOrderYear = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderQuarter = new DevExpress.XtraPivotGrid.PivotGridField();
            this.ribbonControlMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barEditItemUsedDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroupUsedDate = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemYear = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditYear = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemPreviousYearCount = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEditPreviousYearCount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.barEditItemChartViewType = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxViewType = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.barButtonItemDataRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageFilterTools = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupDateSelection = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupPeriod = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupChart = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupData = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.pivotGridControlMain = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldOrderTotal = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldOrderMonth = new DevExpress.XtraPivotGrid.PivotGridField();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartControlMain = new DevExpress.XtraCharts.ChartControl();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEdit = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageEditDisabled = new DevExpress.XtraTab.XtraTabPage();
            this.panelImage = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupUsedDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPreviousYearCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageEdit.SuspendLayout();
            this.xtraTabPageEditDisabled.SuspendLayout();
            this.SuspendLayout();
            // 
            // fieldOrderYear
            // 
            this.fieldOrderYear.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderYear.AreaIndex = 0;
            this.fieldOrderYear.Caption = "Jahr";
            this.fieldOrderYear.FieldName = "RechnungDatum";
            this.fieldOrderYear.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateYear;
            this.fieldOrderYear.Name = "fieldOrderYear";
            this.fieldOrderYear.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldOrderYear.UnboundFieldName = "fieldOrderYear";
            // 
            // fieldOrderQuarter
            // 
            this.fieldOrderQuarter.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldOrderQuarter.AreaIndex = 1;
            this.fieldOrderQuarter.Caption = "Quartal";
            this.fieldOrderQuarter.FieldName = "RechnungDatum";
            this.fieldOrderQuarter.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateQuarter;
            this.fieldOrderQuarter.Name = "fieldOrderQuarter";
            this.fieldOrderQuarter.UnboundFieldName = "fieldOrderQuarter";
            this.fieldOrderQuarter.ValueFormat.FormatString = "Qtr {0}";
            this.fieldOrderQuarter.ValueFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // ribbonControlMain
            // 
            this.ribbonControlMain.ApplicationButtonKeyTip = "";
            this.ribbonControlMain.ApplicationIcon = null;
            this.ribbonControlMain.AutoSizeItems = true;
            this.ribbonControlMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItemUsedDate,
            this.barEditItemYear,
            this.barEditItemPreviousYearCount,
            this.barEditItemChartViewType,
            this.barButtonItemDataRefresh});
            this.ribbonControlMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonControlMain.MaxItemId = 11;
            this.ribbonControlMain.Name = "ribbonControlMain";
            this.ribbonControlMain.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbonControlMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemRadioGroupUsedDate,
            this.repositoryItemDateEdit1,
            this.repositoryItemSpinEditYear,
            this.repositoryItemSpinEditPreviousYearCount,
            this.repositoryItemImageComboBoxViewType});
            this.ribbonControlMain.SelectedPage = this.ribbonPageFilterTools;
            this.ribbonControlMain.Size = new System.Drawing.Size(927, 145);
            this.ribbonControlMain.TransparentEditors = true;
            // 
            // barEditItemUsedDate
            // 
            this.barEditItemUsedDate.Caption = "Massgebendes Datum:";
            this.barEditItemUsedDate.Edit = this.repositoryItemRadioGroupUsedDate;
            this.barEditItemUsedDate.EditValue = 1;
            this.barEditItemUsedDate.Id = 1;
            this.barEditItemUsedDate.Name = "barEditItemUsedDate";
            this.barEditItemUsedDate.Width = 320;
            // 
            // repositoryItemRadioGroupUsedDate
            // 
            this.repositoryItemRadioGroupUsedDate.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroupUsedDate.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroupUsedDate.AppearanceFocused.BackColor = System.Drawing.Color.Transparent;
            this.repositoryItemRadioGroupUsedDate.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroupUsedDate.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroupUsedDate.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Rechnungsdatum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Fibu-Belegdatum"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Valuta-Datum")});
            this.repositoryItemRadioGroupUsedDate.Name = "repositoryItemRadioGroupUsedDate";
            this.repositoryItemRadioGroupUsedDate.UseParentBackground = true;
            // 
            // barEditItemYear
            // 
            this.barEditItemYear.Caption = "Jahr:";
            this.barEditItemYear.Edit = this.repositoryItemSpinEditYear;
            this.barEditItemYear.EditValue = 2008;
            this.barEditItemYear.Id = 3;
            this.barEditItemYear.Name = "barEditItemYear";
            this.barEditItemYear.Width = 80;
            // 
            // repositoryItemSpinEditYear
            // 
            this.repositoryItemSpinEditYear.AutoHeight = false;
            this.repositoryItemSpinEditYear.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditYear.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditYear.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditYear.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEditYear.IsFloatValue = false;
            this.repositoryItemSpinEditYear.Mask.EditMask = "d";
            this.repositoryItemSpinEditYear.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditYear.Name = "repositoryItemSpinEditYear";
            this.repositoryItemSpinEditYear.UseParentBackground = true;
            // 
            // barEditItemPreviousYearCount
            // 
            this.barEditItemPreviousYearCount.Caption = "Anzahl Vorjahre:";
            this.barEditItemPreviousYearCount.Edit = this.repositoryItemSpinEditPreviousYearCount;
            this.barEditItemPreviousYearCount.EditValue = 1;
            this.barEditItemPreviousYearCount.Id = 4;
            this.barEditItemPreviousYearCount.Name = "barEditItemPreviousYearCount";
            this.barEditItemPreviousYearCount.Width = 80;
            // 
            // repositoryItemSpinEditPreviousYearCount
            // 
            this.repositoryItemSpinEditPreviousYearCount.AutoHeight = false;
            this.repositoryItemSpinEditPreviousYearCount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditPreviousYearCount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPreviousYearCount.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEditPreviousYearCount.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemSpinEditPreviousYearCount.IsFloatValue = false;
            this.repositoryItemSpinEditPreviousYearCount.Mask.EditMask = "d";
            this.repositoryItemSpinEditPreviousYearCount.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEditPreviousYearCount.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.repositoryItemSpinEditPreviousYearCount.Name = "repositoryItemSpinEditPreviousYearCount";
            this.repositoryItemSpinEditPreviousYearCount.UseParentBackground = true;
            // 
            // barEditItemChartViewType
            // 
            this.barEditItemChartViewType.Caption = "Chart Typ";
            this.barEditItemChartViewType.Edit = this.repositoryItemImageComboBoxViewType;
            this.barEditItemChartViewType.Id = 9;
            this.barEditItemChartViewType.Name = "barEditItemChartViewType";
            this.barEditItemChartViewType.Width = 150;
            // 
            // repositoryItemImageComboBoxViewType
            // 
            this.repositoryItemImageComboBoxViewType.AutoHeight = false;
            this.repositoryItemImageComboBoxViewType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxViewType.Name = "repositoryItemImageComboBoxViewType";
            this.repositoryItemImageComboBoxViewType.UseParentBackground = true;
            // 
            // barButtonItemDataRefresh
            // 
            this.barButtonItemDataRefresh.Caption = "Aktualisieren";
            this.barButtonItemDataRefresh.ImageOptions.SvgImage = global::Core.Images.Default.Refersh;
            this.barButtonItemDataRefresh.Id = 10;
            this.barButtonItemDataRefresh.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F5));
            this.barButtonItemDataRefresh.Name = "barButtonItemDataRefresh";
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageFilterTools});
            this.ribbonPageCategory1.Text = "Umsatz";
            // 
            // ribbonPageFilterTools
            // 
            this.ribbonPageFilterTools.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupDateSelection,
            this.ribbonPageGroupPeriod,
            this.ribbonPageGroupChart,
            this.ribbonPageGroupData});
            this.ribbonPageFilterTools.KeyTip = "";
            this.ribbonPageFilterTools.Name = "ribbonPageFilterTools";
            this.ribbonPageFilterTools.Text = "Filter & Tools";
            // 
            // ribbonPageGroupDateSelection
            // 
            this.ribbonPageGroupDateSelection.ItemLinks.Add(this.barEditItemUsedDate);
            this.ribbonPageGroupDateSelection.KeyTip = "";
            this.ribbonPageGroupDateSelection.Name = "ribbonPageGroupDateSelection";
            this.ribbonPageGroupDateSelection.ShowCaptionButton = false;
            this.ribbonPageGroupDateSelection.Text = "Datums-Selektion";
            // 
            // ribbonPageGroupPeriod
            // 
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditItemYear);
            this.ribbonPageGroupPeriod.ItemLinks.Add(this.barEditItemPreviousYearCount);
            this.ribbonPageGroupPeriod.KeyTip = "";
            this.ribbonPageGroupPeriod.Name = "ribbonPageGroupPeriod";
            this.ribbonPageGroupPeriod.ShowCaptionButton = false;
            this.ribbonPageGroupPeriod.Text = "Periode";
            // 
            // ribbonPageGroupChart
            // 
            this.ribbonPageGroupChart.ItemLinks.Add(this.barEditItemChartViewType);
            this.ribbonPageGroupChart.KeyTip = "";
            this.ribbonPageGroupChart.Name = "ribbonPageGroupChart";
            this.ribbonPageGroupChart.ShowCaptionButton = false;
            this.ribbonPageGroupChart.Text = "Chart";
            this.ribbonPageGroupChart.Visible = false;
            // 
            // ribbonPageGroupData
            // 
            this.ribbonPageGroupData.ItemLinks.Add(this.barButtonItemDataRefresh);
            this.ribbonPageGroupData.KeyTip = "";
            this.ribbonPageGroupData.Name = "ribbonPageGroupData";
            this.ribbonPageGroupData.ShowCaptionButton = false;
            this.ribbonPageGroupData.Text = "Daten";
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // repositoryItemDateEdit1.VistaTimeProperties
            // 
            this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // pivotGridControlMain
            // 
            this.pivotGridControlMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControlMain.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldOrderYear,
            this.fieldOrderTotal,
            this.fieldOrderQuarter,
            this.fieldOrderMonth});
            pivotGridGroup1.Fields.Add(this.fieldOrderYear);
            pivotGridGroup1.Fields.Add(this.fieldOrderQuarter);
            pivotGridGroup1.Hierarchy = null;
            this.pivotGridControlMain.Groups.AddRange(new DevExpress.XtraPivotGrid.PivotGridGroup[] {
            pivotGridGroup1});
            this.pivotGridControlMain.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControlMain.Name = "pivotGridControlMain";
            this.pivotGridControlMain.OptionsCustomization.AllowDrag = false;
            this.pivotGridControlMain.OptionsCustomization.AllowHideFields = DevExpress.XtraPivotGrid.AllowHideFieldsType.Never;
            this.pivotGridControlMain.OptionsMenu.EnableFieldValueMenu = false;
            this.pivotGridControlMain.OptionsMenu.EnableHeaderAreaMenu = false;
            this.pivotGridControlMain.OptionsMenu.EnableHeaderMenu = false;
            this.pivotGridControlMain.OptionsView.ShowFilterHeaders = false;
            this.pivotGridControlMain.Size = new System.Drawing.Size(918, 323);
            this.pivotGridControlMain.TabIndex = 1;
            // 
            // fieldOrderTotal
            // 
            this.fieldOrderTotal.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldOrderTotal.AreaIndex = 0;
            this.fieldOrderTotal.Caption = "Umsatz (Brutto)";
            this.fieldOrderTotal.CellFormat.FormatString = "#,##0.00";
            this.fieldOrderTotal.CellFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.fieldOrderTotal.FieldName = "TotalBrutto";
            this.fieldOrderTotal.Name = "fieldOrderTotal";
            // 
            // fieldOrderMonth
            // 
            this.fieldOrderMonth.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldOrderMonth.AreaIndex = 0;
            this.fieldOrderMonth.Caption = "Monat";
            this.fieldOrderMonth.FieldName = "RechnungDatum";
            this.fieldOrderMonth.GroupInterval = DevExpress.XtraPivotGrid.PivotGroupInterval.DateMonth;
            this.fieldOrderMonth.Name = "fieldOrderMonth";
            this.fieldOrderMonth.UnboundFieldName = "fieldOrderMonth";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.splitContainerControl1.Appearance.Options.UseForeColor = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitContainerControl1.LookAndFeel.UseWindowsXPTheme = true;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControlMain);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl1.Panel2.Controls.Add(this.chartControlMain);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.ShowCaption = true;
            this.splitContainerControl1.Size = new System.Drawing.Size(918, 492);
            this.splitContainerControl1.SplitterPosition = 323;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chartControlMain
            // 
            this.chartControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlMain.Location = new System.Drawing.Point(0, 0);
            this.chartControlMain.Name = "chartControlMain";
            this.chartControlMain.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControlMain.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControlMain.Size = new System.Drawing.Size(918, 165);
            this.chartControlMain.TabIndex = 0;
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "InplaceGallery1";
            galleryItemGroup1.Caption = "Group3";
            this.ribbonGalleryBarItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem2.Id = 8;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(0, 145);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageEdit;
            this.xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControlMain.Size = new System.Drawing.Size(927, 501);
            this.xtraTabControlMain.TabIndex = 7;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEdit,
            this.xtraTabPageEditDisabled});
            // 
            // xtraTabPageEdit
            // 
            this.xtraTabPageEdit.Controls.Add(this.splitContainerControl1);
            this.xtraTabPageEdit.Name = "xtraTabPageEdit";
            this.xtraTabPageEdit.Size = new System.Drawing.Size(918, 492);
            this.xtraTabPageEdit.Text = "xtraTabPage1";
            // 
            // xtraTabPageEditDisabled
            // 
            this.xtraTabPageEditDisabled.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.xtraTabPageEditDisabled.Controls.Add(this.panelImage);
            this.xtraTabPageEditDisabled.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageEditDisabled.Image")));
            this.xtraTabPageEditDisabled.Name = "xtraTabPageEditDisabled";
            this.xtraTabPageEditDisabled.Size = new System.Drawing.Size(918, 492);
            this.xtraTabPageEditDisabled.Text = "xtraTabPage2";
            // 
            // panelImage
            // 
            this.panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImage.Location = new System.Drawing.Point(0, 0);
            this.panelImage.Name = "panelImage";
            this.panelImage.Size = new System.Drawing.Size(918, 492);
            this.panelImage.TabIndex = 0;
            // 
            // UmsatzControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlMain);
            this.Controls.Add(this.ribbonControlMain);
            this.Name = "UmsatzControl";
            this.Size = new System.Drawing.Size(927, 646);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupUsedDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditPreviousYearCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageEdit.ResumeLayout(false);
            this.xtraTabPageEditDisabled.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
