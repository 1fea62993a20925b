/*
 * Lets the user pick an active report from one report group, narrow its data on one of four filter
 * tabs, set a sort order, look at the matching records, and then preview or print the report. The
 * constructor takes a group Id, creates a session owned by the form, loads the group's active
 * reports into a grid grouped by IsSystem, and points every filter and sort control at the first
 * report's data source. Each data preview, print preview, print dialog and direct print asks the
 * repository for a fresh data source. It then applies the filter of the selected filter tab, with
 * empty comparisons pruned by the nested visitor, plus a copy of the sort order, and hands that
 * collection to the report engine. Moving the focus in the report grid renders a first-page
 * thumbnail. The focused report of each group is written to application settings when the form
 * closes and is refocused when the reports are loaded again. Ctrl+C and Ctrl+V move filter text
 * between the filter tabs and the clipboard.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Windows.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.ReportMgmt;
using TelviTo.Reports;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Lorsanix.Framework.Windows.Forms.FilterControlBase;

namespace TelviTo.WinForms.ReportMgmt.Views
{
    /// <summary>
    /// Formular zum Auswählen der Drucktabelle
    /// </summary>
    public class ReportPrintSelectionView : FormXpoBase
    {
        /// <summary>
        /// Report repository, resolved in Init against the form's session. It supplies data sources
        /// and report engines for the thumbnail, the data preview and every print path, and it
        /// stays null in design mode because Init returns early there.
        /// </summary>
        private IReportRepository blReport;
        /// <summary>
        /// Category repository, resolved against the same session as blReport. Init uses it once,
        /// to fetch the group for ReportGroupId.
        /// </summary>
        private IReportCategoryRepository blReportGroup;

        /// <summary>
        /// Designer container that owns the popup menus and the bar manager; Dispose releases it
        /// when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Report list. Its GroupCount is 1 with a descending sort on gridColumnSystemReport, so
        /// row handles can point to group rows as well as report rows, and every GetRow cast to
        /// Report has to allow for null.
        /// </summary>
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewReports;
        protected DevExpress.XtraGrid.GridControl gridControlReportSelection;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected DevExpress.XtraEditors.PanelControl panelControlHeader;
        protected DevExpress.XtraEditors.LabelControl labelControlSubtitle;
        protected DevExpress.XtraEditors.LabelControl labelControlTitle;
        protected DevExpress.XtraEditors.PanelControl panelControlFooter;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        protected DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        protected DevExpress.XtraEditors.PanelControl panelControlIndex;
        protected System.Windows.Forms.LinkLabel linkLabelDataPreview;
        protected System.Windows.Forms.LinkLabel linkLabelSortOrder;
        protected System.Windows.Forms.LinkLabel linkLabelFilter;
        protected System.Windows.Forms.LinkLabel linkLabelReportSelection;
        protected DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageReportSelection;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageFilter;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageSortOrder;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPageDataPreview;
        /// <summary>
        /// Shows the records of the selected report after the current filter and sort have been
        /// applied. UpdatePreview refills it each time the data preview page is opened.
        /// </summary>
        protected DevExpress.XtraGrid.GridControl gridControlDataPreview;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDataPreview;
        /// <summary>
        /// Its SelectedTabPage decides which filter GetBusinessObjectCollection applies and which
        /// filter Ctrl+C and Ctrl+V act on. Filters entered on the other tabs are kept but not
        /// used.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControlFilter;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilterStandard;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilterAdvanced;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilterExpert;
        /// <summary>
        /// Standard filter editor. FilterDataSource wires its CreateCustomRepository event so that
        /// its value editors come from GetRepositoryItemCore.
        /// </summary>
        private Lorsanix.Framework.Windows.Forms.FilterControl xpoFilterControlStandard;
        /// <summary>
        /// Advanced filter editor. It shares the source and the repository wiring of the standard
        /// editor, and ShowPersistentPropertiesOnly is false in the designer.
        /// </summary>
        private Lorsanix.Framework.Windows.Forms.FilterControl xpoFilterControlAdvanced;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Sort editor. GetBusinessObjectCollection copies its SortingCollection onto each data
        /// source, and DefaultSortingCollection reads and fills the same collection.
        /// </summary>
        private Lorsanix.Framework.Windows.Forms.SortOrderControl sortOrderControlMain;
        /// <summary>
        /// Bar manager for this form. popupMenuPrint and popupMenuImport are attached to it, and so
        /// is the drop-down of the print button.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportStandard;
        private DevExpress.XtraBars.BarButtonItem barButtonItemImportAdvanced;
        /// <summary>
        /// Popup menu holding the two import items, which copy the standard or advanced filter into
        /// the expert text.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenuImport;
        /// <summary>
        /// Text editor for the expert filter. Its text is parsed with CriteriaOperator.Parse
        /// wherever the expert tab is used, and EditControl.SelectionLength decides whether Ctrl+C
        /// and Ctrl+V are taken over by the form.
        /// </summary>
        private Lorsanix.Framework.Windows.Forms.FilterTextEditor filterTextEditor1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        protected System.Windows.Forms.LinkLabel linkLabelImageDataPreview;
        protected System.Windows.Forms.LinkLabel linkLabelImageSorting;
        protected System.Windows.Forms.LinkLabel linkLabelImageFilter;
        protected System.Windows.Forms.LinkLabel linkLabelImageSelektionReport;
        /// <summary>
        /// Bound to IsSystem. The grid groups and sorts on it in descending order, and
        /// gridViewReports_CustomColumnDisplayText replaces the raw boolean with a readable group
        /// caption.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSystemReport;
        /// <summary>
        /// Clicking the button prints straight to the default printer. Its drop-down,
        /// popupMenuPrint, offers the print dialog instead.
        /// </summary>
        private DevExpress.XtraEditors.DropDownButton dropDownButtonPrintDirect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPrintAdvanced;
        private DevExpress.XtraBars.PopupMenu popupMenuPrint;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panelIndexSelectionReport;
        private System.Windows.Forms.Panel panelIndexFilter;
        private System.Windows.Forms.Panel panelIndexSorting;
        private System.Windows.Forms.Panel panelIndexDatapreview;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Shows the first-page thumbnail built by UpdateReportPreview. It is docked in Panel2 of
        /// splitContainerControl1 and scales the image in Zoom mode.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxReportPreview;
        /// <summary>
        /// Panel1 holds the report grid and Panel2 the thumbnail. UpdateReportPreview shows both
        /// panels and falls back to Panel1 alone when the thumbnail cannot be built.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageExpert2;
        /// <summary>
        /// DevExpress filter editor on the second expert tab. FilterDataSource attaches its
        /// CreateCustomRepositoryItem handler, and its criteria is pruned by the visitor before
        /// use, like the standard and advanced filters.
        /// </summary>
        private DevExpress.XtraFilterEditor.FilterEditorControl filterEditorControl1;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ReportPrintSelectionView"/> Klasse.
        /// </summary>
        public ReportPrintSelectionView()
        {
            // Only the designer may use this constructor. It does not load a report group.
            if (!DesignMode)
            {
                throw new NotSupportedException("parameterless ctor not supported.");
            }
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ReportPrintSelectionView"/> Klasse.
        /// </summary>
        public ReportPrintSelectionView(Guid reportGroupId)
        {
            // InitializeComponent later assigns this same caption again, so the title reads the
            // same either way.
            Text = "Daten Selektion";
            // Init runs after InitializeComponent, because loading reports sets grid data sources
            // and filter controls that must already exist.
            InitializeComponent();

            // ReportGroupId is get-only and can be set only here. It has to be set before Init
            // runs, because Init looks the group up by it, and Id also appends it.
            this.ReportGroupId = reportGroupId;

            // Loads the session, the repositories and the report list. Anything that needs reports
            // or a filter source must come after this call.
            Init();
        }

        /// <summary>
        /// Titel für die Überschrift
        /// </summary>
        public string Title
        {
            get
            {
                return this.labelControlTitle.Text;
            }
            set
            {
                // Replaces the designer caption of the header label, so a caller can show its own
                // heading.
                this.labelControlTitle.Text = value;
            }
        }

        /// <summary>
        /// Unter Titel für die Überschrift
        /// </summary>
        public string SubTitle
        {
            get
            {
                return this.labelControlSubtitle.Text;
            }
            set
            {
                this.labelControlSubtitle.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the preview table id.
        /// </summary>
        /// <value>
        /// Guid
        /// </value>
        public Guid PreviewTableId { get; set; }

        /// <summary>
        /// Gets the report group id.
        /// </summary>
        public Guid ReportGroupId { get; }

        /// <summary>
        /// Gets or sets the filter data source.
        /// </summary>
        /// <value>
        /// Object type for filter control
        /// </value>
        public Object FilterDataSource
        {
            get
            {
                // The setter gives every filter and sort control the same source, so the standard
                // control's source stands for all of them.
                return (this.xpoFilterControlStandard as FilterControlBase).SourceControl;
            }
            set
            {
                // Handlers are detached before a new source is assigned and attached again only
                // when the new source is non-null. This keeps a control from ever holding the
                // handler twice, and keeps it off a control with no source.
                if ((this.xpoFilterControlStandard as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl != null)
                {
                    (this.xpoFilterControlStandard as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).FilterColumns.CreateCustomRepository -= this.FilterColumns_CreateCustomRepository;
                }

                // Same detach as for the standard control, so the advanced control never gets the
                // handler twice.
                if ((this.xpoFilterControlAdvanced as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl != null)
                {
                    (this.xpoFilterControlAdvanced as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).FilterColumns.CreateCustomRepository -= this.FilterColumns_CreateCustomRepository;
                }

                // The DevExpress editor has its own event, CreateCustomRepositoryItem, which is
                // detached the same way.
                if (this.filterEditorControl1.SourceControl != null)
                {
                    this.filterEditorControl1.CreateCustomRepositoryItem -= this.filterEditorControl1_CreateCustomRepositoryItem;
                }

                (this.xpoFilterControlStandard as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl = value;
                (this.xpoFilterControlAdvanced as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl = value;
                // The sort control and the expert text editor also take the same source, so all
                // filter and sort tabs describe the same columns.
                this.filterEditorControl1.SourceControl = value;

                // Checked again after the assignment, so a null value leaves every handler
                // detached.
                if ((this.xpoFilterControlStandard as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl != null)
                {
                    (this.xpoFilterControlStandard as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).FilterColumns.CreateCustomRepository += this.FilterColumns_CreateCustomRepository;
                }

                if ((this.xpoFilterControlAdvanced as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).SourceControl != null)
                {
                    (this.xpoFilterControlAdvanced as Lorsanix.Framework.Windows.Forms.FilterControlBase.FilterControlBase).FilterColumns.CreateCustomRepository += this.FilterColumns_CreateCustomRepository;
                }

                if (this.filterEditorControl1.SourceControl != null)
                {
                    // Routes value editors of the second expert tab through
                    // filterEditorControl1_CreateCustomRepositoryItem.
                    this.filterEditorControl1.CreateCustomRepositoryItem += this.filterEditorControl1_CreateCustomRepositoryItem;
                }

                // The sort control and the expert text editor have no repository event, so only
                // their source is replaced.
                this.sortOrderControlMain.SourceControl = value;
                this.filterTextEditor1.SourceControl = value;
            }
        }

        /// <summary>
        /// Gets or sets the default sorting collection.
        /// </summary>
        /// <value>
        /// The default sorting collection.
        /// </value>
        public SortingCollection DefaultSortingCollection
        {
            get
            {
                // Returns the control's own collection. Edits to it change what the next preview
                // or print sorts by.
                return this.sortOrderControlMain.SortingCollection;
            }
            set
            {
                this.sortOrderControlMain.SortingCollection.Clear();
                // The incoming items are copied into the control's own collection. If value is the
                // collection from the getter, Clear empties it first and nothing is copied back.
                foreach (SortProperty item in value)
                {
                    // Items are added one at a time, so the control keeps its own collection
                    // instance and does not take the caller's.
                    this.sortOrderControlMain.SortingCollection.Add(item);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show print selection].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show print selection]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowReportSelection
        {
            get
            {
                return this.xtraTabPageReportSelection.PageVisible;
            }
            set
            {
                // The tab page and its entry in the left index are hidden together, so the index
                // never offers a link to a hidden page.
                this.xtraTabPageReportSelection.PageVisible = value;
                // The index panel is a child of a top-down flow panel, so the entries below it
                // move up when it is hidden.
                this.panelIndexSelectionReport.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show filter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show filter]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowFilter
        {
            get
            {
                return this.xtraTabPageFilter.PageVisible;
            }
            set
            {
                this.xtraTabPageFilter.PageVisible = value;
                // Hides the whole filter page, with all four sub-tabs, plus its index entry.
                this.panelIndexFilter.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show sorting].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show sorting]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowSorting
        {
            get
            {
                return this.xtraTabPageSortOrder.PageVisible;
            }
            set
            {
                this.xtraTabPageSortOrder.PageVisible = value;
                // With the page hidden, the sort collection is still applied to every data source.
                this.panelIndexSorting.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show datarecord preview].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show datarecord preview]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowDatarecordPreview
        {
            get
            {
                return this.xtraTabPageDataPreview.PageVisible;
            }
            set
            {
                this.xtraTabPageDataPreview.PageVisible = value;
                // The data preview is only loaded when its page is selected, so hiding the page
                // also stops those loads.
                this.panelIndexDatapreview.Visible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show default filter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show default filter]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowDefaultFilter
        {
            get
            {
                return this.xtraTabPageFilterStandard.PageVisible;
            }
            set
            {
                // Only the sub-tab is hidden; no index entry belongs to it.
                this.xtraTabPageFilterStandard.PageVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show advanced filter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show advanced filter]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowAdvancedFilter
        {
            get
            {
                return this.xtraTabPageFilterAdvanced.PageVisible;
            }
            set
            {
                // The designer starts this tab and the expert tab hidden, so they show only once a
                // caller sets these properties to true.
                this.xtraTabPageFilterAdvanced.PageVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [show expert filter].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show expert filter]; otherwise, <c>false</c>.
        /// </value>
        [DefaultValue(true)]
        public bool ShowExpertFilter
        {
            get
            {
                return this.xtraTabPageFilterExpert.PageVisible;
            }
            set
            {
                // Hides the text-based expert tab only; the second expert tab (xtraTabPageExpert2)
                // has no property and stays visible.
                this.xtraTabPageFilterExpert.PageVisible = value;
            }
        }

        /// <summary>
        /// Gets or sets the default filter.
        /// </summary>
        /// <value>
        /// The default filter.
        /// </value>
        public CriteriaOperator DefaultFilter
        {
            get
            {
                return this.xpoFilterControlStandard.FilterCriteria;
            }
            set
            {
                // This is the criteria GetBusinessObjectCollection prunes and applies while the
                // standard tab is selected.
                this.xpoFilterControlStandard.FilterCriteria = value;
            }
        }

        /// <summary>
        /// Gets or sets the advanced filter.
        /// </summary>
        /// <value>
        /// The advanced filter.
        /// </value>
        public CriteriaOperator AdvancedFilter
        {
            get
            {
                return this.xpoFilterControlAdvanced.FilterCriteria;
            }
            set
            {
                // Used, after pruning, only while the advanced tab is selected.
                this.xpoFilterControlAdvanced.FilterCriteria = value;
            }
        }

        /// <summary>
        /// Gets or sets the expert filter.
        /// </summary>
        /// <value>
        /// The expert filter.
        /// </value>
        public CriteriaOperator ExpertFilter
        {
            get
            {
                // Parse throws on invalid expert text, so this getter can throw. Empty text gives
                // null.
                return CriteriaOperator.Parse(this.ExpertFilterText);
            }
            set
            {
                // Null is stored as an empty string, so it reads back as a null criteria.
                string filter = (value == null) ? string.Empty : value.ToString();
                // Goes through ExpertFilterText, so setting a criteria overwrites whatever was
                // typed in the expert editor.
                this.ExpertFilterText = filter;
            }
        }

        /// <summary>
        /// Gets or sets the expert filter text.
        /// </summary>
        /// <value>
        /// The expert filter text.
        /// </value>
        public string ExpertFilterText
        {
            get
            {
                // The raw editor text, which may not parse. The ExpertFilter getter and
                // ExpertFilterIsValid are what parse it.
                return this.filterTextEditor1.Text;
            }
            set
            {
                // No validation on write; a bad text shows up only when a preview or print checks
                // it.
                this.filterTextEditor1.Text = value;
            }
        }

        private void Init()
        {
            // In the designer no session exists, so nothing is loaded and the grid stays empty.
            if (this.DesignMode)
            {
                return;
            }

            // The session belongs to this form, is disposed with it, and backs both repositories,
            // so reports and their data sources share one unit of work.
            var session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            // Registered so the session is released together with the form rather than left open
            // after close.
            this.RegisterDisposable(session);

            // Both repositories take the same session, so the group, its reports and their data
            // sources are read through one session.
            this.blReport = IoC.Resolve<IReportRepository>(session);
            this.blReportGroup = IoC.Resolve<IReportCategoryRepository>(session);

            // If no group has this Id and Get returns null, the overload below leaves the grid
            // empty and sets no filter source.
            var reportGroup = this.blReportGroup.Get(this.ReportGroupId);
            this.UpdateReports(reportGroup);
        }

        private void UpdateReports(ReportGroup reportGroup)
        {
            // Cleared first, so a missing group leaves an empty grid rather than the list of an
            // earlier group.
            this.gridControlReportSelection.DataSource = null;
            if (reportGroup == null)
            {
                return;
            }

            // aktive Report holen
            this.UpdateReports(reportGroup.Reports.Where(x => x.IsInactive == false).ToList());
        }

        private void UpdateReports(IEnumerable<Report> reports)
        {
            // Cleared here as well, because this overload can be reached on its own. On an empty
            // list FilterDataSource keeps its previous source.
            this.gridControlReportSelection.DataSource = null;
            // Count() enumerates the sequence. Callers pass a materialized list, so it is not run
            // twice against the database.
            if (reports == null || reports.Count() <= 0)
            {
                return;
            }

            // The filter, sorting and expert controls get their column list from the first active
            // report's data source. This assumes every report in the group has a data source of
            // the same shape.
            this.FilterDataSource = this.blReport.GetReportDataSource(reports.First());
            // The list is assigned only after the filter source, so the filter controls already
            // know the columns once rows appear.
            this.gridControlReportSelection.DataSource = reports;
            // The last-used report is restored only after the grid gets its data source, because
            // the search walks the grid rows.
            this.RestoreLastUsedReport(reports.First().ReportGroup);
        }

        private bool PasteFilter()
        {
            // Stays false on every path that leaves the clipboard unused.
            bool result = false;
            // A paste that is not handled returns false, so the Ctrl+V key goes on to the focused
            // control unchanged.
            if (!Clipboard.ContainsText(TextDataFormat.Text))
            {
                return result;
            }

            // ContainsText was checked above, so this only guards against an empty string.
            string filter = Clipboard.GetText(TextDataFormat.Text);
            if (string.IsNullOrEmpty(filter))
            {
                return result;
            }

            CriteriaOperator operators = null;
            try
            {
                // Parse throws on text that is not a criteria expression, and it returns null for
                // empty text; both cases end in a false result below.
                operators = CriteriaOperator.Parse(filter);
            }
            catch (Exception)
            {
                // A parse error only means the paste is not handled; the key event goes on to the
                // focused control.
                operators = null;
            }

            if (operators == null)
            {
                return result;
            }

            // The standard tab is never a paste target, and neither is the second expert tab.
            if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterAdvanced)
            {
                // Replaces the whole advanced filter. No attempt is made to merge it with the
                // existing one.
                this.xpoFilterControlAdvanced.FilterCriteria = operators;
                result = true;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterExpert && this.filterTextEditor1.EditControl.SelectionLength <= 0)
            {
                // Stores the parsed criteria in its ToString form, not the raw clipboard text, so
                // the editor gets expression syntax the parser has already accepted. With text
                // selected the branch is skipped and the editor does its own paste.
                this.filterTextEditor1.Text = operators.ToString();
                result = true;
            }

            return result;
        }

        private bool CopyFilter()
        {
            bool result = false;
            // Standard and advanced copy the control's FilterString as plain text, with no parse
            // step.
            if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterStandard)
            {
                // Uses the string format, so a later PasteFilter finds the text through
                // ContainsText.
                Clipboard.SetData(System.Windows.Forms.DataFormats.StringFormat, this.xpoFilterControlStandard.FilterString);
                result = true;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterAdvanced)
            {
                // Same as the standard branch, for the advanced control.
                Clipboard.SetData(System.Windows.Forms.DataFormats.StringFormat, this.xpoFilterControlAdvanced.FilterString);
                result = true;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterExpert && this.filterTextEditor1.EditControl.SelectionLength <= 0)
            {
                try
                {
                    // With empty expert text Parse returns null and ToString throws. The empty
                    // catch swallows this, so nothing is copied and the key is passed on. The same
                    // holds for text that does not parse.
                    var filter = CriteriaOperator.Parse(this.filterTextEditor1.Text).ToString();
                    if (!string.IsNullOrEmpty(filter))
                    {
                        Clipboard.SetData(System.Windows.Forms.DataFormats.StringFormat, filter);
                        result = true;
                    }
                }
                catch
                {
                }
            }

            // True means the shortcut was used here, and the form marks the key event handled.
            return result;
        }

        private void SaveLastUsedReport()
        {
            // A focused group row or an empty grid has no Report, so nothing is saved and the
            // previous entry for the group stays.
            var selectedReport = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
            // When there is no report to save, the previous setting for the group stays untouched.
            if (selectedReport == null)
            {
                return;
            }

            // The entry for the group is updated in memory only. Writing it to disk depends on
            // Settings.Save, which is not called here.
            if (Properties.Settings.Default.LastUsedReportInReportGroup.ContainsKey(selectedReport.ReportGroup.Id))
            {
                // Overwrites the earlier choice for this group. Each group keeps exactly one
                // report Id.
                Properties.Settings.Default.LastUsedReportInReportGroup[selectedReport.ReportGroup.Id] = selectedReport.Id;
            }
            else
            {
                // The first choice for a group adds a new entry, keyed by the group Id.
                Properties.Settings.Default.LastUsedReportInReportGroup.Add(selectedReport.ReportGroup.Id, selectedReport.Id);
            }
        }

        private void RestoreLastUsedReport(ReportGroup reportGroup)
        {
            // UpdateReports passes the group of the first report, which can be null; then the grid
            // keeps its default focus.
            if (reportGroup == null)
            {
                return;
            }

            // A group with no saved entry keeps the default focus.
            if (Properties.Settings.Default.LastUsedReportInReportGroup.ContainsKey(reportGroup.Id))
            {
                // Dictionary lookup of the report Id last saved for this group by
                // SaveLastUsedReport.
                var lastUsedReportId = Properties.Settings.Default.LastUsedReportInReportGroup[reportGroup.Id];
                // Walks the visible row handles from 0 to RowCount - 1. The grid is grouped by
                // IsSystem, so a handle may point to a group row, where GetRow is not a Report and
                // the row is skipped. If the stored Id is not found, the focus stays where the
                // grid put it.
                for (int i = 0; i < this.gridViewReports.RowCount; i++)
                {
                    // Group rows produce null here and are skipped by the check below.
                    var report = this.gridViewReports.GetRow(i) as Report;
                    if (report == null)
                    {
                        continue;
                    }

                    if (report.Id.Equals(lastUsedReportId))
                    {
                        // Moving the focus raises FocusedRowChanged, which draws the thumbnail for
                        // the restored report once the handler is subscribed.
                        this.gridViewReports.FocusedRowHandle = i;
                        break;
                    }
                }
            }
        }

        private void UpdatePreview()
        {
            // Cleared first, so an invalid expert filter leaves an empty preview instead of rows
            // for an older filter.
            this.gridControlDataPreview.DataSource = null;
            // On an expert filter that does not parse, the user has already seen a warning and
            // nothing is loaded.
            if (!this.ExpertFilterIsValid())
            {
                return;
            }

            // A focused group row yields null, and that null goes on to the repository.
            var reportBO = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
            var objectCollection = this.GetBusinessObjectCollection(reportBO);
            // The collection carries the filter and sort of the moment of the call; later edits
            // need a new visit to this page.
            this.gridControlDataPreview.DataSource = objectCollection;
            // Sizes the columns of the preview grid to their content after the data has been
            // assigned.
            this.gridViewDataPreview.BestFitColumns();
        }

        private object GetBusinessObjectCollection(Report reportBO)
        {
            // A fresh data source is fetched for every preview and print. Only the filter tab that
            // is currently selected is applied, and filters typed on the other tabs are ignored.
            // The as-cast gives null when the repository does not return an XPBaseCollection, and
            // the Filter or Sorting assignment then throws.
            var reportObjectCollection = this.blReport.GetReportDataSource(reportBO) as XPBaseCollection;
            // An empty standard filter skips this branch and leaves the collection unfiltered.
            if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterStandard && this.xpoFilterControlStandard.FilterCriteria != null)
            {
                // The visitor changes the GroupOperator operand lists in place. This edits the
                // criteria object held by the filter control, so the control can lose its empty
                // rows after a preview or print.
                var myCriteriaVisitor = new MyCriteriaVisitor3();
                var filter = this.xpoFilterControlStandard.FilterCriteria;
                // The cast gives null when the root itself is a pruned comparison. The collection
                // filter is then cleared, and a single empty condition matches every record.
                filter = filter.Accept(myCriteriaVisitor) as CriteriaOperator;
                // Applies the pruned criteria; a null result here clears the filter.
                reportObjectCollection.Filter = filter;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterAdvanced && this.xpoFilterControlAdvanced.FilterCriteria != null)
            {
                var myCriteriaVisitor = new MyCriteriaVisitor3();
                var filter = this.xpoFilterControlAdvanced.FilterCriteria;
                filter = filter.Accept(myCriteriaVisitor) as CriteriaOperator;
                // Same pruning and assignment as for the standard tab.
                reportObjectCollection.Filter = filter;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageFilterExpert)
            {
                // Parse errors in the expert text are not caught here. UpdatePreview,
                // ShowPrintPreview, ShowPrintDialog and Print check the text first. Empty text gives
                // a null filter, so every record is shown.
                var filter = CriteriaOperator.Parse(this.filterTextEditor1.Text);
                // ExpertFilterIsValid has already parsed this text on each calling path, so the
                // parse here repeats that check.
                reportObjectCollection.Filter = filter;
            }
            else if (this.xtraTabControlFilter.SelectedTabPage == this.xtraTabPageExpert2)
            {
                var myCriteriaVisitor = new MyCriteriaVisitor3();
                // The editor's current criteria, which is null when no condition is set.
                var filter = this.filterEditorControl1.FilterCriteria;
                // Unlike the other tabs, this tab assigns the filter even when it is null, so
                // clearing this editor also clears the collection filter.
                if (filter != null)
                {
                    filter = filter.Accept(myCriteriaVisitor) as CriteriaOperator;
                }

                // Assigned for null as well, as the comment above notes.
                reportObjectCollection.Filter = filter;
            }

            // The second assignment replaces the first with a copy. Because of the copy, later
            // edits in the sort control do not change the sorting of a collection that has already
            // been handed out.
            reportObjectCollection.Sorting = this.sortOrderControlMain.SortingCollection;
            // The collection gets its own SortingCollection built from the control's items.
            reportObjectCollection.Sorting = new SortingCollection(this.sortOrderControlMain.SortingCollection);
            // Returned as object, even though callers use it as a data source.
            return reportObjectCollection;
        }

        private bool ExpertFilterIsValid()
        {
            // Tabs other than the text-based expert tab always pass, including the second expert
            // tab.
            if (this.xtraTabControlFilter.SelectedTabPage != this.xtraTabPageFilterExpert)
            {
                return true;
            }

            try
            {
                // The result is discarded; only the exception matters here.
                CriteriaOperator.Parse(this.filterTextEditor1.Text);
                return true;
            }
            catch (Exception ex)
            {
                // Shows the parser's message as a warning owned by this form and stops the calling
                // action.
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void ShowPrintPreview()
        {
            if (!this.ExpertFilterIsValid())
            {
                return;
            }

            // Uses the focused row, as the print paths do.
            var reportBO = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
            var objectCollection = this.GetBusinessObjectCollection(reportBO);
            // Building the report and assigning its data source are both passed the same filtered
            // collection.
            var reportEngine = this.blReport.CreateReportForDatasource(reportBO, objectCollection);
            // The engine is built for the collection and then given it as data source, so it works
            // on the filtered and sorted set.
            reportEngine.AssignDatasource(objectCollection);
            // The preview gets the engine and the report entity.
            var reportPrintPreview = new ReportPrintPreview2(reportEngine, reportBO);
            // With a reference back to this form, the preview can show it again.
            reportPrintPreview.FilterForm = this;
            // The selection form is hidden rather than closed, and given to the preview as
            // FilterForm. The preview is modal, so this method returns only after it closes, and
            // the selection form stays hidden unless the preview shows it again.
            this.Hide();

            // Modal, so the lines after the return of this call run only when the preview closes.
            reportPrintPreview.ShowDialog();
        }

        private void ShowPrintDialog()
        {
            if (!this.ExpertFilterIsValid())
            {
                return;
            }

            try
            {
                // The finally block puts the cursor back even when building the report or printing
                // throws.
                this.Cursor = Cursors.WaitCursor;

                // The report, collection and engine are built inside the try, so a failure still
                // resets the cursor.
                var reportBO = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
                var objectCollection = this.GetBusinessObjectCollection(reportBO);
                var reportEngine = this.blReport.CreateReportForDatasource(reportBO, objectCollection);
                reportEngine.AssignDatasource(objectCollection);
                // The dialog is disposed at the end of the block, after its settings have been
                // copied to the print service.
                using (var reportPrintDialog = new ReportPrintDialogView(reportEngine, reportBO, objectCollection))
                {
                    // A dialog that is confirmed without a printer prints nothing.
                    if (reportPrintDialog.ShowDialog() == DialogResult.OK && reportPrintDialog.SelectedPrinter != null)
                    {
                        // The service is disposed right after printing.
                        using (var reportPrintServices = IoC.Resolve<IReportPrintService>())
                        {
                            reportPrintServices.BaseReport = reportEngine;
                            reportPrintServices.ReportEntity = reportBO;
                            // Local settings are passed only when the dialog asks for them.
                            // Otherwise the service gets null.
                            reportPrintServices.LocalSettings = reportPrintDialog.UseLocalSettings ? reportPrintDialog.LocalSettings : null;
                            // Copies only passes the dialog's value; the print service does the
                            // actual copying.
                            reportPrintServices.Copies = reportPrintDialog.Copies;
                            // Stored printer settings are looked up by the printer's full name. A
                            // printer with no entry keeps the service's own settings.
                            if (reportPrintDialog.PrinterSettings.ContainsKey(reportPrintDialog.SelectedPrinter.FullName))
                            {
                                var printerSettings = reportPrintDialog.PrinterSettings[reportPrintDialog.SelectedPrinter.FullName];
                                reportPrintServices.PrinterSettings = printerSettings;
                            }

                            // Prints to the chosen printer by full name, with the settings
                            // assigned above.
                            reportPrintServices.Print(reportPrintDialog.SelectedPrinter.FullName);
                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void Print()
        {
            if (!this.ExpertFilterIsValid())
            {
                return;
            }

            // Runs with no confirmation. A focused group row gives a null report, and that null is
            // passed on to the repository.
            var reportBO = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
            // Same collection path as preview and dialog, with the filter of the selected tab.
            var objectCollection = this.GetBusinessObjectCollection(reportBO);
            var reportEngine = this.blReport.CreateReportForDatasource(reportBO, objectCollection);
            reportEngine.AssignDatasource(objectCollection);
            using (var reportPrintServices = IoC.Resolve<IReportPrintService>())
            {
                reportPrintServices.BaseReport = reportEngine;
                reportPrintServices.ReportEntity = reportBO;
                // No copies, printer settings or local settings are set on this path, so the
                // service's own defaults apply.
                reportPrintServices.PrintToDefaultPrinter();
            }
        }

        private void UpdateReportPreview()
        {
            try
            {
                // Shown again first, so a thumbnail that failed for an earlier report gets another
                // try.
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

                var reportBO = this.gridViewReports.GetRow(this.gridViewReports.FocusedRowHandle) as Report;
                // A null report or a data source that is not an XPBaseCollection leads to an
                // exception on the next line. The catch below turns that into a hidden thumbnail
                // panel.
                var reportObjectCollection = this.blReport.GetReportDataSource(reportBO) as XPBaseCollection;
                // Only three records are loaded for the thumbnail. A preview image only needs the
                // first page, and loading the full data set would slow down every change of row
                // focus.
                reportObjectCollection.TopReturnedObjects = 3;
                var reportEngine = this.blReport.CreateReportForDatasource(reportBO, reportObjectCollection);
                // The engine receives the three-record collection it was created with.
                reportEngine.AssignDatasource(reportObjectCollection);

                // The document is generated before export, so page 1 exists for the image.
                reportEngine.CreateDocument();
                // Only page 1 is exported, as a single PNG.
                reportEngine.ExportOptions.Image.ExportMode = DevExpress.XtraPrinting.ImageExportMode.SingleFilePageByPage;
                // A page range of "1" limits the export to the first page.
                reportEngine.ExportOptions.Image.PageRange = "1";

                // The old image is detached before it is disposed, so the PictureBox never paints
                // an image that has already been disposed.
                var oldImage = this.pictureBoxReportPreview.Image;
                if (oldImage != null)
                {
                    this.pictureBoxReportPreview.Image = null;
                    oldImage.Dispose();
                }

                using (var memoryStream = new System.IO.MemoryStream())
                {
                    // Written as PNG into memory, with no temporary file.
                    reportEngine.ExportToImage(memoryStream, ImageFormat.Png);
                    // Rewound, because the export leaves the position at the end and FromStream
                    // reads from the current position.
                    memoryStream.Position = 0;

                    // Image.FromStream needs its stream to stay open for the image's lifetime. The
                    // stream is disposed when the using block ends while the image is still shown,
                    // so any later access to the image that goes back to the stream can fail.
                    this.pictureBoxReportPreview.Image = System.Drawing.Image.FromStream(memoryStream);
                }
            }
            catch (Exception)
            {
                // Any failure hides the thumbnail panel, so the grid takes the full width and no
                // old or broken image is left on screen.
                this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>
        /// Liefert das IRepositoryItem abhängig von der Spalte.
        /// </summary>
        /// <param name="dataColumnInfoFilterColumn">The data column information filter column.</param>
        /// <param name="repositoryItem">The repository item.</param>
        /// <returns>
        /// IRepositoryItem
        /// </returns>
        protected virtual RepositoryItem GetRepositoryItemCore(Lorsanix.Framework.Windows.Forms.FilterControlBase.DataColumnInfoFilterColumn dataColumnInfoFilterColumn, RepositoryItem repositoryItem)
        {
            // Builds the editor for a column of the framework's own filter controls from the
            // column info and the default item.
            var builder = new FilterRepositoryItemBuilder(dataColumnInfoFilterColumn, repositoryItem);
            // Each builder is kept until the form is disposed. A new one is created every time an
            // editor is requested.
            this.RegisterDisposable(builder);

            // Build has to run before RepositoryItem is read; the builder fills it in there.
            builder.Build();
            // May be null, in which case FilterColumns_CreateCustomRepository keeps the default
            // editor.
            return builder.RepositoryItem;
        }

        private RepositoryItem GetRepositoryItemCore(DevExpress.XtraEditors.Filtering.DataColumnInfoFilterColumn dataColumnInfoFilterColumn, RepositoryItem repositoryItem)
        {
            // Overload for the column type of the DevExpress filter editor on the second expert
            // tab, built the same way with a second builder class.
            var builder = new FilterRepositoryItemBuilder2(dataColumnInfoFilterColumn, repositoryItem);
            this.RegisterDisposable(builder);

            builder.Build();
            return builder.RepositoryItem;
        }

        #region Event-Subscribers

        protected override void OnLoad(EventArgs e)
        {
            // The base OnLoad runs first; the index highlight is set after it.
            base.OnLoad(e);
            // Invokes the tab handler directly, because setting SelectedTabPage in
            // InitializeComponent happens before the handler is attached and the bold index state
            // would never be set.
            this.xtraTabControlMain_SelectedPageChanged(this, new DevExpress.XtraTab.TabPageChangedEventArgs(this.xtraTabPageReportSelection, this.xtraTabPageReportSelection));
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The base runs first, then the focused report is stored.
            base.OnFormClosed(e);
            // Runs after the base close handling, while the grid still holds the focused row. The
            // choice is saved however the form closes, including after Cancel.
            this.SaveLastUsedReport();
        }

        /// <summary>
        /// Die Id des Screen-Bereichs
        /// </summary>
        public override string Id
        {
            get
            {
                // The base Id comes first and the group Id follows in parentheses.
                var result = base.Id;
                // The group Id is appended in upper case, so each report group gets its own screen
                // Id. For example, a base Id of X gives X(1A2B...).
                result = string.Format("{0}({1})", result, this.ReportGroupId.ToString().ToUpper());
                return result;
            }
        }

        /// <summary>
        /// Registers the events.
        /// </summary>
        protected override void RegisterEvents()
        {
            // Base wiring runs first. The tab and link handlers are attached in
            // InitializeComponent, not here.
            base.RegisterEvents();

            this.simpleButtonOk.Click += this.simpleButtonOk_Click;
            this.simpleButtonCancel.Click += this.simpleButtonCancel_Click;

            // Turns the IsSystem value of each row into the group caption text.
            this.gridViewReports.CustomColumnDisplayText += this.gridViewReports_CustomColumnDisplayText;
            // Each focus change in the report grid rebuilds the thumbnail.
            this.gridViewReports.FocusedRowChanged += this.gridViewReports_FocusedRowChanged;

            // The form sees key presses first because KeyPreview is true.
            this.KeyDown += this.FormReportFilter_KeyDown;
        }

        /// <summary>
        /// Hebt die Registrierung der Ereignishandler (Events) auf.
        /// </summary>
        protected override void UnregisterEvents()
        {
            // Mirrors RegisterEvents and also detaches the repository handlers that
            // FilterDataSource attached.
            base.UnregisterEvents();

            this.simpleButtonOk.Click -= this.simpleButtonOk_Click;
            this.simpleButtonCancel.Click -= this.simpleButtonCancel_Click;

            this.gridViewReports.CustomColumnDisplayText -= this.gridViewReports_CustomColumnDisplayText;
            this.gridViewReports.FocusedRowChanged -= this.gridViewReports_FocusedRowChanged;

            // Removes the repository handlers from the standard and advanced controls attached by
            // FilterDataSource.
            this.xpoFilterControlStandard.FilterColumns.CreateCustomRepository -= this.FilterColumns_CreateCustomRepository;
            this.xpoFilterControlAdvanced.FilterColumns.CreateCustomRepository -= this.FilterColumns_CreateCustomRepository;
            this.KeyDown -= this.FormReportFilter_KeyDown;
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Ok opens the print preview and does not close the form itself; the button has no
            // DialogResult.
            this.ShowPrintPreview();
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel has DialogResult set, so a modal form closes on its own. Closing is only
            // called explicitly for a modeless form.
            if (!this.Modal)
            {
                // A modeless form ignores DialogResult, so it is closed here. OnFormClosed then
                // saves the focused report.
                this.Close();
            }
        }

        /// <summary>
        /// Every index label is first reset to regular and every marker hidden, then only the
        /// selected page's label is made bold. Each Font is created new and the old one is not
        /// disposed.
        /// </summary>
        private void xtraTabControlMain_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            this.linkLabelReportSelection.Font = new Font(this.linkLabelReportSelection.Font, FontStyle.Regular);
            this.linkLabelSortOrder.Font = new Font(this.linkLabelSortOrder.Font, FontStyle.Regular);
            this.linkLabelFilter.Font = new Font(this.linkLabelFilter.Font, FontStyle.Regular);
            this.linkLabelDataPreview.Font = new Font(this.linkLabelDataPreview.Font, FontStyle.Regular);

            this.linkLabelImageDataPreview.Visible = false;
            this.linkLabelImageFilter.Visible = false;
            this.linkLabelImageSelektionReport.Visible = false;
            this.linkLabelImageSorting.Visible = false;

            // Only the data preview page does extra work on selection; the other pages just update
            // the index.
            if (e.Page == this.xtraTabPageDataPreview)
            {
                // The data preview reloads on every visit with the current filter and sort, so it
                // always matches the selected tab.
                this.UpdatePreview();
                // The bold font is derived from the regular font just set above.
                this.linkLabelDataPreview.Font = new Font(this.linkLabelDataPreview.Font, FontStyle.Bold);
                this.linkLabelImageDataPreview.Visible = true;
            }
            else if (e.Page == this.xtraTabPageReportSelection)
            {
                // Highlights the report entry and shows its marker label.
                this.linkLabelReportSelection.Font = new Font(this.linkLabelReportSelection.Font, FontStyle.Bold);
                this.linkLabelImageSelektionReport.Visible = true;
            }
            else if (e.Page == this.xtraTabPageFilter)
            {
                this.linkLabelFilter.Font = new Font(this.linkLabelFilter.Font, FontStyle.Bold);
                this.linkLabelImageFilter.Visible = true;
            }
            else if (e.Page == this.xtraTabPageSortOrder)
            {
                this.linkLabelSortOrder.Font = new Font(this.linkLabelSortOrder.Font, FontStyle.Bold);
                this.linkLabelImageSorting.Visible = true;
            }
        }

        private void linkLabelReportSelection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting the page raises SelectedPageChanged, which updates the index and, for the
            // data preview, reloads it.
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageReportSelection;
        }

        private void linkLabelFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the filter page with whichever sub-tab was last selected.
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageFilter;
        }

        private void linkLabelSortOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageSortOrder;
        }

        private void linkLabelDataPreview_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This selection makes the handler reload the preview with the current filter.
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageDataPreview;
        }

        private void barButtonItemImportStandard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // LegacyToString is called on a criteria that may be null, and a null criteria makes
            // this throw.
            this.filterTextEditor1.Text = this.xpoFilterControlStandard.FilterCriteria.LegacyToString();
        }

        private void barButtonItemImportAdvanced_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Overwrites the expert text with the advanced filter in legacy string form, as the
            // standard import does.
            this.filterTextEditor1.Text = this.xpoFilterControlAdvanced.FilterCriteria.LegacyToString();
        }

        private void gridViewReports_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == this.gridColumnSystemReport)
            {
                // The event gives a list-source index, so it is mapped to a row handle before
                // GetRow.
                var report = this.gridViewReports.GetRow(this.gridViewReports.GetRowHandle(e.ListSourceRowIndex)) as Report;
                // Rows that are not reports keep their default text.
                if (report == null)
                {
                    return;
                }

                if (report.IsSystem)
                {
                    // Replaces the raw true/false value with a caption, both in cells and in the
                    // group rows built on this column.
                    e.DisplayText = "System-Reports";
                }
                else
                {
                    e.DisplayText = "Benutzer-Reports";
                }
            }
        }

        private void barButtonItemPrintAdvanced_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Menu entry of the print drop-down; it opens the print dialog.
            this.ShowPrintDialog();
        }

        private void dropDownButtonPrintDirect_Click(object sender, EventArgs e)
        {
            // The button face prints directly, with no dialog.
            this.Print();
        }

        private void FilterColumns_CreateCustomRepository(object sender, CreateCustomRepositoryEventArgs e)
        {
            // If the builder returns null, the default repository item stays.
            var editPreset = this.GetRepositoryItemCore(e.ColumnInfo, e.RepositoryItem);
            // The event's own item is replaced only when the builder returns one.
            if (editPreset != null)
            {
                e.RepositoryItem = editPreset;
            }
        }

        private void filterEditorControl1_CreateCustomRepositoryItem(object sender, CreateCustomRepositoryItemEventArgs e)
        {
            // Enum and DateTime columns keep the editor's default item. All other columns get a
            // button edit with no buttons, which the builder then fills in.
            if (e.Column.ColumnType.IsEnum || e.Column.ColumnType == typeof(System.DateTime))
            {
                // Enum and date columns keep the editor's built-in item here.
                return;
            }

            // A new button edit for each request; the builder receives it as the starting item.
            RepositoryItemButtonEdit repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            // The default buttons are removed, so only buttons the builder adds remain.
            repositoryItemButtonEdit.Buttons.Clear();
            // The second overload, which takes the DevExpress column type.
            var editPreset = this.GetRepositoryItemCore(e.Column, repositoryItemButtonEdit);
            if (editPreset != null)
            {
                e.RepositoryItem = editPreset;
            }
        }

        private void gridViewReports_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Builds a new thumbnail on each focus change, including the one made by
            // RestoreLastUsedReport.
            this.UpdateReportPreview();
        }

        private void FormReportFilter_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts are handled before the focused
            // control sees them.
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Handled is true only when CopyFilter copied something; otherwise the focused
                // control copies as usual.
                e.Handled = this.CopyFilter();
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                // Same for paste, with PasteFilter deciding.
                e.Handled = this.PasteFilter();
            }
        }

        #endregion Event-Subscribers

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released here; disposal of the base class follows.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Always reached, whatever the value of disposing.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a three-row table with an 80-pixel header, a filling middle row and a
        /// 40-pixel footer. Its 161-pixel left column holds the page index and the rest the tab
        /// control. The report grid is grouped and sorted descending on IsSystem, the standard
        /// filter sub-tab starts selected, the advanced and expert tabs start hidden, and
        /// KeyPreview is set so the form gets Ctrl+C and Ctrl+V first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridViewReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSystemReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlReportSelection = new DevExpress.XtraGrid.GridControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControlIndex = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelIndexSelectionReport = new System.Windows.Forms.Panel();
            this.linkLabelReportSelection = new System.Windows.Forms.LinkLabel();
            this.linkLabelImageSelektionReport = new System.Windows.Forms.LinkLabel();
            this.panelIndexFilter = new System.Windows.Forms.Panel();
            this.linkLabelFilter = new System.Windows.Forms.LinkLabel();
            this.linkLabelImageFilter = new System.Windows.Forms.LinkLabel();
            this.panelIndexSorting = new System.Windows.Forms.Panel();
            this.linkLabelSortOrder = new System.Windows.Forms.LinkLabel();
            this.linkLabelImageSorting = new System.Windows.Forms.LinkLabel();
            this.panelIndexDatapreview = new System.Windows.Forms.Panel();
            this.linkLabelDataPreview = new System.Windows.Forms.LinkLabel();
            this.linkLabelImageDataPreview = new System.Windows.Forms.LinkLabel();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            this.panelControlFooter = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dropDownButtonPrintDirect = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemPrintAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemImportStandard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemImportAdvanced = new DevExpress.XtraBars.BarButtonItem();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReportSelection = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pictureBoxReportPreview = new System.Windows.Forms.PictureBox();
            this.xtraTabPageFilter = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlFilter = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageFilterStandard = new DevExpress.XtraTab.XtraTabPage();
            this.xpoFilterControlStandard = new Lorsanix.Framework.Windows.Forms.FilterControl();
            this.xtraTabPageFilterAdvanced = new DevExpress.XtraTab.XtraTabPage();
            this.xpoFilterControlAdvanced = new Lorsanix.Framework.Windows.Forms.FilterControl();
            this.xtraTabPageFilterExpert = new DevExpress.XtraTab.XtraTabPage();
            this.filterTextEditor1 = new Lorsanix.Framework.Windows.Forms.FilterTextEditor();
            this.xtraTabPageExpert2 = new DevExpress.XtraTab.XtraTabPage();
            this.filterEditorControl1 = new DevExpress.XtraFilterEditor.FilterEditorControl();
            this.xtraTabPageSortOrder = new DevExpress.XtraTab.XtraTabPage();
            this.sortOrderControlMain = new Lorsanix.Framework.Windows.Forms.SortOrderControl();
            this.xtraTabPageDataPreview = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDataPreview = new DevExpress.XtraGrid.GridControl();
            this.gridViewDataPreview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuImport = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportSelection)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIndex)).BeginInit();
            this.panelControlIndex.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panelIndexSelectionReport.SuspendLayout();
            this.panelIndexFilter.SuspendLayout();
            this.panelIndexSorting.SuspendLayout();
            this.panelIndexDatapreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).BeginInit();
            this.panelControlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).BeginInit();
            this.xtraTabControlMain.SuspendLayout();
            this.xtraTabPageReportSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReportPreview)).BeginInit();
            this.xtraTabPageFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFilter)).BeginInit();
            this.xtraTabControlFilter.SuspendLayout();
            this.xtraTabPageFilterStandard.SuspendLayout();
            this.xtraTabPageFilterAdvanced.SuspendLayout();
            this.xtraTabPageFilterExpert.SuspendLayout();
            this.xtraTabPageExpert2.SuspendLayout();
            this.xtraTabPageSortOrder.SuspendLayout();
            this.xtraTabPageDataPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataPreview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuImport)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewReports
            // 
            this.gridViewReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumnSystemReport});
            this.gridViewReports.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewReports.GridControl = this.gridControlReportSelection;
            this.gridViewReports.GroupCount = 1;
            this.gridViewReports.Name = "gridViewReports";
            this.gridViewReports.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewReports.OptionsBehavior.Editable = false;
            this.gridViewReports.OptionsCustomization.AllowFilter = false;
            this.gridViewReports.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReports.OptionsDetail.ShowDetailTabs = false;
            this.gridViewReports.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewReports.OptionsHint.ShowCellHints = false;
            this.gridViewReports.OptionsHint.ShowColumnHeaderHints = false;
            this.gridViewReports.OptionsMenu.EnableColumnMenu = false;
            this.gridViewReports.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewReports.OptionsView.ShowDetailButtons = false;
            this.gridViewReports.OptionsView.ShowGroupPanel = false;
            this.gridViewReports.OptionsView.ShowIndicator = false;
            this.gridViewReports.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewReports.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnSystemReport, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Name";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Beschreibung";
            this.gridColumn2.FieldName = "Description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumnSystemReport
            // 
            this.gridColumnSystemReport.Caption = "Report";
            this.gridColumnSystemReport.FieldName = "IsSystem";
            this.gridColumnSystemReport.Name = "gridColumnSystemReport";
            this.gridColumnSystemReport.Visible = true;
            this.gridColumnSystemReport.VisibleIndex = 2;
            // 
            // gridControlReportSelection
            // 
            this.gridControlReportSelection.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridControlReportSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReportSelection.Location = new System.Drawing.Point(0, 0);
            this.gridControlReportSelection.MainView = this.gridViewReports;
            this.gridControlReportSelection.Name = "gridControlReportSelection";
            this.gridControlReportSelection.Size = new System.Drawing.Size(457, 334);
            this.gridControlReportSelection.TabIndex = 0;
            this.gridControlReportSelection.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReports});
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panelControlIndex, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelControlHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControlFooter, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControlMain, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(783, 489);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // panelControlIndex
            // 
            this.panelControlIndex.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlIndex.Controls.Add(this.flowLayoutPanel1);
            this.panelControlIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlIndex.Location = new System.Drawing.Point(3, 83);
            this.panelControlIndex.Name = "panelControlIndex";
            this.panelControlIndex.Size = new System.Drawing.Size(155, 363);
            this.panelControlIndex.TabIndex = 2;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.panelIndexSelectionReport);
            this.flowLayoutPanel1.Controls.Add(this.panelIndexFilter);
            this.flowLayoutPanel1.Controls.Add(this.panelIndexSorting);
            this.flowLayoutPanel1.Controls.Add(this.panelIndexDatapreview);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(1);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(155, 363);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // panelIndexSelectionReport
            // 
            this.panelIndexSelectionReport.Controls.Add(this.linkLabelReportSelection);
            this.panelIndexSelectionReport.Controls.Add(this.linkLabelImageSelektionReport);
            this.panelIndexSelectionReport.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIndexSelectionReport.Location = new System.Drawing.Point(1, 1);
            this.panelIndexSelectionReport.Margin = new System.Windows.Forms.Padding(1);
            this.panelIndexSelectionReport.Name = "panelIndexSelectionReport";
            this.panelIndexSelectionReport.Size = new System.Drawing.Size(146, 22);
            this.panelIndexSelectionReport.TabIndex = 0;
            // 
            // linkLabelReportSelection
            // 
            this.linkLabelReportSelection.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelReportSelection.AutoSize = true;
            this.linkLabelReportSelection.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelReportSelection.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelReportSelection.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelReportSelection.LinkColor = System.Drawing.Color.Black;
            this.linkLabelReportSelection.Location = new System.Drawing.Point(34, 4);
            this.linkLabelReportSelection.Name = "linkLabelReportSelection";
            this.linkLabelReportSelection.Size = new System.Drawing.Size(86, 13);
            this.linkLabelReportSelection.TabIndex = 0;
            this.linkLabelReportSelection.TabStop = true;
            this.linkLabelReportSelection.Text = "Selektion Report";
            this.linkLabelReportSelection.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelReportSelection.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportSelection_LinkClicked);
            // 
            // linkLabelImageSelektionReport
            // 
            this.linkLabelImageSelektionReport.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSelektionReport.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelImageSelektionReport.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelImageSelektionReport.LinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSelektionReport.Location = new System.Drawing.Point(11, 4);
            this.linkLabelImageSelektionReport.Name = "linkLabelImageSelektionReport";
            this.linkLabelImageSelektionReport.Size = new System.Drawing.Size(23, 16);
            this.linkLabelImageSelektionReport.TabIndex = 0;
            this.linkLabelImageSelektionReport.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSelektionReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportSelection_LinkClicked);
            // 
            // panelIndexFilter
            // 
            this.panelIndexFilter.Controls.Add(this.linkLabelFilter);
            this.panelIndexFilter.Controls.Add(this.linkLabelImageFilter);
            this.panelIndexFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIndexFilter.Location = new System.Drawing.Point(1, 25);
            this.panelIndexFilter.Margin = new System.Windows.Forms.Padding(1);
            this.panelIndexFilter.Name = "panelIndexFilter";
            this.panelIndexFilter.Size = new System.Drawing.Size(146, 22);
            this.panelIndexFilter.TabIndex = 1;
            // 
            // linkLabelFilter
            // 
            this.linkLabelFilter.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelFilter.AutoSize = true;
            this.linkLabelFilter.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelFilter.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelFilter.LinkColor = System.Drawing.Color.Black;
            this.linkLabelFilter.Location = new System.Drawing.Point(34, 4);
            this.linkLabelFilter.Name = "linkLabelFilter";
            this.linkLabelFilter.Size = new System.Drawing.Size(31, 13);
            this.linkLabelFilter.TabIndex = 0;
            this.linkLabelFilter.TabStop = true;
            this.linkLabelFilter.Text = "Filter";
            this.linkLabelFilter.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFilter_LinkClicked);
            // 
            // linkLabelImageFilter
            // 
            this.linkLabelImageFilter.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageFilter.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelImageFilter.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelImageFilter.LinkColor = System.Drawing.Color.Black;
            this.linkLabelImageFilter.Location = new System.Drawing.Point(11, 4);
            this.linkLabelImageFilter.Name = "linkLabelImageFilter";
            this.linkLabelImageFilter.Size = new System.Drawing.Size(23, 16);
            this.linkLabelImageFilter.TabIndex = 0;
            this.linkLabelImageFilter.Visible = false;
            this.linkLabelImageFilter.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageFilter.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportSelection_LinkClicked);
            // 
            // panelIndexSorting
            // 
            this.panelIndexSorting.Controls.Add(this.linkLabelSortOrder);
            this.panelIndexSorting.Controls.Add(this.linkLabelImageSorting);
            this.panelIndexSorting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelIndexSorting.Location = new System.Drawing.Point(1, 49);
            this.panelIndexSorting.Margin = new System.Windows.Forms.Padding(1);
            this.panelIndexSorting.Name = "panelIndexSorting";
            this.panelIndexSorting.Size = new System.Drawing.Size(146, 22);
            this.panelIndexSorting.TabIndex = 2;
            // 
            // linkLabelSortOrder
            // 
            this.linkLabelSortOrder.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelSortOrder.AutoSize = true;
            this.linkLabelSortOrder.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelSortOrder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelSortOrder.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelSortOrder.LinkColor = System.Drawing.Color.Black;
            this.linkLabelSortOrder.Location = new System.Drawing.Point(34, 4);
            this.linkLabelSortOrder.Name = "linkLabelSortOrder";
            this.linkLabelSortOrder.Size = new System.Drawing.Size(57, 13);
            this.linkLabelSortOrder.TabIndex = 0;
            this.linkLabelSortOrder.TabStop = true;
            this.linkLabelSortOrder.Text = "Sortierung";
            this.linkLabelSortOrder.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelSortOrder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSortOrder_LinkClicked);
            // 
            // linkLabelImageSorting
            // 
            this.linkLabelImageSorting.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSorting.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelImageSorting.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelImageSorting.LinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSorting.Location = new System.Drawing.Point(11, 4);
            this.linkLabelImageSorting.Name = "linkLabelImageSorting";
            this.linkLabelImageSorting.Size = new System.Drawing.Size(23, 16);
            this.linkLabelImageSorting.TabIndex = 0;
            this.linkLabelImageSorting.Visible = false;
            this.linkLabelImageSorting.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageSorting.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportSelection_LinkClicked);
            // 
            // panelIndexDatapreview
            // 
            this.panelIndexDatapreview.Controls.Add(this.linkLabelDataPreview);
            this.panelIndexDatapreview.Controls.Add(this.linkLabelImageDataPreview);
            this.panelIndexDatapreview.Location = new System.Drawing.Point(1, 73);
            this.panelIndexDatapreview.Margin = new System.Windows.Forms.Padding(1);
            this.panelIndexDatapreview.Name = "panelIndexDatapreview";
            this.panelIndexDatapreview.Size = new System.Drawing.Size(146, 40);
            this.panelIndexDatapreview.TabIndex = 3;
            // 
            // linkLabelDataPreview
            // 
            this.linkLabelDataPreview.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelDataPreview.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelDataPreview.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelDataPreview.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLabelDataPreview.LinkColor = System.Drawing.Color.Black;
            this.linkLabelDataPreview.Location = new System.Drawing.Point(34, 3);
            this.linkLabelDataPreview.Name = "linkLabelDataPreview";
            this.linkLabelDataPreview.Size = new System.Drawing.Size(83, 32);
            this.linkLabelDataPreview.TabIndex = 0;
            this.linkLabelDataPreview.TabStop = true;
            this.linkLabelDataPreview.Text = "Datensätze (Vorschau)";
            this.linkLabelDataPreview.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelDataPreview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelDataPreview_LinkClicked);
            // 
            // linkLabelImageDataPreview
            // 
            this.linkLabelImageDataPreview.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageDataPreview.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelImageDataPreview.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabelImageDataPreview.LinkColor = System.Drawing.Color.Black;
            this.linkLabelImageDataPreview.Location = new System.Drawing.Point(11, 3);
            this.linkLabelImageDataPreview.Name = "linkLabelImageDataPreview";
            this.linkLabelImageDataPreview.Size = new System.Drawing.Size(23, 16);
            this.linkLabelImageDataPreview.TabIndex = 0;
            this.linkLabelImageDataPreview.Visible = false;
            this.linkLabelImageDataPreview.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLabelImageDataPreview.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelReportSelection_LinkClicked);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlHeader.Appearance.Options.UseBackColor = true;
            this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.panelControlHeader, 2);
            this.panelControlHeader.Controls.Add(this.pictureEdit1);
            this.panelControlHeader.Controls.Add(this.labelControlSubtitle);
            this.panelControlHeader.Controls.Add(this.labelControlTitle);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlHeader.Location = new System.Drawing.Point(3, 3);
            this.panelControlHeader.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControlHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(777, 74);
            this.panelControlHeader.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(9, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(67, 62);
            this.pictureEdit1.TabIndex = 2;
            // 
            // labelControlSubtitle
            // 
            this.labelControlSubtitle.Location = new System.Drawing.Point(111, 40);
            this.labelControlSubtitle.Name = "labelControlSubtitle";
            this.labelControlSubtitle.Size = new System.Drawing.Size(309, 13);
            this.labelControlSubtitle.TabIndex = 1;
            this.labelControlSubtitle.Text = "Wählen Sie einen Report aus und filtern Sie die Daten zusätzlich.";
            // 
            // labelControlTitle
            // 
            this.labelControlTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlTitle.Location = new System.Drawing.Point(82, 18);
            this.labelControlTitle.Name = "labelControlTitle";
            this.labelControlTitle.Size = new System.Drawing.Size(59, 16);
            this.labelControlTitle.TabIndex = 0;
            this.labelControlTitle.Text = "Selektion";
            // 
            // panelControlFooter
            // 
            this.panelControlFooter.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.panelControlFooter, 2);
            this.panelControlFooter.Controls.Add(this.labelControl1);
            this.panelControlFooter.Controls.Add(this.dropDownButtonPrintDirect);
            this.panelControlFooter.Controls.Add(this.simpleButtonCancel);
            this.panelControlFooter.Controls.Add(this.simpleButtonOk);
            this.panelControlFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlFooter.Location = new System.Drawing.Point(3, 452);
            this.panelControlFooter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.panelControlFooter.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlFooter.Name = "panelControlFooter";
            this.panelControlFooter.Size = new System.Drawing.Size(777, 34);
            this.panelControlFooter.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(598, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(11, 20);
            this.labelControl1.TabIndex = 5;
            // 
            // dropDownButtonPrintDirect
            // 
            this.dropDownButtonPrintDirect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dropDownButtonPrintDirect.DropDownControl = this.popupMenuPrint;
            this.dropDownButtonPrintDirect.Location = new System.Drawing.Point(498, 5);
            this.dropDownButtonPrintDirect.MenuManager = this.barManagerMain;
            this.dropDownButtonPrintDirect.Name = "dropDownButtonPrintDirect";
            this.dropDownButtonPrintDirect.Size = new System.Drawing.Size(94, 23);
            this.dropDownButtonPrintDirect.TabIndex = 4;
            this.dropDownButtonPrintDirect.Text = "Drucken";
            this.dropDownButtonPrintDirect.Click += new System.EventHandler(this.dropDownButtonPrintDirect_Click);
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPrintAdvanced)});
            this.popupMenuPrint.Manager = this.barManagerMain;
            this.popupMenuPrint.Name = "popupMenuPrint";
            // 
            // barButtonItemPrintAdvanced
            // 
            this.barButtonItemPrintAdvanced.Caption = "Drucken...";
            this.barButtonItemPrintAdvanced.Id = 3;
            this.barButtonItemPrintAdvanced.Name = "barButtonItemPrintAdvanced";
            this.barButtonItemPrintAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPrintAdvanced_ItemClick);
            // 
            // barManagerMain
            // 
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemImportStandard,
            this.barButtonItemImportAdvanced,
            this.barButtonItemPrintAdvanced});
            this.barManagerMain.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(783, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 489);
            this.barDockControlBottom.Size = new System.Drawing.Size(783, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 489);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(783, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 489);
            // 
            // barButtonItemImportStandard
            // 
            this.barButtonItemImportStandard.Caption = "Import Standard";
            this.barButtonItemImportStandard.Id = 0;
            this.barButtonItemImportStandard.Name = "barButtonItemImportStandard";
            this.barButtonItemImportStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportStandard_ItemClick);
            // 
            // barButtonItemImportAdvanced
            // 
            this.barButtonItemImportAdvanced.Caption = "Import Advanced";
            this.barButtonItemImportAdvanced.Id = 1;
            this.barButtonItemImportAdvanced.Name = "barButtonItemImportAdvanced";
            this.barButtonItemImportAdvanced.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemImportAdvanced_ItemClick);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(696, 5);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 2;
            this.simpleButtonCancel.Text = "&Abbrechen";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonOk.Location = new System.Drawing.Point(615, 5);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOk.TabIndex = 1;
            this.simpleButtonOk.Text = "&Ok";
            // 
            // xtraTabControlMain
            // 
            this.xtraTabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlMain.Location = new System.Drawing.Point(164, 83);
            this.xtraTabControlMain.Name = "xtraTabControlMain";
            this.xtraTabControlMain.SelectedTabPage = this.xtraTabPageReportSelection;
            this.xtraTabControlMain.Size = new System.Drawing.Size(616, 363);
            this.xtraTabControlMain.TabIndex = 3;
            this.xtraTabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReportSelection,
            this.xtraTabPageFilter,
            this.xtraTabPageSortOrder,
            this.xtraTabPageDataPreview});
            this.xtraTabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlMain_SelectedPageChanged);
            // 
            // xtraTabPageReportSelection
            // 
            this.xtraTabPageReportSelection.Controls.Add(this.splitContainerControl1);
            this.xtraTabPageReportSelection.Name = "xtraTabPageReportSelection";
            this.xtraTabPageReportSelection.Size = new System.Drawing.Size(610, 334);
            this.xtraTabPageReportSelection.Text = "Report";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlReportSelection);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pictureBoxReportPreview);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(610, 334);
            this.splitContainerControl1.SplitterPosition = 148;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pictureBoxReportPreview
            // 
            this.pictureBoxReportPreview.BackColor = System.Drawing.Color.Gray;
            this.pictureBoxReportPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxReportPreview.ErrorImage = null;
            this.pictureBoxReportPreview.InitialImage = null;
            this.pictureBoxReportPreview.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxReportPreview.Name = "pictureBoxReportPreview";
            this.pictureBoxReportPreview.Size = new System.Drawing.Size(148, 334);
            this.pictureBoxReportPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxReportPreview.TabIndex = 0;
            this.pictureBoxReportPreview.TabStop = false;
            // 
            // xtraTabPageFilter
            // 
            this.xtraTabPageFilter.Controls.Add(this.xtraTabControlFilter);
            this.xtraTabPageFilter.Name = "xtraTabPageFilter";
            this.xtraTabPageFilter.Size = new System.Drawing.Size(610, 334);
            this.xtraTabPageFilter.Text = "Filter";
            // 
            // xtraTabControlFilter
            // 
            this.xtraTabControlFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlFilter.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControlFilter.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlFilter.Name = "xtraTabControlFilter";
            this.xtraTabControlFilter.SelectedTabPage = this.xtraTabPageFilterStandard;
            this.xtraTabControlFilter.Size = new System.Drawing.Size(610, 334);
            this.xtraTabControlFilter.TabIndex = 0;
            this.xtraTabControlFilter.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageFilterStandard,
            this.xtraTabPageFilterAdvanced,
            this.xtraTabPageFilterExpert,
            this.xtraTabPageExpert2});
            // 
            // xtraTabPageFilterStandard
            // 
            this.xtraTabPageFilterStandard.Controls.Add(this.xpoFilterControlStandard);
            this.xtraTabPageFilterStandard.Name = "xtraTabPageFilterStandard";
            this.xtraTabPageFilterStandard.Size = new System.Drawing.Size(604, 305);
            this.xtraTabPageFilterStandard.Text = "Standard";
            // 
            // xpoFilterControlStandard
            // 
            this.xpoFilterControlStandard.AllowAddRemoveFields = false;
            this.xpoFilterControlStandard.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.xpoFilterControlStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpoFilterControlStandard.Location = new System.Drawing.Point(0, 0);
            this.xpoFilterControlStandard.Name = "xpoFilterControlStandard";
            this.xpoFilterControlStandard.Size = new System.Drawing.Size(604, 305);
            this.xpoFilterControlStandard.TabIndex = 2;
            this.xpoFilterControlStandard.Text = "filterControl1";
            // 
            // xtraTabPageFilterAdvanced
            // 
            this.xtraTabPageFilterAdvanced.Controls.Add(this.xpoFilterControlAdvanced);
            this.xtraTabPageFilterAdvanced.Name = "xtraTabPageFilterAdvanced";
            this.xtraTabPageFilterAdvanced.PageVisible = false;
            this.xtraTabPageFilterAdvanced.Size = new System.Drawing.Size(604, 305);
            this.xtraTabPageFilterAdvanced.Text = "Fortgeschritten";
            // 
            // xpoFilterControlAdvanced
            // 
            this.xpoFilterControlAdvanced.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xpoFilterControlAdvanced.Location = new System.Drawing.Point(0, 0);
            this.xpoFilterControlAdvanced.Name = "xpoFilterControlAdvanced";
            this.xpoFilterControlAdvanced.ShowPersistentPropertiesOnly = false;
            this.xpoFilterControlAdvanced.Size = new System.Drawing.Size(604, 305);
            this.xpoFilterControlAdvanced.TabIndex = 3;
            this.xpoFilterControlAdvanced.Text = "filterControl1";
            // 
            // xtraTabPageFilterExpert
            // 
            this.xtraTabPageFilterExpert.Controls.Add(this.filterTextEditor1);
            this.xtraTabPageFilterExpert.Name = "xtraTabPageFilterExpert";
            this.xtraTabPageFilterExpert.PageVisible = false;
            this.xtraTabPageFilterExpert.Size = new System.Drawing.Size(604, 305);
            this.xtraTabPageFilterExpert.Text = "Experten-Modus";
            // 
            // filterTextEditor1
            // 
            this.filterTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterTextEditor1.Location = new System.Drawing.Point(0, 0);
            this.filterTextEditor1.Name = "filterTextEditor1";
            this.filterTextEditor1.Size = new System.Drawing.Size(604, 305);
            this.filterTextEditor1.SourceControl = null;
            this.filterTextEditor1.TabIndex = 0;
            // 
            // xtraTabPageExpert2
            // 
            this.xtraTabPageExpert2.Controls.Add(this.filterEditorControl1);
            this.xtraTabPageExpert2.Name = "xtraTabPageExpert2";
            this.xtraTabPageExpert2.Size = new System.Drawing.Size(604, 305);
            this.xtraTabPageExpert2.Text = "Experten-Modus";
            // 
            // filterEditorControl1
            // 
            this.filterEditorControl1.AllowAggregateEditing = DevExpress.XtraEditors.FilterControlAllowAggregateEditing.AggregateWithCondition;
            this.filterEditorControl1.AppearanceEmptyValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceFieldNameColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceGroupOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceOperatorColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.AppearanceValueColor = System.Drawing.Color.Empty;
            this.filterEditorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filterEditorControl1.Location = new System.Drawing.Point(0, 0);
            this.filterEditorControl1.Name = "filterEditorControl1";
            this.filterEditorControl1.Size = new System.Drawing.Size(604, 305);
            this.filterEditorControl1.TabIndex = 0;
            this.filterEditorControl1.Text = "filterEditorControl1";
            this.filterEditorControl1.UseMenuForOperandsAndOperators = false;
            // 
            // xtraTabPageSortOrder
            // 
            this.xtraTabPageSortOrder.Controls.Add(this.sortOrderControlMain);
            this.xtraTabPageSortOrder.Name = "xtraTabPageSortOrder";
            this.xtraTabPageSortOrder.Size = new System.Drawing.Size(610, 334);
            this.xtraTabPageSortOrder.Text = "Sortierung";
            // 
            // sortOrderControlMain
            // 
            this.sortOrderControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortOrderControlMain.Location = new System.Drawing.Point(0, 0);
            this.sortOrderControlMain.Name = "sortOrderControlMain";
            this.sortOrderControlMain.ShowPersistentPropertiesOnly = false;
            this.sortOrderControlMain.Size = new System.Drawing.Size(610, 334);
            this.sortOrderControlMain.SourceControl = null;
            this.sortOrderControlMain.TabIndex = 0;
            // 
            // xtraTabPageDataPreview
            // 
            this.xtraTabPageDataPreview.Controls.Add(this.gridControlDataPreview);
            this.xtraTabPageDataPreview.Name = "xtraTabPageDataPreview";
            this.xtraTabPageDataPreview.Size = new System.Drawing.Size(610, 334);
            this.xtraTabPageDataPreview.Text = "Datensätze (Vorschau)";
            // 
            // gridControlDataPreview
            // 
            this.gridControlDataPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDataPreview.Location = new System.Drawing.Point(0, 0);
            this.gridControlDataPreview.MainView = this.gridViewDataPreview;
            this.gridControlDataPreview.Name = "gridControlDataPreview";
            this.gridControlDataPreview.Size = new System.Drawing.Size(610, 334);
            this.gridControlDataPreview.TabIndex = 0;
            this.gridControlDataPreview.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDataPreview});
            // 
            // gridViewDataPreview
            // 
            this.gridViewDataPreview.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewDataPreview.GridControl = this.gridControlDataPreview;
            this.gridViewDataPreview.Name = "gridViewDataPreview";
            this.gridViewDataPreview.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewDataPreview.OptionsBehavior.Editable = false;
            this.gridViewDataPreview.OptionsCustomization.AllowFilter = false;
            this.gridViewDataPreview.OptionsCustomization.AllowGroup = false;
            this.gridViewDataPreview.OptionsCustomization.AllowSort = false;
            this.gridViewDataPreview.OptionsDetail.AllowZoomDetail = false;
            this.gridViewDataPreview.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewDataPreview.OptionsDetail.ShowDetailTabs = false;
            this.gridViewDataPreview.OptionsDetail.SmartDetailExpand = false;
            this.gridViewDataPreview.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDataPreview.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewDataPreview.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewDataPreview.OptionsView.ColumnAutoWidth = false;
            this.gridViewDataPreview.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDataPreview.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewDataPreview.OptionsView.RowAutoHeight = true;
            this.gridViewDataPreview.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDataPreview.OptionsView.ShowGroupPanel = false;
            this.gridViewDataPreview.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewDataPreview.OptionsView.ShowIndicator = false;
            // 
            // popupMenuImport
            // 
            this.popupMenuImport.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportStandard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemImportAdvanced)});
            this.popupMenuImport.Manager = this.barManagerMain;
            this.popupMenuImport.Name = "popupMenuImport";
            // 
            // ReportPrintSelectionView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 489);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.KeyPreview = true;
            this.Name = "ReportPrintSelectionView";
            this.Text = "Daten Selektion";
            this.WindowTitle = "Daten Selektion";
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReportSelection)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlIndex)).EndInit();
            this.panelControlIndex.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.panelIndexSelectionReport.ResumeLayout(false);
            this.panelIndexSelectionReport.PerformLayout();
            this.panelIndexFilter.ResumeLayout(false);
            this.panelIndexFilter.PerformLayout();
            this.panelIndexSorting.ResumeLayout(false);
            this.panelIndexSorting.PerformLayout();
            this.panelIndexDatapreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFooter)).EndInit();
            this.panelControlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlMain)).EndInit();
            this.xtraTabControlMain.ResumeLayout(false);
            this.xtraTabPageReportSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxReportPreview)).EndInit();
            this.xtraTabPageFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlFilter)).EndInit();
            this.xtraTabControlFilter.ResumeLayout(false);
            this.xtraTabPageFilterStandard.ResumeLayout(false);
            this.xtraTabPageFilterAdvanced.ResumeLayout(false);
            this.xtraTabPageFilterExpert.ResumeLayout(false);
            this.xtraTabPageExpert2.ResumeLayout(false);
            this.xtraTabPageSortOrder.ResumeLayout(false);
            this.xtraTabPageDataPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataPreview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuImport)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Entfernt Vergleiche mit leeren Werten aus einem Filterausdruck.
        /// </summary>
        public class MyCriteriaVisitor3 : IClientCriteriaVisitor<object>
        {
            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(BetweenOperator theOperator)
            {
                // Child results are ignored here, so an empty bound inside Between is kept as
                // written and is never pruned.
                theOperator.BeginExpression.Accept(this);
                // The test expression is visited too, but its result is also not used.
                theOperator.TestExpression.Accept(this);
                theOperator.EndExpression.Accept(this);
                // The same instance is always returned, so Between itself never drops out of a
                // group.
                return theOperator;
            }

            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(BinaryOperator theOperator)
            {
                // A comparison whose right side is a null, empty or whitespace-only value yields
                // null, so an unfilled filter row drops out instead of matching only empty fields.
                // For example, Name = '  ' is removed, while Name = 'A' is kept.
                BinaryOperator result = theOperator;
                // Only a value on the right is checked. Comparisons between two properties, or
                // with the value on the left, are always kept.
                if (theOperator.RightOperand is OperandValue value)
                {
                    // ToString is called only after the null check, so a null value never throws
                    // here.
                    if (value.Value == null || String.IsNullOrEmpty(value.Value.ToString().Trim()))
                    {
                        // Numbers are kept, because their text is not empty. For example, Age = 0
                        // gives "0" and stays, while a null value is removed.
                        result = null;
                    }
                }

                // Operands are visited only for comparisons that are kept. A pruned comparison's
                // subtree is never walked.
                if (result != null)
                {
                    // The child results are ignored; this walk only lets nested nodes be visited.
                    theOperator.LeftOperand.Accept(this);
                    theOperator.RightOperand.Accept(this);
                }

                // Null tells the enclosing GroupOperator to remove this comparison. As the root,
                // it makes GetBusinessObjectCollection clear the filter.
                return result;
            }

            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(UnaryOperator theOperator)
            {
                // The operand's result is discarded. Not(Name = '') therefore keeps its empty
                // comparison, unlike the same comparison directly under a group.
                theOperator.Operand.Accept(this);
                // Returning the same operator keeps Not in its group even when its operand would
                // be pruned.
                return theOperator;
            }

            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(InOperator theOperator)
            {
                // The values in the list are not checked for emptiness, so In with an empty entry
                // stays as written.
                theOperator.LeftOperand.Accept(this);
                theOperator.Operands.ForEach(x =>
                {
                    x.Accept(this);
                });
                // Always non-null, so an In operator is never removed from a group.
                return theOperator;
            }

            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(GroupOperator theOperator)
            {
                // Operands that visit to null are collected first and removed after the loop,
                // because removing them during ForEach would change the list being walked. Only
                // direct children are removed. An empty comparison nested under a Not or inside a
                // function stays in place, because those visitors ignore the child result.
                var removeOperators = new List<CriteriaOperator>();
                // For example, And(Name = '', City = 'X') marks Name = '' for removal and leaves
                // And(City = 'X').
                theOperator.Operands.ForEach(x =>
                {
                    // Only comparisons with an empty right value yield null; every other node
                    // returns itself and stays.
                    if (x.Accept(this) == null)
                    {
                        removeOperators.Add(x);
                    }
                });
                // If every operand is removed, an empty group is returned rather than null. How
                // XPO treats an empty group decides whether such a filter matches all rows.
                removeOperators.ForEach(x =>
                {
                    // Removal happens on the group's own operand list, so the pruned group is the
                    // same object the filter control holds.
                    theOperator.Operands.Remove(x);
                });

                // Returning the group instead of null keeps nested groups in their parent even
                // when they are left empty.
                return theOperator;
            }

            /// <summary>
            /// Visits the specified the operand.
            /// </summary>
            /// <param name="theOperand">The operand.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(OperandValue theOperand)
            {
                // Values are returned unchanged, so a bare value is never removed.
                return theOperand;
            }

            /// <summary>
            /// Visits the specified the operator.
            /// </summary>
            /// <param name="theOperator">The operator.</param>
            /// <returns>object</returns>
            object ICriteriaVisitor<object>.Visit(FunctionOperator theOperator)
            {
                // Function arguments are walked, but a pruned comparison inside a function stays,
                // because the results are dropped.
                theOperator.Operands.ForEach(x =>
                {
                    x.Accept(this);
                });
                // The function itself is always kept.
                return theOperator;
            }

            /// <summary>
            /// Visits the specified the operand.
            /// </summary>
            /// <param name="theOperand">The operand.</param>
            /// <returns>object</returns>
            object IClientCriteriaVisitor<object>.Visit(OperandProperty theOperand)
            {
                // Property references are leaves and are always kept.
                return theOperand;
            }

            /// <summary>
            /// Visits the specified the operand.
            /// </summary>
            /// <param name="theOperand">The operand.</param>
            /// <returns>object</returns>
            object IClientCriteriaVisitor<object>.Visit(AggregateOperand theOperand)
            {
                // The aggregate's condition is not visited, so empty comparisons inside it are
                // never pruned.
                return theOperand;
            }

            /// <summary>
            /// Visits the specified the operand.
            /// </summary>
            /// <param name="theOperand">The operand.</param>
            /// <returns>object</returns>
            object IClientCriteriaVisitor<object>.Visit(JoinOperand theOperand)
            {
                // Join operands are returned without visiting their condition, as with aggregates.
                return theOperand;
            }
        }
    }
}
