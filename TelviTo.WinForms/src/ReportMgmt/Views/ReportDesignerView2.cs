/*
 * Hosts a DevExpress report designer on a ribbon form to edit the layout of a stored report.
 * UpdateReportLayout takes a report and an optional layout wrapper, loads the stored layout or
 * builds one from the report's class type, binds the repository's data source and opens it in the
 * designer. Init hides commands and registers the save, save-as, open and delete handlers with
 * this form. When a design panel loads, the form disables closing and floating of its document
 * tabs, renames the data source once loading completes, and hides print and close in the preview.
 * Save writes the compressed layout back through the wrapper and repository. Report, LayoutWrapper
 * and ReportDataSource are set by UpdateReportLayout and then read by Save, SaveAs and Import.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.ReportMgmt.Helpers;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports.Native;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.Xpo;
using MoreLinq;

namespace TelviTo.WinForms.ReportMgmt.Views
{
    internal partial class ReportDesignerView2 : FormXpoRibbonBase
    {
        public ReportDesignerView2()
        {
            // Init runs after InitializeComponent because it uses the designer controls created
            // there.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Init sets this to false and Save sets it to true, so it records that a save happened,
        /// not that there are unsaved edits.
        /// </summary>
        public bool HasChanges { get; private set; }

        /// <summary>
        /// Called without a null check by UpdateReportLayout and Save, so it must be assigned
        /// before either runs.
        /// </summary>
        public IReportRepository BusinessLogicReport { get; internal set; }

        public Report Report { get; private set; }

        /// <summary>
        /// A null wrapper stands for the application level; Save creates one in that case.
        /// </summary>
        public BaseLayoutWrapper LayoutWrapper { get; private set; }

        /// <summary>
        ///     Gets or sets the report data source.
        /// </summary>
        /// <value>The report data source.</value>
        private IList ReportDataSource { get; set; }

        /// <summary>
        ///     Updates the report layout.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <param name="lw">The lw.</param>
        public void UpdateReportLayout(Report report, BaseLayoutWrapper lw)
        {
            // These are assigned before the try block, so they keep the new values even if loading
            // the layout fails below.
            Report        = report;
            LayoutWrapper = lw;

            BaseReport layout = null;

            var oldCursor = Cursor;
            Cursor = Cursors.WaitCursor;
            try
            {
                var layoutString = GetLayout(lw);

                // GetLayout returns an empty string when there is no wrapper or it has no layout,
                // so that case falls back to a layout built from the report's class type.
                if (!string.IsNullOrEmpty(layoutString))
                {
                    layout = BaseReport.FromString(layoutString);
                }
                else
                {
                    layout = BaseReport.FromType(Report.ReportClassType);
                }

                ReportDataSource = BusinessLogicReport.GetReportDataSource(report);

                var collection = ReportDataSource as XPBaseCollection;
                if (collection != null)
                {
                    // For an XPO collection, loading is enabled and TopReturnedObjects is set to
                    // 5, so at most five objects are loaded.
                    collection.LoadingEnabled    = true;
                    collection.TopReturnedObjects = 5;
                }

                layout.AssignDatasource(ReportDataSource);

                reportDesigner1.OpenReport(layout);
                reportDesigner1.ActiveDesignPanel.FileName = report.Name;

                // With no wrapper the level shown is "Applikation".
                barStaticItemLayoutLevel.Caption = "Level: " + (lw?.LevelPath ?? "Applikation");
                ribbon.ApplicationCaption        = "Report Designer";
                ribbon.ApplicationDocumentCaption      = report.Name;
            }
            catch (Exception ex)
            {
                // Failures are shown in a dialog and not rethrown; the cursor is still restored in
                // finally.
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                Cursor = oldCursor;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad on every load of the form.
            HideGalleryImportAndExportCommand();
        }

        /// <summary>
        ///     Initializes this instance.
        /// </summary>
        private void Init()
        {
            // Each command listed in hiddenReportCommands gets CommandVisibility.None, which
            // removes it from the designer entirely.
            foreach (var rc in hiddenReportCommands)
            {
                reportDesigner1.SetCommandVisibility(rc, DevExpress.XtraReports.UserDesigner.CommandVisibility.None);
            }

            printPreviewRibbonPageGroup1.Visible = false;

            // Each handler is given this form through its Form property.
            reportDesigner1.AddCommandHandler(new SaveCommandHandler {Form            = this});
            reportDesigner1.AddCommandHandler(new SaveAsCommandHandler {Form          = this});
            reportDesigner1.AddCommandHandler(new OpenReportFileCommandHandler {Form  = this});
            reportDesigner1.AddCommandHandler(new DeleteCommandHandler {Form          = this});
            // Subscribed here, before UpdateReportLayout can open a report, so the first design
            // panel load is also handled.
            reportDesigner1.DesignPanelLoaded += ReportDesigner1_DesignPanelLoaded;

            HasChanges = false;
        }

        private void HideGalleryImportAndExportCommand()
        {
            var rdrg = reportGalleryDockPanel1.DesignControl as XRDesignReportGallery;

            if (rdrg != null)
            {
                // Only acts when the gallery's first child control is a TablePanel with at least
                // one row, which also makes Rows[0] below valid.
                var panel = rdrg.Controls[0] as TablePanel;
                if (panel != null && panel.Rows.Any())
                {
                    var buttons = panel.Controls.OfType<LayoutItemButton>();

                    foreach (var b in buttons)
                    {
                        b.Visible = false;
                    }

                    panel.Rows[0].Visible = false;
                }
            }
        }

        /// <summary>
        ///     Imports this instance.
        /// </summary>
        private void Import()
        {
            try
            {
                var dlg = new OpenFileDialog
                          {
                              Title            = "Layout importieren",
                              Filter           = "Report Datei (*.repxml)|*.repxml|Alle Dateien (*.*)|*.*",
                              RestoreDirectory = true
                          };

                var result = dlg.ShowDialog();

                // Nothing happens when the dialog is cancelled or no design panel is active.
                if (result == DialogResult.OK && reportDesigner1.ActiveDesignPanel != null)
                {
                    reportDesigner1.ActiveDesignPanel.OpenReport(dlg.FileName);
                    // Opening a file replaces the report, so the data source from
                    // UpdateReportLayout is bound again and the state is set to Changed so the
                    // loaded layout counts as an unsaved edit.
                    reportDesigner1.ActiveDesignPanel.Report.DataSource = ReportDataSource;
                    reportDesigner1.ActiveDesignPanel.ReportState       = ReportState.Changed;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        ///     Saves this instance.
        /// </summary>
        private void Save()
        {
            // Save does nothing until UpdateReportLayout has set a report.
            if (Report == null)
            {
                return;
            }

            try
            {
                using (new WaitCursor())
                {
                    var current = reportDesigner1.ActiveDesignPanel.Report;
                    // The file name is set to the temp folder plus the report name and ".repx",
                    // for example a report named Orders gives Orders.repx in the temp path.
                    reportDesigner1.ActiveDesignPanel.FileName = Path.Combine(Path.GetTempPath(),
                        $"{current.Name}.repx");
                    HasChanges = true;
                    // Script references are cleared on the report before its layout is serialized
                    // below.
                    current.ScriptReferences = new string[0];

                    // The application level (no wrapper) is stored as the report's root layout.
                    LayoutWrapper = LayoutWrapper ?? new ReportLayoutWrapper(Report.Session);
                    // The layout is stored compressed; SaveAs, by contrast, writes the
                    // uncompressed XML.
                    LayoutWrapper.UpdateLayout(current.GetLayoutXmlCompressed());

                    // The Contains check keeps repeated saves from adding the same layout to the
                    // report twice.
                    if (!Report.Layouts.Contains(LayoutWrapper.ReportLayout))
                    {
                        Report.Layouts.Add(LayoutWrapper.ReportLayout);
                    }

                    BusinessLogicReport.Save(Report);

                    // Reached only when the repository save succeeds; on an exception the state
                    // stays as it was and the error is shown.
                    reportDesigner1.ActiveDesignPanel.ReportState = ReportState.Saved;
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        ///     Saves as.
        /// </summary>
        private void SaveAs()
        {
            try
            {
                // Writes the current layout to a file only; neither Report nor the repository is
                // changed. Report.Name is the default file name, so a null Report ends in the
                // catch block.
                var dlg = new SaveFileDialog
                          {
                              Title            = "Layout exportieren",
                              Filter           = "Report Datei (*.repxml)|*.repxml|Alle Dateien (*.*)|*.*",
                              RestoreDirectory = true,
                              FileName         = Report.Name
                          };

                var result = dlg.ShowDialog();

                if (result == DialogResult.OK)
                {
                    var layout = reportDesigner1.ActiveDesignPanel.Report.GetLayoutXml();
                    File.WriteAllText(dlg.FileName, layout, Encoding.UTF8);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        ///     Handles the DesignPanelLoaded event of the report designer.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The
        ///     <see cref="DesignerLoadedEventArgs" />
        ///     instance containing the event data.
        /// </param>
        private void ReportDesigner1_DesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Each loaded design panel's host gets its own LoadComplete subscription.
            e.DesignerHost.LoadComplete += DesignerHost_LoadComplete;
            var tabbedView = reportDesigner1.XtraTabbedMdiManager.View as TabbedView;
            if (tabbedView != null)
            {
                // The designer's document tabs cannot be closed, floated or floated by
                // double-click.
                tabbedView.DocumentProperties.AllowClose         = false;
                tabbedView.DocumentProperties.AllowFloat         = false;
                tabbedView.DocumentProperties.AllowFloatOnDoubleClick = false;
            }

            var reportTabControl = e.DesignerHost.GetService(typeof(ReportTabControl)) as ReportTabControl;
            reportTabControl.SelectedTabIndexChanged += TabControl_SelectedTabIndexChanged;
        }

        private void TabControl_SelectedTabIndexChanged(object sender, EventArgs e)
        {
            var rt = sender as ReportTabControl;

            // Runs on every switch to the preview tab, hiding Print and ClosePreview in its
            // printing system each time.
            if (rt.SelectedIndex == 1) // preview active
            {
                rt.PreviewReport.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.Print,
                    DevExpress.XtraPrinting.CommandVisibility.None);
                rt.PreviewReport.PrintingSystem.SetCommandVisibility(PrintingSystemCommand.ClosePreview,
                    DevExpress.XtraPrinting.CommandVisibility.None);
            }
        }

        private void DesignerHost_LoadComplete(object sender, EventArgs e)
        {
            var host = sender as IDesignerHost;
            // The handler returns early when the sender is not an IDesignerHost.
            if (host == null)
            {
                return;
            }

            var designPanel = host?.GetService(typeof(XRDesignPanel)) as XRDesignPanel;

            // The data source is renamed only after the host finishes loading, when the panel's
            // report and data source are in place.
            UpdateDataSourceName(designPanel);
        }

        private void UpdateDataSourceName(XRDesignPanel panel)
        {
            if (panel == null || panel.Report == null)
            {
                return;
            }

            var report = panel.Report;

            var list = report.DataSource as IList;
            // Only non-empty IList data sources are renamed, because the name comes from the first
            // element.
            if (list == null || list.Count <= 0)
            {
                return;
            }

            try
            {
                // The name is the first element's runtime type name, for example a list whose
                // first item is a Customer gives "Customer".
                var name = list[0].GetType().Name;
                // The "Name" property is looked up through TypeDescriptor on the data source
                // object; if it has none, pd is null and nothing is set.
                var pd   = TypeDescriptor.GetProperties(report.DataSource)["Name"];
                pd?.SetValue(report.DataSource, name);
            }
            catch (Exception ex)
            {
                // Errors here are only logged, so a failed rename does not interrupt the designer.
                this.Log().Error("Can't update report datasource name.", ex);
            }
        }

        private string GetLayout(BaseLayoutWrapper lw)
        {
            var layout = string.Empty;
            // Returns the wrapper's stored layout only when the wrapper exists and reports
            // HasLayout; otherwise the result is an empty string.
            if (lw != null && lw.HasLayout)
            {
                layout = lw.ReportLayout.Layout;
            }

            return layout;
        }

        protected override void Dispose(bool disposing)
        {
            // Components created by the designer are disposed only on an explicit Dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
