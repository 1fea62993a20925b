/*
 * Shows invoice journals read only in a ribbon form: a tree navigator of journals on the left,
 * with the journal's fields, its invoices and its export history on the right. The constructor
 * builds the controls and then runs Init. Init opens a session of the view's own, binds the fields
 * to the journal through the binding context and sorts journals newest first. It also registers
 * selection, print and finance export commands. Whenever the data manager's current journal is set
 * or removed, SetDataBindingsCore and RemoveDataBindingsCore push it into, or clear it from, the
 * binding context, the invoice grid and the history view. The navigator is filled asynchronously
 * once the form loads.
 */
using System;
using System.Windows.Forms;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.DebtorsMgmt;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using CheckEdit = Lorsanix.Framework.UI.WinForms.Controls.CheckEdit;
using DateEdit = Lorsanix.Framework.UI.WinForms.Controls.DateEdit;
using LayoutControl = Lorsanix.Framework.UI.WinForms.Controls.LayoutControl;
using TextEdit = Lorsanix.Framework.UI.WinForms.Controls.TextEdit;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.InvoiceJournal
{
    /// <summary>
    /// Rechnungsjournale: the journals in a navigator on the left; on the right the selected
    /// journal with its invoices and its export history. A journal is made by the journal wizard,
    /// so its values are shown, not edited; it is printed with the reports of the invoice journal
    /// group and exported to the finance accounting from here.
    /// </summary>
    public class InvoiceJournalEditView : FormXpoRibbonData
    {
        private System.ComponentModel.IContainer components;
        private XpoDataManager xpoDataManager;
        private SplitContainerControl splitContainerMain;
        private SplitContainerControl splitContainerContent;
        private TreeListDataNavigator2 treeListDataNavigatorMain;
        private LayoutControl layoutControlMain;
        private TextEdit textEditNr;
        private DateEdit dateEditJournaldatum;
        private DateEdit dateEditAusfuehrungsdatum;
        private DateEdit dateEditExportDatum;
        private TextEdit textEditExportSchnittstelle;
        private CheckEdit checkEditStorniert;
        private GridControl gridControlInvoices;
        private GridView gridViewInvoices;
        private JournalExportHistoryView journalExportHistoryView;
        private BarButtonItem barButtonItemFinanceExport;
        /// <summary>
        /// Links ShowFinanceExport to the ribbon button; the ribbon button is added to the print
        /// group.
        /// </summary>
        private Command cmdFinanceExport;

        /// <summary>
        /// Maps each read-only editor's EditValue to a RechnungsJournal field, including the nested
        /// fields of the last export.
        /// </summary>
        private readonly BindingContext bindingContext = new BindingContext();

        public InvoiceJournalEditView()
        {
            InitializeComponent();
            // Init must follow InitializeComponent, because it attaches and binds the controls
            // created there.
            Init();
        }

        /// <summary>
        /// Besides its own controls, this sets up members of the base form: the ribbon, its print
        /// group, both spin edit navigators and their search labels. The first navigator searches
        /// by journal number through textEditNr, and the second is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xpoDataManager = new XpoDataManager(this.components);
            this.splitContainerMain = new SplitContainerControl();
            this.splitContainerContent = new SplitContainerControl();
            this.treeListDataNavigatorMain = new TreeListDataNavigator2();
            this.layoutControlMain = new LayoutControl();
            this.textEditNr = new TextEdit();
            this.dateEditJournaldatum = new DateEdit();
            this.dateEditAusfuehrungsdatum = new DateEdit();
            this.dateEditExportDatum = new DateEdit();
            this.textEditExportSchnittstelle = new TextEdit();
            this.checkEditStorniert = new CheckEdit();
            this.gridControlInvoices = new GridControl();
            this.gridViewInvoices = new GridView();
            this.journalExportHistoryView = new JournalExportHistoryView();
            this.barButtonItemFinanceExport = new BarButtonItem();
            this.SuspendLayout();

            this.treeListDataNavigatorMain.DataManager = this.xpoDataManager;
            this.treeListDataNavigatorMain.Dock = DockStyle.Fill;
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.RootName = "Rechnungsjournale";
            this.treeListDataNavigatorMain.DisplayExpression = "[Nr]";

            this.textEditNr.Name = "textEditNr";
            this.dateEditJournaldatum.Name = "dateEditJournaldatum";
            this.dateEditAusfuehrungsdatum.Name = "dateEditAusfuehrungsdatum";
            this.dateEditExportDatum.Name = "dateEditExportDatum";
            this.textEditExportSchnittstelle.Name = "textEditExportSchnittstelle";
            this.checkEditStorniert.Name = "checkEditStorniert";
            this.checkEditStorniert.Properties.Caption = "Storniert";
            foreach (var edit in new BaseEdit[] { this.textEditNr, this.dateEditJournaldatum, this.dateEditAusfuehrungsdatum, this.dateEditExportDatum, this.textEditExportSchnittstelle, this.checkEditStorniert })
            {
                edit.Properties.ReadOnly = true;
            }

            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsBehavior.Editable = false;
            this.gridViewInvoices.OptionsView.ShowGroupPanel = false;
            this.gridViewInvoices.Columns.AddRange(new GridColumn[] {
                new GridColumn() { Caption = "Rechnung", FieldName = "Nr", Visible = true, VisibleIndex = 0 },
                new GridColumn() { Caption = "Kunde", FieldName = "Kunde.Name_Vorname", Visible = true, VisibleIndex = 1 },
                new GridColumn() { Caption = "Fibu-Datum", FieldName = "FibuBelegDatum", Visible = true, VisibleIndex = 2 },
                new GridColumn() { Caption = "Total", FieldName = "TotalBrutto", Visible = true, VisibleIndex = 3 },
                new GridColumn() { Caption = "Offen", FieldName = "BetragOffen", Visible = true, VisibleIndex = 4 } });
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.Height = 200;
            this.gridControlInvoices.ViewCollection.Add(this.gridViewInvoices);

            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.AddItem("Journal-Nr:", this.textEditNr);
            this.layoutControlMain.AddItem("Journaldatum:", this.dateEditJournaldatum);
            this.layoutControlMain.AddItem("Erstellt am:", this.dateEditAusfuehrungsdatum);
            this.layoutControlMain.AddItem("Letzter Export:", this.dateEditExportDatum);
            this.layoutControlMain.AddItem("Export-Schnittstelle:", this.textEditExportSchnittstelle);
            this.layoutControlMain.AddItem(string.Empty, this.checkEditStorniert).TextVisible = false;
            this.layoutControlMain.AddItem("Rechnungen:", this.gridControlInvoices);

            this.journalExportHistoryView.Dock = DockStyle.Fill;
            this.journalExportHistoryView.Name = "journalExportHistoryView";

            this.splitContainerContent.Dock = DockStyle.Fill;
            this.splitContainerContent.Horizontal = false;
            this.splitContainerContent.Name = "splitContainerContent";
            this.splitContainerContent.Panel1.Controls.Add(this.layoutControlMain);
            this.splitContainerContent.Panel2.Controls.Add(this.journalExportHistoryView);
            this.splitContainerContent.SplitterPosition = 400;

            this.splitContainerMain.Dock = DockStyle.Fill;
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerMain.SplitterPosition = 181;

            this.barButtonItemFinanceExport.Caption = "Finanz-Export...";
            this.barButtonItemFinanceExport.Name = "barButtonItemFinanceExport";
            this.ribbon.Items.Add(this.barButtonItemFinanceExport);
            this.ribbonPageGroupPrint.ItemLinks.Add(this.barButtonItemFinanceExport);

            this.spinEditDataNavigator1.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.LinkedEditField = this.textEditNr;
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            this.linkLabelSearch1.Text = "Journal-Nr:";
            this.spinEditDataNavigator2.DataManager = this.xpoDataManager;
            this.spinEditDataNavigator2.Visible = false;
            this.linkLabelSearch2.Visible = false;

            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.SetChildIndex(this.splitContainerMain, 0);
            this.DataManager = this.xpoDataManager;
            this.Name = "InvoiceJournalEditView";
            this.Text = this.WindowTitle = "Rechnungsjournale";
            this.TitlePrefix = "Rechnungsjournal:";
            this.TitlePattern = "[Nr]";
            this.ResumeLayout(false);
        }

        private void Init()
        {
            this.ProcessControls();

            // Journals in this view are loaded through a session created here, and the repository
            // is bound to it.
            this.Session = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
            this.DataManager.Repository = IoC.Resolve<IInvoiceJournalRepository>(this.Session);

            this.xpoDataManager.Attach(this.textEditNr);
            this.xpoDataManager.Attach(this.dateEditJournaldatum);
            this.xpoDataManager.Attach(this.dateEditAusfuehrungsdatum);
            this.xpoDataManager.Attach(this.dateEditExportDatum);
            this.xpoDataManager.Attach(this.textEditExportSchnittstelle);
            this.xpoDataManager.Attach(this.checkEditStorniert);
            // Edits of the number field request a title refresh, which matches TitlePattern
            // "[Nr]".
            this.xpoDataManager.AddRequestTitleRefreshControl(this.textEditNr);

            this.bindingContext.Add(this.textEditNr, "EditValue", RechnungsJournal.Fields.Nr);
            this.bindingContext.Add(this.dateEditJournaldatum, "EditValue", RechnungsJournal.Fields.Journaldatum);
            this.bindingContext.Add(this.dateEditAusfuehrungsdatum, "EditValue", RechnungsJournal.Fields.Ausfuehrungsdatum);
            // The export date and interface come through LetzterExport, so they show the latest
            // export only.
            this.bindingContext.Add(this.dateEditExportDatum, "EditValue", RechnungsJournal.Fields.LetzterExport.ExportDatum);
            this.bindingContext.Add(this.textEditExportSchnittstelle, "EditValue", RechnungsJournal.Fields.LetzterExport.ExportSchnittstelle);
            this.bindingContext.Add(this.checkEditStorniert, "EditValue", RechnungsJournal.Fields.Storniert);

            // The newest journal first.
            this.xpoDataManager.Sorting.Add(new SortProperty(RechnungsJournal.Fields.Journaldatum, DevExpress.Xpo.DB.SortingDirection.Descending));

            // The navigator splitter position is saved and restored.
            this.RegisterSplitContainerPositionSave(this.splitContainerMain);

            var blList = IoC.Resolve<ITableRepository>();
            // The lambda defers the call, so the journal table is read only when the selection
            // controller asks for it.
            this.RegisterSelectionController(() => blList.GetInvoiceJournalTable());

            // The journal reports get a collection holding only the current journal.
            var blReportCategory = IoC.Resolve<IReportCategoryRepository>();
            blReportCategory.CreateSession();
            // The third argument builds the data source each time a report of the invoice journal
            // group is printed.
            this.RegisterPrintController(this.ribbonPageGroupPrint,
                                         blReportCategory.GetInvoiceJournalReportGroup,
                                         report =>
                                         {
                                             var currentObject = DataManager.CurrentObject as RechnungsJournal;
                                             // Without a current journal there is nothing to
                                             // print, so the data source is null.
                                             if (currentObject == null)
                                             {
                                                 return null;
                                             }

                                             // A collection in the journal's own session, filtered
                                             // by Id, so the report sees exactly one journal; for
                                             // Id 42 it holds only journal 42.
                                             var col = new XPCollection<RechnungsJournal>(currentObject.Session);
                                             col.Filter = RechnungsJournal.Fields.Id == currentObject.Id;
                                             return col;
                                         },
                                         DataManager.Repository.GetType(),
                                         this.splitContainerContent);

            this.cmdFinanceExport = new Command(this.ShowFinanceExport, this.barButtonItemFinanceExport);

            new TabOrderController(this).SetTabOrder(TabOrderController.TabScheme.EditFieldsOnly);
        }

        /// <summary>
        /// Opens the finance export with the current journal.
        /// </summary>
        private void ShowFinanceExport()
        {
            // With no journal selected, the button does nothing.
            var journal = DataManager.CurrentObject as RechnungsJournal;
            if (journal == null)
                return;

            var cmd = IoC.Resolve<IShowFinanceExportView>();
            cmd.RechnungsJournal = journal;
            cmd.Execute();
        }

        /// <summary>
        /// base.OnLoad runs first; the navigator is then filled without blocking the load, so
        /// journals appear once FillAsync completes.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            await this.treeListDataNavigatorMain.FillAsync();
        }

        /// <summary>
        /// A null or non-journal current object leaves the binding context on its previous journal,
        /// while the grid and the history view get null.
        /// </summary>
        protected override void SetDataBindingsCore()
        {
            var journal = this.DataManager.CurrentObject as RechnungsJournal;
            if (journal != null)
            {
                this.bindingContext.BusinessObject = journal;
            }
            this.gridControlInvoices.DataSource = journal?.Rechnungen;
            this.journalExportHistoryView.UpdateExportHistory(journal);
        }

        /// <summary>
        /// Clears all three targets that SetDataBindingsCore fills.
        /// </summary>
        protected override void RemoveDataBindingsCore()
        {
            this.bindingContext.BusinessObject = null;
            this.gridControlInvoices.DataSource = null;
            this.journalExportHistoryView.UpdateExportHistory(null);
        }

        /// <summary>
        /// The components container also owns the data manager, which is disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
