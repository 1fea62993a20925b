/*
 * Shows a report in a ribbon print preview and sets up how it is exported, mailed and printed. The
 * constructor stores the report and its entity, then Init binds the report's printing system to
 * the preview control, sets export and mail defaults from the data source, builds the document and
 * registers command handlers. A report whose data source is a one-item list also gets a print
 * command right away. An optional filter form, set through FilterForm, shows or hides a ribbon
 * button that brings the filter form back and closes this preview. Closing the preview closes a
 * filter form that is still hidden, and disposing the form also disposes the report.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.Xpo;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraPrinting;

namespace TelviTo.WinForms.ReportMgmt.Views {
    partial class ReportPrintPreview2 : FormXpoRibbonBase {

        /// <summary>
        /// Backing field for FilterForm; while it is null the ribbon button that reopens the filter
        /// form stays hidden.
        /// </summary>
        ReportPrintSelectionView filterForm = null;

        IContainer components = null;
        /// <summary>
        /// Set once the report has been disposed, so a second Dispose call does not dispose it
        /// again.
        /// </summary>
        bool isDisposed;

        /// <summary>
        /// Controls and ribbon items created by InitializeComponent; of these, the code in this
        /// file uses printControlMain and barButtonItemShowFilter directly.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBarEditItem1;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem45;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem44;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem43;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem42;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem41;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem40;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem39;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem38;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem37;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem36;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem35;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem34;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem33;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem32;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem31;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem30;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem29;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem28;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem27;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem26;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem25;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem24;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem23;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem22;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem21;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem20;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem19;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem18;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem17;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem16;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem15;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem14;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem13;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem12;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem11;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem10;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem9;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem8;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem7;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem6;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem5;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem4;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem3;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem2;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem1;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage printPreviewRibbonPage1;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup7;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup6;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup5;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup4;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup3;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup2;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup1;
        DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem1;
        DevExpress.XtraBars.BarStaticItem barStaticItem1;
        DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem2;
        DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar2;
        DevExpress.XtraTab.XtraTabControl xtraTabControlMain;
        DevExpress.XtraTab.XtraTabPage xtraTabPagePrintPreview;
        DevExpress.XtraTab.XtraTabPage xtraTabPagePrinterSettings;
        DevExpress.XtraPrinting.Control.PrintControl printControlMain;
        DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem3;
        DevExpress.XtraBars.BarButtonItem barButtonItemShowFilter;
        DevExpress.XtraBars.BarStaticItem barStaticItem2;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem4;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem46;
        DevExpress.XtraPrinting.Preview.PrintRibbonController printRibbonControllerMain;
        DevExpress.XtraBars.BarStaticItem barStaticItem3;
        DevExpress.XtraPrinting.Preview.ProgressBarEditItem progressBarEditItem1;
        DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem93;
        DevExpress.XtraBars.BarButtonItem barButtonItem2;
        DevExpress.XtraPrinting.Preview.ZoomTrackBarEditItem zoomTrackBarEditItem2;
        DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar4;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem47;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem48;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem49;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem50;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem51;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem52;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem53;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem54;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem55;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem56;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem57;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem58;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem59;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem60;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem61;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem62;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem63;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem64;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem65;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem66;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem67;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem68;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem69;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItemCloseWindow;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem71;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem72;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem73;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem74;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem75;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem76;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem77;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem78;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem79;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem80;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem81;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem82;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem83;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem84;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem85;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem86;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem87;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem88;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem89;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem90;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem91;
        DevExpress.XtraPrinting.Preview.PrintPreviewBarItem printPreviewBarItem92;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPage printPreviewRibbonPage2;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup8;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup9;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup10;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup11;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup12;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup13;
        DevExpress.XtraPrinting.Preview.PrintPreviewRibbonPageGroup printPreviewRibbonPageGroup14;
        DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar3;
        DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupWindows;

        /// <summary>
        /// With both arguments null, Init returns at its first check, so the preview is never bound
        /// to a printing system.
        /// </summary>
        public ReportPrintPreview2() : this(null, null) { }

        /// <summary>
        /// InitializeComponent has to run before Init, because Init writes to printControlMain and
        /// the ribbon, which it creates.
        /// </summary>
        public ReportPrintPreview2(BaseReport report, Report reportEntity) {
            InitializeComponent();
            this.Report = report;
            this.ReportBO = reportEntity;

            Init();

        } //End of constructor

        #region Properties ...
        public BaseReport Report { get; }

        public Report ReportBO { get; }

        public ReportPrinterSetting PrintSetting { get; }


        /// <summary>
        /// The setter refreshes the filter button, so a filter form assigned after construction
        /// makes the button visible, and assigning null hides it again.
        /// </summary>
        public ReportPrintSelectionView FilterForm {
            get => this.filterForm;
            set {
                this.filterForm = value;
                this.UpdateFilterFormButton();
            }
        }

        #endregion

        /// <summary>
        /// Does nothing unless both the report and its entity are present, since every step below
        /// reads from one of them.
        /// </summary>
        void Init() {
            if (this.Report == null || this.ReportBO == null)
                return;

            try {
                // The preview control and the report share one printing system, so the export
                // options and command handlers set below apply to the shown document.
                this.printControlMain.PrintingSystem = this.Report.PrintingSystem;

                var printing = this.Report.PrintingSystem;
                // Exports ask for a target file through a save dialog, skip the export options
                // dialog, and take no further action once the file is written.
                printing.ExportOptions.PrintPreview.ActionAfterExport = DevExpress.XtraPrinting.ActionAfterExport.None;
                printing.ExportOptions.PrintPreview.SaveMode = DevExpress.XtraPrinting.SaveMode.UsingSaveFileDialog;
                printing.ExportOptions.PrintPreview.ShowOptionsBeforeExport = false;

                // CreateDocument runs between this pair of calls and the pair after it, so the
                // filename and mail defaults are applied both before and after the document is
                // built.
                this.SetDefaultExportFilename(this.Report.PrintingSystem);
                // The mail subject is whatever default filename was just computed, for example
                // "Invoice - Nr. 1042".
                this.SetDefaultMailOptions(this.Report.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName);

                // Builds the report pages; the argument asks DevExpress to build them in the
                // background.
                this.Report.CreateDocument(true);

                //Damit im Preview nicht der Konstruktorname steht, hier den Namen erzwingen
                this.ribbon.ApplicationDocumentCaption = this.ReportBO.Name;

                this.SetDefaultExportFilename(this.Report.PrintingSystem);
                this.SetDefaultMailOptions(this.Report.PrintingSystem.ExportOptions.PrintPreview.DefaultFileName);

                // The two print handlers get a reference to this form through Form; the third is
                // added without one.
                this.Report.PrintingSystem.AddCommandHandler(new DirectPrintCommandHandler() { Form = this });
                this.Report.PrintingSystem.AddCommandHandler(new PrintCommandHandler() { Form = this });
                this.Report.PrintingSystem.AddCommandHandler(new CheckFeatureAvailableCommandHandler());

                this.UpdateFilterFormButton();

                // Only a data source that is an IList holding exactly one item starts a print
                // command straight away; a list of two orders, or a data source that is not an
                // IList, only shows the preview.
                if (this.Report.DataSource is IList list && list.Count == 1) {
                    this.Report.PrintingSystem.ExecCommand(PrintingSystemCommand.Print, new object[] { false });
                }
            }
            catch(Exception ex) {
                // Any failure during setup is shown in a dialog and the form stays open with
                // whatever steps finished before the error.
                ExceptionDialog.ShowException(ex);
            }
            
        }

        /// <summary>
        /// Starts from the report entity's name and refines it only for a one-item data source
        /// whose item is a BusinessEntity. A non-empty DefaultFileNameExpression is evaluated
        /// against that item and its result replaces the name outright. Only when the expression is
        /// empty is a member named "Nr" looked for; a report named "Invoice" over an item with Nr
        /// 1042 yields "Invoice - Nr. 1042".
        /// </summary>
        void SetDefaultExportFilename(PrintingSystemBase printing) {
            printing.ExportOptions.PrintPreview.DefaultFileName = this.ReportBO.Name;

            if (this.Report.DataSource is IList list && list.Count == 1) {
                if (list[0] is BusinessEntity item) {

                    if (!string.IsNullOrEmpty(this.Report.DefaultFileNameExpression)) {
                        try {
                            // If evaluation throws, or returns null so that ToString throws, the
                            // exception is swallowed and the filename stays the report name.
                            var res = item.Evaluate(this.Report.DefaultFileNameExpression);
                            printing.ExportOptions.PrintPreview.DefaultFileName = res.ToString();
                        }
                        catch (Exception) {

                        }
                        
                    }
                    else if (item.ClassInfo.FindMember("Nr") != null) {
                        // A member that exists but holds null leaves the filename unchanged.
                        var nr = item.GetMemberValue("Nr");

                        if (nr != null)
                            printing.ExportOptions.PrintPreview.DefaultFileName += string.Format(" - Nr. {0}", nr);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the mail subject and recipient only for a one-item data source whose item is an
        /// IOrderMgmtHeader; otherwise the existing mail options stay as they are.
        /// </summary>
        void SetDefaultMailOptions(string subject) {

            // Takes the first non-empty address in a fixed order: shipping address contact,
            // shipping address, billing customer contact, billing customer, customer contact, then
            // customer. For example, if the shipping contact has no address but the shipping
            // address has one, that address is used. The trailing empty string and the ?? make the
            // result an empty string, never null, when none is set.
            string GetEmail(IOrderMgmtHeader doc) {
                var email = new string[] {
                    doc.VersandadresseRefKontakt?.Email,
                    doc.VersandadresseRef?.Email,
                    doc.RechnungskundeKontakt?.Email,
                    doc.Rechnungskunde?.Email,
                    doc.KundenKontakt?.Email,
                    doc.Kunde?.Email,
                    string.Empty
                }.FirstOrDefault(x => !string.IsNullOrEmpty(x)) ?? string.Empty;

                return email;
            }

            if (this.Report.DataSource is IList list && list.Count == 1) {
                if (list[0] is IOrderMgmtHeader item) {
                    var email = GetEmail(item);

                    // Both values go to the report's own export options rather than the printing
                    // system's options used for the filename.
                    this.Report.ExportOptions.Email.Subject = subject;
                    this.Report.ExportOptions.Email.RecipientAddress = email;
                }
            }
        }

        /// <summary>
        /// Keeps the filter button in step with FilterForm; it is called from the FilterForm setter
        /// and at the end of Init.
        /// </summary>
        void UpdateFilterFormButton() {
            if (this.FilterForm == null) {
                this.barButtonItemShowFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else {
                this.barButtonItemShowFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Closes the filter form only when it exists, is not disposed and is still hidden. After
        /// the filter button has been clicked the filter form is visible again, so it stays open
        /// while the preview closes.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e) {
            base.OnFormClosed(e);

            if (this.FilterForm != null && !this.FilterForm.IsDisposed && !this.FilterForm.Visible) {
                this.FilterForm.Close();
            }
        }

        /// <summary>
        /// Attaches the filter button handler; UnregisterEvents detaches the same handler, so the
        /// two overrides have to be changed together.
        /// </summary>
        protected override void RegisterEvents() {
            base.RegisterEvents();

            this.barButtonItemShowFilter.ItemClick += barButtonItemShowFilter_ItemClick;

        }

        protected override void UnregisterEvents() {
            base.UnregisterEvents();
            this.barButtonItemShowFilter.ItemClick -= barButtonItemShowFilter_ItemClick;
        }

        void barButtonItemShowFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // With no usable filter form the click does nothing and the preview stays open.
            if (this.FilterForm == null || this.FilterForm.IsDisposed)
                return;

            // The filter form is made visible before Close, so OnFormClosed sees it as visible and
            // leaves it open.
            this.FilterForm.Visible = true;

            this.Close();

            // Activate runs after the preview has been closed, bringing the filter form to the
            // front.
            this.FilterForm.Activate();
        }


        /// <summary>
        /// Disposes the designer components, then the report once, guarded by isDisposed. The
        /// report passed to the constructor belongs to this form from then on, so callers should
        /// not use it after the preview is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            if (disposing && !this.isDisposed) {
                // The null-conditional covers the parameterless constructor, where Report is null.
                this.Report?.Dispose();
                this.isDisposed = true;
            }

            base.Dispose(disposing);
        }

    }
}
