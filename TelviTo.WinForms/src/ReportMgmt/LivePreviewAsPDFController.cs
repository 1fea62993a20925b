/*
 * Adds a checkable "live preview" button to a ribbon group and, while it is pressed, shows a PDF
 * rendering of the current record in the second panel of a split container. Data-manager events,
 * report-selection changes and an initial trigger are merged, throttled and turned into PDF
 * streams by GetReport, which reloads the first business entity of the data source in its own
 * repository session. Results are handed to the preview control on the form's UI thread.
 * Throttling time, automatic-update flag and last report per view are restored from and written to
 * the application settings. Init must run after the ribbon is placed on a form, and Dispose saves
 * settings and tears down the subscription and the preview control.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Database;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts;
using TelviTo.WinForms.Properties;
using Settings = TelviTo.WinForms.Properties.Settings;
using TelviTo.WinForms.ReportMgmt.Views;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Windows.Forms;

namespace TelviTo.WinForms.ReportMgmt {
    /// <summary>
    /// Owns the preview control and the event subscription; the ribbon group, split container and
    /// repositories are passed in and only used.
    /// </summary>
    public class LivePreviewAsPDFController : IDisposable {

        /// <summary>
        /// Created lazily on the first show and kept while hidden, so its report list and selection
        /// survive toggling; released only in Dispose.
        /// </summary>
        private ReportLivePreviewAsPDF livePreviewControl = null;
        /// <summary>
        /// Either supplied by the caller or built once by GetObservable from the form's data
        /// manager and then cached.
        /// </summary>
        private IObservable<LivePreviewActionTypeEvent> observable = null;
        /// <summary>
        /// Non-null only while the preview is shown; every path that ends or rebuilds the pipeline
        /// disposes it first.
        /// </summary>
        private IDisposable livePreviewSubscription = null;
        private SplitContainerControl livePreviewSplitContainer = null;
        private BarButtonItem barButtonItemLivePreview = null;
        private RibbonPageGroup ribbonPageGroup = null;
        private IReportRepository reportRepository = null;
        private IEnumerable<ReportGroup> reportGroups = null;
        /// <summary>
        /// GetReport always calls this with null and scans the result for a business entity.
        /// </summary>
        private Func<Report, object> getDataSourceCallback = null;
        Form form = null;
        FormXpoRibbonData dataForm = null;
        /// <summary>
        /// Resolved through IoC on every render so each PDF is built from a fresh repository and
        /// session.
        /// </summary>
        private Type dataRepositoryType;
        private bool disposed = false;

        public BarButtonItem BarButtonItemLivePreview { get; internal set; }

        /// <summary>
        /// Stores dependencies only; the button is not created until Init, because the hosting form
        /// must be reachable from the ribbon.
        /// </summary>
        public LivePreviewAsPDFController(RibbonPageGroup ribbonPageGroup, IReportRepository reportRepository, Type dataRepositoryType, IEnumerable<ReportGroup> reportGroups, Func<Report, object> getDataSourceCallback, SplitContainerControl livePreviewSplitContainer, IObservable<LivePreviewActionTypeEvent> observable) {
            this.ribbonPageGroup = ribbonPageGroup;
            this.reportRepository = reportRepository;
            this.reportGroups = reportGroups;
            this.getDataSourceCallback = getDataSourceCallback;
            this.livePreviewSplitContainer = livePreviewSplitContainer;
            this.observable = observable;
            this.dataRepositoryType = dataRepositoryType;

            livePreviewSplitContainer.FixedPanel = SplitFixedPanel.Panel2; //Der zweite Splitter soll nicht verschoben werden
        }

        /// <summary>
        /// Serialises GetReport, which runs on the throttle's timer thread rather than the UI
        /// thread.
        /// </summary>
        readonly object syncObject = new object();

        /// <summary>
        /// If the ribbon group or its ribbon is not yet on a form, form and dataForm stay null and
        /// GetObservable can only use a caller-supplied observable.
        /// </summary>
        internal void Init() {
            this.form = ribbonPageGroup?.Ribbon?.FindForm();
            this.dataForm = form as FormXpoRibbonData;
            if (livePreviewSplitContainer != null) {
                CreateLivePreviewButton();
            }
        }

        #region Erstellung und Verwaltung der LivePreviewSection

        private void CreateLivePreviewButton() {
            ribbonPageGroup.Visible = true;  //Wenn man einen PageGroup erstellt, wird er Unsichtbar angelegt
            barButtonItemLivePreview = new DevExpress.XtraBars.BarButtonItem(ribbonPageGroup.Ribbon.Manager, "Live-Vorschau anzeigen");
            barButtonItemLivePreview.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            SuperToolTip sTooltip = new SuperToolTip();
            SuperToolTipSetupArgs sArgs = new SuperToolTipSetupArgs();
            sArgs.Title.Text = "Live-Vorschau ein-/ausschalten";
            sArgs.Contents.Text = "Achtung: Die Live-Vorschau kann die Applikations-Performance beeinträchtigen.";
            sTooltip.Setup(sArgs);

            barButtonItemLivePreview.SuperTip = sTooltip;
            barButtonItemLivePreview.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Print_Preview;
            BarItemLink itemLink = ribbonPageGroup.ItemLinks.Add(barButtonItemLivePreview);
            itemLink.BeginGroup = true;
            // DownChanged fires on each check-state change, so one handler covers both showing and
            // hiding.
            barButtonItemLivePreview.DownChanged += barButtonItemLivePreview_DownChanged;
        }


        /// <summary>
        /// On repeat calls the existing control is reused and only panel visibility, caption and
        /// subscription are renewed.
        /// </summary>
        private void ShowLivePreview() {
            if (livePreviewControl == null) {
                livePreviewControl = new ReportLivePreviewAsPDF();
                livePreviewSplitContainer.Panel2.Controls.Add(livePreviewControl);
                livePreviewControl.Dock = DockStyle.Fill;
                livePreviewControl.CreateControl();
                livePreviewControl.UpdateReportList(reportGroups);
                // Falls back to the first report of the first group that has any; null if no group
                // contains reports.
                Report firstReport = reportGroups.SelectMany(x => x.Reports).FirstOrDefault();
                livePreviewControl.SelectedReport = firstReport; 
                livePreviewControl.BarEditItemThrottlingTime.EditValueChanged += BarEditItemThrottlingTime_EditValueChanged;

                // Runs after the default selection so a stored report id for this view overrides
                // it.
                LoadLivePreviewSettings();
            }

            livePreviewSplitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            barButtonItemLivePreview.Caption = "Live-Vorschau ausblenden";
            SubscribeToObservable();
        }

        /// <summary>
        /// Collapses to the data panel and stops rendering; the control stays alive for the next
        /// show.
        /// </summary>
        private void HideLivePreview() {
            livePreviewSplitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            barButtonItemLivePreview.Caption = "Live-Vorschau einblenden";

            if (livePreviewSubscription != null) {
                livePreviewSubscription.Dispose();
                livePreviewSubscription = null;
            }

            // Persisting on every hide keeps the settings current even if Dispose is never
            // reached.
            SaveLivePreviewSettings();
        }

        #endregion

        #region Observable und Stream-Methoden

        /// <summary>
        /// Rebuilds the pipeline from scratch, so a changed throttling time takes effect on each
        /// call.
        /// </summary>
        private void SubscribeToObservable() {
            if (livePreviewSubscription != null) {
                livePreviewSubscription.Dispose();
                livePreviewSubscription = null;
            }

            IObservable<LivePreviewActionTypeEvent> observableMain = GetObservable();
            // Without a supplied observable or a data form nothing is subscribed and the preview
            // stays empty.
            if (observableMain == null) return;

            IObservable<LivePreviewActionTypeEvent> observableComboBox = Observable.FromEventPattern<EventArgs>(livePreviewControl.BarEditItemReports, "EditValueChanged").Select(x => LivePreviewActionTypeEvent.ReportChanged);
            // The edit value is read once here; later edits reach the pipeline only through
            // BarEditItemThrottlingTime_EditValueChanged.
            double throttlingTimeInSeconds = Convert.ToDouble(livePreviewControl.BarEditItemThrottlingTime.EditValue);
            // Fresh subject per subscription; it carries the single initial trigger pushed at the
            // end of this method.
            ReplaySubject<LivePreviewActionTypeEvent> replayObservalbeUpdateLPReport = new ReplaySubject<LivePreviewActionTypeEvent>();
            
            // Throttle emits only the last event after a quiet period, e.g. with 2 seconds three
            // saves 0.5 s apart yield one render 2 s after the last. A Deleted event maps to
            // Stream.Null without rendering; AutomaticUpdateEnabled is checked after the stream is
            // produced.
            var observablePreview = Observable.Merge(observableMain, observableComboBox).Merge(replayObservalbeUpdateLPReport).Throttle(TimeSpan.FromSeconds(throttlingTimeInSeconds))
                .Select(x => x == LivePreviewActionTypeEvent.Deleted ? Stream.Null : GetReport()).Where(x => livePreviewControl.AutomaticUpdateEnabled);

            // After an error or completion the same pipeline is subscribed once more; a second
            // termination ends updates. ObserveOn marshals UpdatePreview onto the form's UI
            // thread.
            livePreviewSubscription = Observable.OnErrorResumeNext(observablePreview, observablePreview).ObserveOn(this.form).Subscribe(x => livePreviewControl.UpdatePreview(x));

            // Pushed after subscribing so the preview renders once, after the throttle delay,
            // without waiting for a data event.
            replayObservalbeUpdateLPReport.OnNext(LivePreviewActionTypeEvent.ReportChanged);
        }

        /// <summary>
        /// Only the first call with a data form builds the stream; later calls return the cached
        /// field even if detail managers change.
        /// </summary>
        private IObservable<LivePreviewActionTypeEvent> GetObservable() {
            if (observable == null && dataForm != null) {
                IXpoDataManager dataManager = dataForm.DataManager;
                IObservable<LivePreviewActionTypeEvent> currentObjectChanged = Observable.FromEventPattern<EventArgs>(dataManager, "CurrentObjectChanged").Select(x => LivePreviewActionTypeEvent.CurrentObjectChanged);
                IObservable<LivePreviewActionTypeEvent> saved = Observable.FromEventPattern<EventArgs>(dataManager, "Saved").Select(x => LivePreviewActionTypeEvent.Saved);
                IObservable<LivePreviewActionTypeEvent> deleted = Observable.FromEventPattern<EventArgs>(dataManager, "Deleted").Select(x => LivePreviewActionTypeEvent.Deleted);
                IObservable<LivePreviewActionTypeEvent> observables = currentObjectChanged.Merge(saved).Merge(deleted);

                // For master-detail forms only deletions in detail managers trigger a refresh;
                // their saves and selection changes are not observed.
                var masterDataManager = dataManager as XpoMasterDetailDataManager;
                if (masterDataManager != null) {
                    foreach (var detailDataManager in masterDataManager.DetailManagers) {
                        var detailDeleted = Observable.FromEventPattern<EventArgs>(detailDataManager, "Deleted").Select(x => LivePreviewActionTypeEvent.Deleted);
                        observables = observables.Merge(detailDeleted);
                    }
                }

                observable = observables;
            }
            return observable;
        }

        /// <summary>
        /// Returns Stream.Null when there is no entity, the first entity is still New (not yet
        /// persisted), or no report is selected.
        /// </summary>
        private Stream GetReport() {
            lock (syncObject) {

                Stream memoryStream = Stream.Null;

                object dataSource = getDataSourceCallback(null);
                // Only the first BusinessEntity in an enumerable data source is rendered; a
                // non-enumerable source yields null and thus Stream.Null.
                BusinessEntity businessEntity = (dataSource as IEnumerable)?.OfType<BusinessEntity>().FirstOrDefault();
                if (dataSource == null || businessEntity == null || businessEntity.State == BusinessEntityState.New) return Stream.Null;

                Report activeReport = livePreviewControl.SelectedReport;
                if (activeReport == null) return Stream.Null;

                IRepository dataRepository = IoC.Resolve(dataRepositoryType) as IRepository;
                using (dataRepository.Session) {
                    // Reloading by key gives the report the stored state in a separate session,
                    // isolated from the form's edit session.
                    BusinessEntity copy = dataRepository.Get(businessEntity.GetKeyValue());
                    XPCollection xpCollection = new XPCollection(copy.Session, copy.ClassInfo, new BusinessEntity[] { copy });
                    // Disables loading so the collection holds exactly the one reloaded object
                    // instead of querying its class.
                    xpCollection.LoadingEnabled = false;
                    using (BaseReport report = reportRepository.CreateReportForDatasource(activeReport, xpCollection)) {
                        report.AssignDatasource(xpCollection);
                        report.CreateDocument();

                        // The stream outlives the report and session; its ownership passes to the
                        // subscriber.
                        memoryStream = new MemoryStream();
                        report.ExportToPdf(memoryStream);
                    }
                }
                return memoryStream;
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Keys by the view's Id when the form is an IView, otherwise by this class name, which all
        /// such forms then share.
        /// </summary>
        private string GetLivePreviewSettingsKey() {
            string livePreviewSettingsKey = this.GetType().Name;
            IView view = form as IView;
            if (view != null) {
                livePreviewSettingsKey = view.Id;
            }
            return livePreviewSettingsKey;
        }

        /// <summary>
        /// Throttling time and automatic-update flag are global; only the last-used report is
        /// stored per view key.
        /// </summary>
        private void LoadLivePreviewSettings() {
            if (livePreviewSplitContainer == null || livePreviewControl == null) return;
            string livePreviewSettingsKey = GetLivePreviewSettingsKey();

            livePreviewControl.BarEditItemThrottlingTime.EditValue = Settings.Default.LivePreviewThrottlingTime;
            livePreviewControl.AutomaticUpdateEnabled = Settings.Default.LivePreviewAutomaticUpdateEnabled;

            if (Settings.Default.LastUsedReportInLivePreview.ContainsKey(livePreviewSettingsKey)) {
                Guid selectedReport = Settings.Default.LastUsedReportInLivePreview[livePreviewSettingsKey];
                livePreviewControl.SetSelectedReportId(selectedReport);
            }
        }

        /// <summary>
        /// Skips saving when the preview was never opened, so untouched settings are not
        /// overwritten.
        /// </summary>
        private void SaveLivePreviewSettings() {
            if (livePreviewSplitContainer == null || livePreviewControl == null) return;
            string livePreviewSettingsKey = GetLivePreviewSettingsKey();
            // The splitter position is stored per view key alongside the report id.
            Settings.Default.LivePreviewSplitterPosition[livePreviewSettingsKey] = livePreviewSplitContainer.SplitterPosition;

            if (livePreviewControl.SelectedReport != null) {
                Settings.Default.LastUsedReportInLivePreview[livePreviewSettingsKey] = livePreviewControl.SelectedReport.Id;
            }

            Settings.Default.LivePreviewThrottlingTime = Convert.ToDouble(livePreviewControl.BarEditItemThrottlingTime.EditValue);
            Settings.Default.LivePreviewAutomaticUpdateEnabled = livePreviewControl.AutomaticUpdateEnabled;

            Settings.Default.Save();
        }

        #endregion

        #region Ereignismethoden
        /// <summary>
        /// Casting e.Item rather than using the field keeps the handler independent of which button
        /// instance raised it.
        /// </summary>
        private void barButtonItemLivePreview_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            BarButtonItem barButtonItem = e.Item as BarButtonItem;
            if (barButtonItem == null) return;
            if (barButtonItem.Down) {
                ShowLivePreview();
            } else {
                HideLivePreview();
            }
        }

        /// <summary>
        /// Re-running ShowLivePreview disposes the old subscription and subscribes again with the
        /// new throttle value.
        /// </summary>
        private void BarEditItemThrottlingTime_EditValueChanged(object sender, EventArgs e) {
            ShowLivePreview();
        }

        #endregion

        #region Implementierung des IDisposable-Interfaces

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposed flag makes repeated calls no-ops. Settings are saved before the control is
        /// disposed because they are read from it. The button is unhooked but not removed from the
        /// ribbon.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (!disposed) {
                if (disposing) {
                    SaveLivePreviewSettings();

                    if (livePreviewSubscription != null) {
                        livePreviewSubscription.Dispose();
                        livePreviewSubscription = null;
                    }

                    if (livePreviewControl != null) {
                        livePreviewControl.BarEditItemThrottlingTime.EditValueChanged -= BarEditItemThrottlingTime_EditValueChanged;
                        livePreviewControl.Dispose();
                        livePreviewControl = null;
                    }

                    if (barButtonItemLivePreview != null) {
                        barButtonItemLivePreview.DownChanged -= barButtonItemLivePreview_DownChanged;
                        barButtonItemLivePreview = null;
                    }
                }

                disposed = true;
            }
        }


        #endregion
    }
}
