/*
 * Lets the user pick an invoice journal, choose a finance export plug-in from a tile list, set its
 * options in the plug-in's own view, and run the export, which also writes a history record. Init
 * builds one data session for the form, the repositories, the editor bindings and the commands,
 * then loads plug-ins through MEF and makes one tile per plug-in. OnLoad checks the licence and
 * preselects the earliest unexported, non-cancelled journal. Picking a journal rebinds the
 * read-only fields and rebuilds the company list, and clicking a tile embeds that plug-in's view
 * and switches to the options page. The start command is enabled only on the options page with a
 * journal set, and the export then runs on a worker thread.
 */
using Business = Lorsanix.Business;
using DevExpress.Xpo;
using System;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Lorsanix.Data.Contracts.TableMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Framework.Services;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.Collections.Generic;
using Lorsanix.Framework;
using Lorsanix.DataInterface.Contracts.Finance;
using DevExpress.Data.Filtering;
using Lorsanix.Common;
using Lorsanix.Framework.Xpo;
using Core.Images;
using DevExpress.Utils.Animation;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using TelviTo.WinForms.DebtorsMgmt.Views;
using TelviTo.Contracts.TableMgmt;
using TelviTo.Contracts.DebtorsMgmt;

namespace TelviTo.WinForms.DebtorsMgmt.Views
{
    public partial class FinanceExportView : FormXpoRibbonBase
    {
        #region Fields

        /// <summary>
        /// Filled by ComposeParts in UpdateFinanceInterfaceExportList; the list is cleared there
        /// before each composition.
        /// </summary>
        [ImportMany(typeof(IFinanceInterfaceExport), AllowRecomposition = true)]
        private List<Lorsanix.DataInterface.Contracts.Finance.IFinanceInterfaceExport> _financeInterfaceExportList = new List<IFinanceInterfaceExport>();

        /// <summary>
        /// Binds the four read-only editors to journal fields; its BusinessObject is swapped in the
        /// RechnungsJournal setter and refreshed after each export.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

        /// <summary>
        /// The plug-in chosen by a tile click; null until a tile is clicked.
        /// </summary>
        private IFinanceInterfaceExport _financeInterfaceExport = null;

        /// <summary>
        /// When set through the property, this journal always belongs to blRechnungsJournal's
        /// session, so history rows are saved in the form's own session.
        /// </summary>
        private RechnungsJournal _rechnungsJournal = null;

        private ITableRepository blList;

        /// <summary>
        /// Uses the form's session and also serves as the data source for the journal number
        /// selector.
        /// </summary>
        private IInvoiceJournalRepository blRechnungsJournal;

        /// <summary>
        /// Its Enabled state is recalculated by OnCheckExportFinanceInfoCommandState.
        /// </summary>
        private Command cmdStartExport;

        private Command cmdCloseForm;

        #endregion

        #region Constructors, Destructor

        public FinanceExportView()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it wires bindings, commands and tiles to
            // controls the designer creates.
            Init();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The setter always refreshes the embedded view and switches to the options page, even
        /// when the same plug-in is set again, so clicking the current tile a second time still
        /// shows its options.
        /// </summary>
        public IFinanceInterfaceExport FinanceInterfaceExport
        {
            get { return _financeInterfaceExport; }
            set
            {
                if (_financeInterfaceExport != value)
                {
                    _financeInterfaceExport = value;
                }
                UpdateFinanceInterfaceExportView();
                ChangeView(xtraTabPageContentFinanceInterfaceOptions);
            }
        }

        /// <summary>
        /// The setter first syncs the selector, then stops if the journal is unchanged; otherwise
        /// it moves the journal into the form's session and refreshes the bindings and the company
        /// list.
        /// </summary>
        public RechnungsJournal RechnungsJournal
        {
            get { return _rechnungsJournal; }
            set
            {
                if (spinEditDataSelectorJournalNr.Value != value)
                {
                    try
                    {
                        // This handler writes the selector value back into this property;
                        // detaching it stops a programmatic set from calling the setter again from
                        // inside itself.
                        spinEditDataSelectorJournalNr.ValueChanged -= spinEditDataSelectorJournalNr_ValueChanged;
                        spinEditDataSelectorJournalNr.Value = value;
                    }
                    finally
                    {
                        spinEditDataSelectorJournalNr.ValueChanged += spinEditDataSelectorJournalNr_ValueChanged;
                    }
                }

                // The check comes after the selector sync, so the selector still matches even when
                // the journal itself does not change.
                if (_rechnungsJournal == value)
                    return;

                if (value != null)
                {
                    // A journal from another session, such as one passed in by a caller, is
                    // reloaded by Id. That way queries, bindings and the history save all use one
                    // session.
                    if (blRechnungsJournal.Session != value.Session)
                        _rechnungsJournal = blRechnungsJournal.Get(value.Id);
                    else
                        _rechnungsJournal = value;
                }
                else
                    _rechnungsJournal = value;

                bindingContext.BusinessObject = _rechnungsJournal;
                
                // Rebuilds the company checklist for the new journal, or hides it when the value
                // is null.
                UpdateCompanySelection();
            }
        }

        /// <summary>
        /// Stored in the application's user settings and written in OnFormClosed from the current
        /// plug-in's Id.
        /// </summary>
        public Guid LastUsedInterfaceId
        {
            get { return Properties.Settings.Default.FormFinanceExport_LastUsedInterfaceId; }
            set { Properties.Settings.Default.FormFinanceExport_LastUsedInterfaceId = value; }
        }

        #endregion

        #region Implement Event-Handlers

        protected override void OnLoad(EventArgs e)
        {
            // Without the data-interface licence the form closes before base.OnLoad runs, and only
            // then shows the error.
            if (!ApplicationLicenseChecker.IsDataInterfaceAllowed())
            {
                Close();
                XtraMessageBox.Show(TelviTo.WinForms.DebtorsMgmt.Properties.Resources.DataInterfaceNotAllowedMessage, TelviTo.WinForms.DebtorsMgmt.Properties.Resources.DataInterfaceNotAllowedTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            base.OnLoad(e);

            if (RechnungsJournal == null)
            {
                // Picks the journal with the earliest Journaldatum that is not cancelled and has
                // no last export. Nothing is preselected when every journal has been exported.
                RechnungsJournal journal = blRechnungsJournal.Query.Where(j => j.Storniert == false && j.LetzterExport == null).OrderBy(j => j.Journaldatum).FirstOrDefault();
                if (journal != null)
                    RechnungsJournal = journal;
            }

            // Called again here because the setter rebuilds the list only when the journal
            // actually changes.
            UpdateCompanySelection();

            // Listens for deletions of RechnungsJournal entities; the registration is removed in
            // OnFormClosed.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<BusinessEntityDeletedMessage>(this, typeof(RechnungsJournal), OnInvoiceJournalDeleted);

            // No tab or selector event has fired yet, so the start command's initial state is set
            // by hand.
            OnCheckExportFinanceInfoCommandState(this, EventArgs.Empty);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);

            // The Id is saved only when a plug-in was chosen; otherwise the stored value stays as
            // it was.
            if (FinanceInterfaceExport != null)
                LastUsedInterfaceId = FinanceInterfaceExport.Id;

            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister(this);
        }

        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // ValueChanged gets two handlers: one updates RechnungsJournal and the other
            // recalculates the start command's state.
            spinEditDataSelectorJournalNr.ValueChanged += spinEditDataSelectorJournalNr_ValueChanged;
            tileControlMain.ItemClick += tileControlMain_ItemClick;
            barButtonItemHome.ItemClick += barButtonItemHome_ItemClick;
            barButtonItemShowExportHistory.ItemClick += barButtonItemShowExportHistory_ItemClick;
            xtraTabControlMain.SelectedPageChanged += OnCheckExportFinanceInfoCommandState;
            xtraTabControlContent.SelectedPageChanged += OnCheckExportFinanceInfoCommandState;
            spinEditDataSelectorJournalNr.ValueChanged += OnCheckExportFinanceInfoCommandState;
        }

        private void OnCheckExportFinanceInfoCommandState(object sender, EventArgs e)
        {
            // Does not check for a chosen plug-in, because reaching the options page needs a tile
            // click, and ExportFinanceInformationAsync checks for a plug-in again anyway.
            cmdStartExport.Enabled = (xtraTabControlMain.SelectedTabPage == xtraTabPageMainJournalSelection && xtraTabControlContent.SelectedTabPage == xtraTabPageContentFinanceInterfaceOptions && RechnungsJournal != null);
        }

        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            // Removes exactly the handlers that RegisterEvents added.
            spinEditDataSelectorJournalNr.ValueChanged -= spinEditDataSelectorJournalNr_ValueChanged;
            tileControlMain.ItemClick -= tileControlMain_ItemClick;
            barButtonItemHome.ItemClick -= barButtonItemHome_ItemClick;
            barButtonItemShowExportHistory.ItemClick -= barButtonItemShowExportHistory_ItemClick;
            xtraTabControlMain.SelectedPageChanged -= OnCheckExportFinanceInfoCommandState;
            xtraTabControlContent.SelectedPageChanged -= OnCheckExportFinanceInfoCommandState;
            spinEditDataSelectorJournalNr.ValueChanged -= OnCheckExportFinanceInfoCommandState;
        }

        #endregion

        #region Implement event handlers

        private async void barButtonItemShowExportHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ChangeView(this.xtraTabPageMainJournalExportHistory);
            // The tab switches first, so the history page is visible while its data loads.
            await this.financeExportHistoryListView.LoadDataAsync();
        }

        /// <summary>
        /// Goes back one level: from the history page to journal selection, and from the plug-in
        /// options to the tile list. On the tile list it does nothing.
        /// </summary>
        private void barButtonItemHome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControlMain.SelectedTabPage != xtraTabPageMainJournalSelection)
            {
                ChangeView(xtraTabPageMainJournalSelection);
            }
            else
            {
                if (xtraTabControlContent.SelectedTabPage != xtraTabPageContentFinanceInterfaces)
                {
                    ChangeView(xtraTabPageContentFinanceInterfaces);
                }
            }
        }

        private void spinEditDataSelectorJournalNr_ValueChanged(object sender, EventArgs e)
        {
            // A selector value that is not a RechnungsJournal becomes null, which clears the
            // journal.
            RechnungsJournal journal = spinEditDataSelectorJournalNr.Value as RechnungsJournal;
            RechnungsJournal = journal;
        }

        private void tileControlMain_ItemClick(object sender, TileItemEventArgs e)
        {
            // The Tag holds the plug-in instance that CreateFinanceInterfaceLiveTiles put on each
            // tile.
            FinanceInterfaceExport = e.Item.Tag as IFinanceInterfaceExport;
        }

        /// <summary>
        /// Checks run in this order: plug-in, journal, the plug-in's own Validate, then company
        /// selection. Each failure shows a message and returns before any work is done.
        /// </summary>
        private async Task ExportFinanceInformationAsync()
        {
            string errorMessage = null;

            if (FinanceInterfaceExport == null)
            {
                XtraMessageBox.Show("Wählen Sie eine Schnittstelle aus, bevor Sie die Schnittstelle generieren.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (RechnungsJournal == null)
            {
                XtraMessageBox.Show("Wählen Sie ein Rechnungs-Journal aus, bevor Sie die Schnittstelle generieren.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!FinanceInterfaceExport.Validate(out errorMessage))
            {
                XtraMessageBox.Show(errorMessage, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IEnumerable<Lorsanix.Business.Entities.MasterDataMgmt.Firma> excludedCompanies = GetExcludedCompanies();
            // With a visible list, when every entry is unchecked the exclusions equal the item
            // count (3 companies, 0 checked gives 3 == 3), so nothing would be exported.
            if (layoutControlItemCompanySelection.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always && checkedListBoxCompanies.Items.Count == excludedCompanies.Count())
            {
                XtraMessageBox.Show("Selektieren Sie mindestens eine Firma, bevor Sie die Schnittstelle generieren.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            IProgressViewService progressViewService = null;

            try
            {
                Cursor = Cursors.WaitCursor;

                // The token source goes to the progress view, and its token goes to Task.Run and
                // to the plug-in's Export.
                CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
                CancellationToken cancellationToken = cancellationTokenSource.Token;

                progressViewService = IoC.Resolve<IProgressViewService>(null);
                progressViewService.ShowProgressView("Schnittstellen-Verarbeitung", cancellationTokenSource, true, this);

                // Export and history save run on a thread pool thread so the UI stays responsive;
                // UI work resumes after the await.
                await Task.Run(() =>
                {
                    var exportResult = FinanceInterfaceExport.Export(RechnungsJournal, progressViewService, cancellationToken, excludedCompanies);

                    // Resolved with the journal's session, which the RechnungsJournal setter keeps
                    // equal to the form's session.
                    IInvoiceJournalExportHistoryRepository exportHistoryRepository = IoC.Resolve<IInvoiceJournalExportHistoryRepository>(RechnungsJournal.Session);
                    RechnungsJournalExportHistory exportHistory = exportHistoryRepository.Create();
                    exportHistory.RechnungsJournal = RechnungsJournal;
                    exportHistory.ExportAbacusFibuLight = exportResult.ExportAbacusFibuLight;
                    exportHistory.ExportBuchungen0Betrag = exportResult.ExportEntriesWithZeroAmount;
                    exportHistory.ExportDatei = exportResult.ExportFile;
                    exportHistory.ExportDateiMD5 = exportResult.ExportFileMD5;
                    // Local machine time, not UTC.
                    exportHistory.ExportDatum = DateTime.Now;
                    exportHistory.ExportedBy = ApplContext.Instance.UserId;
                    // Formatted as "UserName (LoginName)"; the domain fields below use the form
                    // "DOMAIN\name".
                    exportHistory.ExportedByAppUser = string.Format("{0} ({1})", ApplContext.Instance.UserName, ApplContext.Instance.LoginName);
                    exportHistory.ExportedByDomainUser = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.UserName);
                    exportHistory.ExportedFromMachine = string.Format("{0}\\{1}", Environment.UserDomainName, Environment.MachineName);
                    exportHistory.ExportMwstMethode = exportResult.ExportTaxMethod;
                    exportHistory.ExportRundung = exportResult.ExportRounding;
                    exportHistory.ExportSchnittstelle = exportResult.ExportInterfaceName;
                    exportHistory.ExportSchnittstellenId = exportResult.ExportInterfaceId;
                    exportHistory.RechnungsbuchungenVerdichtung = exportResult.InvoiceEntriesCompressionLevel;
                    exportHistory.ZahlungsbuchungenVerdichtung = exportResult.PaymentEntriesCompressionLevel;
                    exportHistoryRepository.Save(exportHistory);
                }, cancellationToken);

                // Reached only when Export and Save both finish. UpdateBindings then refreshes the
                // bound editors so the last-export fields are shown again.
                progressViewService.NotifyFinished();
                bindingContext.UpdateBindings();
            }
            catch (TaskCanceledException)
            {
                // TaskCanceledException derives from OperationCanceledException, so both catches
                // report a cancellation rather than an error.
                progressViewService.NotifyCanceled();
            }
            catch (OperationCanceledException)
            {
                progressViewService.NotifyCanceled();
            }
            catch (Exception ex)
            {
                // Any other failure, from the plug-in or from the history save, is shown to the
                // user and reported to the progress view.
                ExceptionDialog.ShowException(ex);
                progressViewService.NotifyFinishedWithErrors(new Exception[] { ex });
            }
            finally
            {
                // The wait cursor is reset on success, on cancellation and on error.
                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns transitionManagerMain, which was created with it in
                // InitializeComponent.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private methods

        private void Init()
        {

            // One client session per form; it is handed to RegisterDisposable, and both
            // repositories are resolved with it.
            var sessionManager = IoC.Resolve<SessionManager>(null);
            var session = sessionManager.ClientSessionStore.CreateSession();

            RegisterDisposable(session);

            blList = IoC.Resolve<ITableRepository>(session);
            blRechnungsJournal = IoC.Resolve<IInvoiceJournalRepository>(session);

            spinEditDataSelectorJournalNr.BusinessLogic = blRechnungsJournal;
            // The selection dialog is resolved only when opened, and it gets the same
            // non-cancelled filter as the selector.
            spinEditDataSelectorJournalNr.RegisterSelectionController(() => IoC.Resolve<IShowInvoiceJournalTableView>(null), () => ActiveJournalFilter);
            spinEditDataSelectorJournalNr.Filter = ActiveJournalFilter;

            barButtonItemClose.ImageOptions.SvgImage = SvgImages.Custom_Basics_Exit;

            bindingContext.Add(textEditJournalDatum, "EditValue", RechnungsJournal.Fields.Journaldatum);

            bindingContext.Add(textEditJournalErstellungsDatum, "EditValue", RechnungsJournal.Fields.Ausfuehrungsdatum);

            // This path goes through the LetzterExport reference, so it shows nothing while a
            // journal has never been exported.
            bindingContext.Add(textEditLastExportDate, "EditValue", RechnungsJournal.Fields.LetzterExport.ExportDatum);

            bindingContext.Add(textEditLastExportInterface, "EditValue", RechnungsJournal.Fields.LetzterExport.ExportSchnittstelle);

            cmdCloseForm = new Command(Close, barButtonItemClose);

            // The async lambda lets the ribbon button start the export without blocking;
            // exceptions are handled inside ExportFinanceInformationAsync.
            cmdStartExport = new Command(async () => await ExportFinanceInformationAsync(), barButtonItemStartExport);

            // Tab headers are hidden, so pages change only through ChangeView, from tiles and
            // ribbon buttons.
            xtraTabControlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControlContent.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // The plug-in list must be filled before the tiles are built from it.
            UpdateFinanceInterfaceExportList();

            CreateFinanceInterfaceLiveTiles();
        }

        /// <summary>
        /// Plug-ins are gathered from Lorsanix*.dll files in the working directory and in .\bin, and
        /// from every dll in .\plugins; composition fills _financeInterfaceExportList through the
        /// ImportMany attribute, so the list is cleared first to avoid duplicates.
        /// </summary>
        private void UpdateFinanceInterfaceExportList()
        {
            _financeInterfaceExportList.Clear();

            var catalog = new AggregateCatalog(new DirectoryCatalog(AppDomain.CurrentDomain.BaseDirectory, "Lorsanix*.dll"));
            if (System.IO.Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin")))
                catalog.Catalogs.Add(new DirectoryCatalog(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin"), "Lorsanix*.dll"));

            if (System.IO.Directory.Exists(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins")))
                catalog.Catalogs.Add(new DirectoryCatalog(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "plugins"), "*.dll"));

            var container = new CompositionContainer(catalog);
            // A new container is built on each call and fills the ImportMany list of this form
            // instance.
            container.ComposeParts(this);
        }

        private void CreateFinanceInterfaceLiveTiles()
        {
            // Skipped in the designer, where no plug-ins are composed.
            if (DesignMode)
                return;

            tileGroupDataInterfaces.Items.Clear();

            // Tiles are sorted by plug-in Title. Each tile has the title at top-right, the
            // subtitle at bottom-right and the plug-in's SVG image at middle-left.
            foreach (IFinanceInterfaceExport financeInterfaceExport in _financeInterfaceExportList.OrderBy(x => x.Title))
            {
                TileItem tileItem = new TileItem();
                tileItem.Tag = financeInterfaceExport;
                tileItem.ItemSize = TileItemSize.Wide;

                TileItemElement tileItemElement1 = new TileItemElement();
                tileItem.Elements.Add(tileItemElement1);
                tileItemElement1.Text = financeInterfaceExport.Title;
                tileItemElement1.TextAlignment = TileItemContentAlignment.TopRight;

                tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font(this.Appearance.Font.Name, 10F, System.Drawing.FontStyle.Bold);
                tileItemElement1.Appearance.Hovered.Font = new System.Drawing.Font(this.Appearance.Font.Name, 10F, System.Drawing.FontStyle.Bold);
                tileItemElement1.Appearance.Pressed.Font = new System.Drawing.Font(this.Appearance.Font.Name, 10F, System.Drawing.FontStyle.Bold);
                tileItemElement1.Appearance.Selected.Font = new System.Drawing.Font(this.Appearance.Font.Name, 10F, System.Drawing.FontStyle.Bold);

                TileItemElement tileItemElement3 = new TileItemElement();
                tileItem.Elements.Add(tileItemElement3);
                tileItemElement3.Text = financeInterfaceExport.SubTitle;
                tileItemElement3.TextAlignment = TileItemContentAlignment.BottomRight;

                TileItemElement tileItemElement2 = new TileItemElement();
                tileItem.Elements.Add(tileItemElement2);
                tileItemElement2.ImageScaleMode = TileItemImageScaleMode.ZoomOutside;
                tileItemElement2.ImageOptions.SvgImage = financeInterfaceExport.Image;
                tileItemElement2.ImageAlignment = TileItemContentAlignment.MiddleLeft;

                tileGroupDataInterfaces.Items.Add(tileItem);
            }
        }

        private void UpdateFinanceInterfaceExportView()
        {
            // Controls.Clear detaches the previous plug-in's view without disposing it, so the
            // same View can be re-added on a later tile click.
            panelExportInterfaceContent.Controls.Clear();
            if (FinanceInterfaceExport != null)
            {
                if (FinanceInterfaceExport.View != null)
                {
                    panelExportInterfaceContent.Controls.Add(FinanceInterfaceExport.View);
                    FinanceInterfaceExport.View.Dock = System.Windows.Forms.DockStyle.Fill;

                    // Makes the plug-in's caption column as wide as this form's company caption
                    // column, so labels on both line up.
                    if (FinanceInterfaceExport.View is IFinanceInterfaceExportControl exportControl)
                        exportControl.SetTextColumnWidth(layoutControlItemCompanySelection.TextSize.Width);
                }
            }
        }

        public CriteriaOperator ActiveJournalFilter
        {
            get
            {
                // Treats a null Storniert as not cancelled; the selector and its selection dialog
                // both use this filter.
                return (RechnungsJournal.Fields.Storniert.IsNull() |
                        RechnungsJournal.Fields.Storniert == false);
            }
        }

        private System.Collections.Generic.IEnumerable<Lorsanix.Business.Entities.MasterDataMgmt.Firma> GetExcludedCompanies()
        {
            List<Lorsanix.Business.Entities.MasterDataMgmt.Firma> excludedCompanies = new List<Business.Entities.MasterDataMgmt.Firma>();

            // When the list is hidden the result is empty, so no company is excluded.
            if (layoutControlItemCompanySelection.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                foreach (CheckedListBoxItem li in checkedListBoxCompanies.Items)
                {
                    // Any entry that is not Checked, indeterminate ones included, counts as
                    // excluded.
                    if (li.CheckState != System.Windows.Forms.CheckState.Checked)
                        excludedCompanies.Add(li.Value as Lorsanix.Business.Entities.MasterDataMgmt.Firma);
                }
            }
            return excludedCompanies;
        }

        private void UpdateCompanySelection()
        {
            checkedListBoxCompanies.Items.Clear();

            int fullHeight = 177;
            // The layout is 122 pixels high (177 - 55) without the company list and 177 with it.
            layoutControlMain.Height = fullHeight - 55;

            if (RechnungsJournal == null)
                layoutControlItemCompanySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
            {
                // Payments are grouped by the company of their invoice. For example, invoices for
                // A and B plus payments for B give the union {A, B}, so the list is shown.
                var invoiceCompanies = RechnungsJournal.Rechnungen.GroupBy(r => r.Firma).Select(g => g.Key);
                var repaymentCompanies = RechnungsJournal.Zahlungen.GroupBy(z => z.Rechnung.Firma).Select(g => g.Key);

                var companies = invoiceCompanies.Union(repaymentCompanies);

                // The list appears only when the journal spans more than one company, with every
                // company checked at first.
                if (companies.Count() > 1)
                {
                    foreach (Business.Entities.MasterDataMgmt.Firma f in companies.OrderBy(x => x.Nr))
                    {
                        checkedListBoxCompanies.Items.Add(f, f.Name, CheckState.Checked, true);
                    }
                    layoutControlItemCompanySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    layoutControlMain.Height = fullHeight;
                }
                else
                    layoutControlItemCompanySelection.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void OnInvoiceJournalDeleted(BusinessEntityDeletedMessage message)
        {
            // Messages can arrive on another thread, so the call is sent to the UI thread before
            // any control is touched.
            if (InvokeRequired)
            {
                Invoke(new Action<BusinessEntityDeletedMessage>(OnInvoiceJournalDeleted), message);
                return;
            }

            if (RechnungsJournal != null && RechnungsJournal.Id.Equals(message.Content))
                RechnungsJournal = null;
        }

        private void ChangeView(DevExpress.XtraTab.XtraTabPage page)
        {
            // Ends a running animation before a new one starts, and also when the page is null.
            if (transitionManagerMain.IsTransition)
                transitionManagerMain.EndTransition();

            if (page == null)
                return;

            try
            {
                // StartTransition is called before the page switch and EndTransition after it in
                // the finally block, so the slide-fade animates the change; exceptions only skip
                // the switch.
                transitionManagerMain.StartTransition(page.TabControl);
                page.TabControl.SelectedTabPage = page;
            }
            catch { return; }
            finally { transitionManagerMain.EndTransition(); }
        }

        #endregion
    }
}
