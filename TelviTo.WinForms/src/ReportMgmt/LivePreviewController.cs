/*
 * Adds a live report preview that can be turned on and off from a ribbon form. Init places a check
 * button in the ribbon group. Pressing the button builds a ReportLivePreview into the second panel
 * of the split container and subscribes to change events. These events come from the passed-in
 * observable or from the form's data manager. They are merged with report-selection changes and
 * throttled, then trigger DoUpdateLivePreview, which renders the selected report on a worker task
 * and re-enables the UI on the UI thread. Throttling time, automatic-update flag and last report
 * per view live in application Settings; they are loaded when the control is built and saved on
 * hide and dispose.
 */
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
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
using Core.Images;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using BarItemLink = DevExpress.XtraBars.BarItemLink;

namespace TelviTo.WinForms.ReportMgmt
{
  public class LivePreviewController : IDisposable
  {
    ReportLivePreview livePreviewControl;
    /// <summary>
    /// Optional external event source; when null, GetObservable builds one from the data form's
    /// data manager and caches it here.
    /// </summary>
    IObservable<LivePreviewActionTypeEvent> observable;
    /// <summary>
    /// Current Rx subscription driving automatic updates; it is disposed and replaced on each
    /// resubscribe.
    /// </summary>
    IDisposable livePreviewSubscription;
    SplitContainerControl livePreviewSplitContainer;
    public BarButtonItem BarButtonItemLivePreview { get; internal set; }
    BarButtonItem barButtonItemLivePreview;
    /// <summary>
    /// Serialises report rendering in UpdateLivePreviewAsync when several update tasks overlap.
    /// </summary>
    readonly object syncObject = new object();
    Command commandUpdatePreview;
    RibbonPageGroup ribbonPageGroup;
    IReportRepository reportRepository;
    IEnumerable<ReportGroup> reportGroups;
    /// <summary>
    /// Supplies the data source for a report; UpdateLivePreviewAsync expects an IEnumerable whose
    /// first BusinessEntity decides whether anything is shown.
    /// </summary>
    Func<Report, object> getDataSourceCallback;
    Form form;
    FormXpoRibbonData dataForm;
    bool disposed;

    public LivePreviewController(RibbonPageGroup ribbonPageGroup, IReportRepository reportRepository, IEnumerable<ReportGroup> reportGroups,
      Func<Report, object> getDataSourceCallback, SplitContainerControl livePreviewSplitContainer, IObservable<LivePreviewActionTypeEvent> observable)
    {
      this.ribbonPageGroup = ribbonPageGroup;
      this.reportRepository = reportRepository;
      this.reportGroups = reportGroups;
      this.getDataSourceCallback = getDataSourceCallback;
      this.livePreviewSplitContainer = livePreviewSplitContainer;
      this.observable = observable;
    }

    /// <summary>
    /// The form is found through the ribbon, so this must run after the ribbon group is placed on
    /// its form; without a split container no button is created and the preview can never be shown.
    /// </summary>
    internal void Init()
    {
      form = ribbonPageGroup?.Ribbon?.FindForm();
      dataForm = form as FormXpoRibbonData;
      if (livePreviewSplitContainer != null)
      {
        CreateLivePreviewButton();
      }
    }

    /// <summary>
    /// Creates the check-style toggle button at the start of a new group in the ribbon; its
    /// DownChanged handler is the entry point for showing and hiding.
    /// </summary>
    void CreateLivePreviewButton()
    {
      ribbonPageGroup.Visible = true;
      barButtonItemLivePreview = new BarButtonItem(ribbonPageGroup.Ribbon.Manager, "Live-Vorschau anzeigen");
      barButtonItemLivePreview.ButtonStyle = BarButtonStyle.Check;
      var superTip1 = new SuperToolTip();
      var superToolTipSetupArgs1 = new SuperToolTipSetupArgs();
      superToolTipSetupArgs1.Title.Text = "Live-Vorschau ein-/ausschalten";
      superToolTipSetupArgs1.Contents.Text = "Achtung: Die Live-Vorschau kann die Applikations-Performance beeinträchtigen.";
      superTip1.Setup(superToolTipSetupArgs1);
      barButtonItemLivePreview.SuperTip = superTip1;
      barButtonItemLivePreview.ImageOptions.SvgImage = Default.Preview;
      BarItemLink barItemLink1 = ribbonPageGroup.ItemLinks.Add(barButtonItemLivePreview);
      barButtonItemLivePreview.DownChanged += barButtonItemLivePreview_DownChanged;
      barItemLink1.BeginGroup = true;
    }

    #region ShowHideLivePreview

    /// <summary>
    /// Builds the preview control lazily on the first call; every call then makes both panels
    /// visible and resubscribes, so a repeated call only refreshes the subscription.
    /// </summary>
    void ShowLivePreview()
    {
      if (livePreviewControl == null)
      {
        livePreviewControl = new ReportLivePreview();
        livePreviewSplitContainer.Panel2.Controls.Add(livePreviewControl);
        livePreviewControl.Dock = DockStyle.Fill;
        commandUpdatePreview = new Command(DoUpdateLivePreview, livePreviewControl.RefreshButton);
        livePreviewControl.CreateControl();
        livePreviewControl.UpdateReportList(reportGroups);
        // Preselects the first report across all groups, or none if the groups are empty;
        // LoadLivePreviewSettings may then replace it with the last used report.
        livePreviewControl.SelectedReport = reportGroups.SelectMany(x => x.Reports).FirstOrDefault();
        livePreviewControl.BarEditItemThrottlingTime.EditValueChanged += BarEditItemThrottlingTime_EditValueChanged;
        livePreviewControl.PrintControl.ExecCommand(PrintingSystemCommand.ZoomToPageWidth);

        LoadLivePreviewSettings();
      }
      livePreviewSplitContainer.PanelVisibility = SplitPanelVisibility.Both;
      barButtonItemLivePreview.Caption = "Live-Vorschau ausblenden";
      // Resubscribing picks up the current throttling time, which is read only when the
      // subscription is built.
      SubscribeToObservable();
    }

    /// <summary>
    /// Keeps the control but drops the subscription, so no automatic updates run while the panel is
    /// hidden.
    /// </summary>
    void HideLivePreview()
    {
      livePreviewSplitContainer.PanelVisibility = SplitPanelVisibility.Panel1;
      barButtonItemLivePreview.Caption = "Live-Vorschau einblenden";
      if (livePreviewSubscription != null)
      {
        livePreviewSubscription.Dispose();
        livePreviewSubscription = null;
      }
      SaveLivePreviewSettings();
    }

    /// <summary>
    /// Merges data events with report-selection changes and throttles them. Events are then dropped
    /// unless automatic update is on and the update command is enabled at that moment; the
    /// remaining ones run the update command on the form's UI thread.
    /// </summary>
    void SubscribeToObservable()
    {
      if (livePreviewSubscription != null)
      {
        livePreviewSubscription.Dispose();
        livePreviewSubscription = null;
      }

      IObservable<LivePreviewActionTypeEvent> observableFrombarEditItemThrottlingTimeChanged = GetObservable();
      // With neither an external observable nor a FormXpoRibbonData form there is nothing to
      // watch, so no subscription is made.
      if (observableFrombarEditItemThrottlingTimeChanged == null) return;

      IObservable<LivePreviewActionTypeEvent> observableFromReportChanged = Observable.FromEventPattern<EventArgs>(livePreviewControl.BarEditItemReports, "EditValueChanged")
          .Select(x => LivePreviewActionTypeEvent.ReportChanged);

      var throttlingTime = Convert.ToDouble(livePreviewControl.BarEditItemThrottlingTime.EditValue);
      IObservable<LivePreviewActionTypeEvent> observableFromCommonEvents =
                                                                  observableFrombarEditItemThrottlingTimeChanged
                                                                  .Merge(observableFromReportChanged)
                                                                  .Throttle(TimeSpan.FromSeconds(throttlingTime))
                                                                  .Where(x => livePreviewControl.AutomaticUpdateEnabled == true)
                                                                  .Where(x => commandUpdatePreview.Enabled == true);
      // ObserveOn(form) moves execution to the form's UI thread, where DoUpdateLivePreview creates
      // its UI TaskScheduler and touches controls.
      livePreviewSubscription = observableFromCommonEvents.ObserveOn(form).Subscribe(x => commandUpdatePreview.Execute());
    }

    /// <summary>
    /// Returns the injected observable if one was given. Otherwise it merges CurrentObjectChanged,
    /// Saved and Deleted of the data form's manager, plus Deleted of each detail manager in the
    /// master-detail case, and caches the result. Returns null when neither source exists.
    /// </summary>
    IObservable<LivePreviewActionTypeEvent> GetObservable()
    {
      if (observable == null && dataForm != null)
      {
        IXpoDataManager dataManager = dataForm.DataManager;
        IObservable<LivePreviewActionTypeEvent> obs_currentObjectChanged = Observable.FromEventPattern<EventArgs>(dataManager, nameof(dataManager.CurrentObjectChanged))
               .Select(x => LivePreviewActionTypeEvent.CurrentObjectChanged);
        IObservable<LivePreviewActionTypeEvent> obs_saved = Observable.FromEventPattern<EventArgs>(dataManager, nameof(dataManager.Saved))
            .Select(x => LivePreviewActionTypeEvent.Saved);
        IObservable<LivePreviewActionTypeEvent> obs_deleted = Observable.FromEventPattern<EventArgs>(dataManager, nameof(dataManager.Deleted))
            .Select(x => LivePreviewActionTypeEvent.Deleted);

        IObservable<LivePreviewActionTypeEvent> combined_topLevel = obs_currentObjectChanged.Merge(obs_saved).Merge(obs_deleted);
        // The loop covers only the detail managers present on the first call, because the merged
        // result is cached.
        if (dataManager is XpoMasterDetailDataManager m)
        {
          foreach (XpoDetailDataManager detailDataManager in m.DetailManagers)
          {
            var obs_detailDeleted = Observable.FromEventPattern<EventArgs>(detailDataManager, nameof(detailDataManager.Deleted))
                .Select(x => LivePreviewActionTypeEvent.Deleted);
            combined_topLevel = combined_topLevel.Merge(obs_detailDeleted);
          }
        }

        observable = combined_topLevel;
      }
      return observable;
    }

    /// <summary>
    /// Runs on a worker task. It fetches the data source and clears the preview when there is
    /// nothing valid to show; otherwise it renders the selected report. Example: a data source that
    /// is not an IEnumerable, or an empty list, gives bo null and clears the preview.
    /// </summary>
    void UpdateLivePreviewAsync(Report reportBO, LivePreviewActionTypeEvent action = LivePreviewActionTypeEvent.AnyChange)
    {
      lock (syncObject)
      {
        object dataSource = getDataSourceCallback(reportBO);
        BusinessEntity bo =( dataSource as System.Collections.IEnumerable)?.OfType<BusinessEntity>()?.FirstOrDefault();
        // A Deleted action, or a first entity in Deleted state, also clears the preview, so a
        // removed record is not rendered.
        if (dataSource == null
            || action == LivePreviewActionTypeEvent.Deleted
            || bo == null
            || bo.State == BusinessEntityState.Deleted)
        {
          livePreviewControl.Clear();
          return;
        }
        var selectedReport = livePreviewControl.SelectedReport;
        // With no report selected, the previous preview stays as it is.
        if (selectedReport == null) return;
        // The repository creates a report for this report entity and data source; the data source
        // is assigned to it and CreateDocument builds its pages before the control receives it.
        BaseReport report = reportRepository.CreateReportForDatasource(selectedReport, dataSource);
        {
          report.AssignDatasource(dataSource);
          report.CreateDocument();
          livePreviewControl.UpdateReport(report, selectedReport);
        }
      }
    }
    #endregion ShowHideLivePreview

    /// <summary>
    /// Settings are keyed per view: the form's IView Id when it has one, otherwise the class name,
    /// so forms without an Id share one entry.
    /// </summary>
    string GetLivePreviewSettingsKey()
    {
      string key = this.GetType().Name;
      if (form is IView v)
      {
        key = v.Id;
      }
      return key;
    }

    /// <summary>
    /// Throttling time and the automatic-update flag are global; only the last used report is
    /// stored per key, and it is restored only when an entry exists for this key.
    /// </summary>
    void LoadLivePreviewSettings()
    {
      if (livePreviewSplitContainer == null || livePreviewControl == null) return;
      string key = GetLivePreviewSettingsKey();

      livePreviewControl.BarEditItemThrottlingTime.EditValue = Settings.Default.LivePreviewThrottlingTime;
      livePreviewControl.AutomaticUpdateEnabled = Settings.Default.LivePreviewAutomaticUpdateEnabled;
      if (Settings.Default.LastUsedReportInLivePreview.ContainsKey(key))
      {
        Guid reportId = Settings.Default.LastUsedReportInLivePreview[key];
        livePreviewControl.SetSelectedReportId(reportId);
      }
    }

    /// <summary>
    /// Skips when the control was never built, so nothing is written for a preview that was never
    /// opened. Splitter position and last report are stored under the view key, and a null
    /// selection leaves the stored report untouched.
    /// </summary>
    void SaveLivePreviewSettings()
    {
      if (livePreviewSplitContainer == null || livePreviewControl == null) return;
      string key = GetLivePreviewSettingsKey();

      Settings.Default.LivePreviewSplitterPosition[key] = livePreviewSplitContainer.SplitterPosition;
      if (livePreviewControl.SelectedReport != null)
      {
        Settings.Default.LastUsedReportInLivePreview[key] = livePreviewControl.SelectedReport.Id;
      }
      Settings.Default.LivePreviewThrottlingTime = Convert.ToDouble(livePreviewControl.BarEditItemThrottlingTime.EditValue);
      Settings.Default.LivePreviewAutomaticUpdateEnabled = livePreviewControl.AutomaticUpdateEnabled;
      Settings.Default.Save();
    }

    /// <summary>
    /// Manual and automatic updates both end here. The guard, together with disabling the command
    /// and the button, keeps a second update from starting while one runs; the subscription is
    /// rebuilt in the continuation.
    /// </summary>
    void DoUpdateLivePreview()
    {
      if (commandUpdatePreview.Enabled == false) return;
      if (livePreviewSubscription != null) livePreviewSubscription.Dispose();
      commandUpdatePreview.Enabled = false;
      barButtonItemLivePreview.Enabled = false;
      livePreviewControl.ShowWaitIndicator("Bitte warten", "Vorschau wird aktualisiert...", 220, 80, true);

      // Captured on the UI thread so the continuation runs there.
      TaskScheduler uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

      Task.Factory.StartNew(() =>
      {
        UpdateLivePreviewAsync(livePreviewControl.SelectedReport, LivePreviewActionTypeEvent.AnyChange);
      }).ContinueWith(t =>
      {
        // Rendering exceptions are logged and marked handled, so the UI below is still re-enabled.
        if (t.Exception != null)
        {
          t.Exception.Flatten().Handle(ex => { this.Log().Error("Error while updating live preview.", ex); return true; });
        }
        // Restores the command, the button and the wait indicator, then resubscribes; errors here
        // are logged rather than thrown on the UI thread.
        try
        {
          commandUpdatePreview.Enabled = true;
          barButtonItemLivePreview.Enabled = true;
          livePreviewControl.HideWaitIndicator();
          SubscribeToObservable();
        }
        catch (Exception ex) { this.Log().Error("Error while updating live preview.", ex); }
      }, uiScheduler);
    }

    #region Event handlers
    /// <summary>
    /// Pressing the button shows the preview and starts an immediate update through the command
    /// built with DoUpdateLivePreview; releasing it hides the preview.
    /// </summary>
    void barButtonItemLivePreview_DownChanged(object sender, ItemClickEventArgs e)
    {
      var btn = e.Item as BarButtonItem;
      if (btn == null) return;
      if (btn.Down)
      {
        ShowLivePreview();
        commandUpdatePreview.Execute();
      }
      else
      {
        HideLivePreview();
      }
    }

    /// <summary>
    /// Rebuilds the subscription so the new throttling time applies; it also makes both panels
    /// visible.
    /// </summary>
    void BarEditItemThrottlingTime_EditValueChanged(object sender, EventArgs e)
    {
      ShowLivePreview();
    }
    #endregion Event handlers

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposed flag makes repeat calls do nothing. Settings are saved first, while the control
    /// still exists; then the subscription, the handlers and the control are released, and the
    /// ribbon button is only detached.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!disposed)
      {
        if (disposing)
        {
          SaveLivePreviewSettings();
          if (livePreviewSubscription != null)
          {
            livePreviewSubscription.Dispose();
            livePreviewSubscription = null;
          }
          if (livePreviewControl != null)
          {
            livePreviewControl.BarEditItemThrottlingTime.EditValueChanged -= BarEditItemThrottlingTime_EditValueChanged;
            livePreviewControl.Dispose();
            livePreviewControl = null;
          }
          if (barButtonItemLivePreview != null)
          {
            barButtonItemLivePreview.DownChanged -= barButtonItemLivePreview_DownChanged;
            barButtonItemLivePreview = null;
          }
        }
        disposed = true;
      }
    }
  }
}
