/*
 * Shows the reports of one report group in a tree and lets the user edit the selected report's
 * name, description, inactive flag and layouts. UpdateGroup stores the group id and rebuilds the
 * tree through UpdateReportList. Focusing or clicking a report node calls UpdateReport, which
 * binds the report through bindingContext, reloads its layout wrappers into the grid and resets
 * button and editor states. Hyperlink cells in the grid are dispatched by their text to the
 * designer, delete, import and export helpers. IsDirty blocks switching to another report, gates
 * Save and triggers the save prompt on closing; both repositories are resolved with the one
 * session created in Init.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Business.Entities.ReportMgmt.Helpers;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using Core.Images;
using DevExpress.Utils.Design;
using DevExpress.Xpo;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Design;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using BindingContext = Lorsanix.Framework.UI.WinForms.BindingContext;
using MessageBox = Lorsanix.Framework.UI.WinForms.MessageBox;


namespace TelviTo.WinForms.ReportMgmt.Views
{
  public partial class ReportLayoutView : FormXpoRibbonBase
  {
      /// <summary>
      /// Both repositories are resolved in Init with the same session object.
      /// </summary>
      private IReportCategoryRepository blReportGroup;
      private IReportRepository blReport;
      /// <summary>
      /// Set only by UpdateGroup and read by UpdateReportList, which reloads the group by this id
      /// on every rebuild.
      /// </summary>
      private Guid reportGroupId;
      /// <summary>
      /// Replaced on each UpdateLayoutLevelTree and used as the grid's data source; it is an empty
      /// list while no report is selected, and DoCommandEditLayout searches it for a
      /// ReportLayoutWrapper.
      /// </summary>
      private List<BaseLayoutWrapper> layoutWrapperList;
      /// <summary>
      /// Holds the report being edited as its BusinessObject; the Report property reads and writes
      /// through it, and InitBindings ties the three editors to its fields.
      /// </summary>
      private BindingContext bindingContext = new BindingContext();

      /// <summary>
      /// Each Command pairs an action with a ribbon button; the code toggles Enabled only on the
      /// edit, delete and printer-settings commands.
      /// </summary>
      private Command cmdClose;
      private Command cmdNewReport;
      private Command cmdSave;
      private Command cmdDeleteReport;
      private Command cmdEditReport;
      private Command cmdEditPrintersettings;
      /// <summary>
      /// Indexes into svgImageCollectionReports, so they must match the order of the Add calls in
      /// Init.
      /// </summary>
      private int imageFolderClosed;
      private int imageFolderExpanded;
      private int imageReport;

      /// <summary>
      /// Init uses the controls created by InitializeComponent, so the two calls must stay in this
      /// order.
      /// </summary>
      public ReportLayoutView()
      {
          InitializeComponent();
          Init();
      }

      /// <summary>
      /// Fetched again from blReportGroup on every UpdateReportList; it also feeds the Id suffix
      /// and the new-report dialog.
      /// </summary>
      public ReportGroup ReportGroup { get; private set; }

      /// <summary>
      /// The as cast gives null when nothing is bound; a null Report means no selection throughout
      /// this view.
      /// </summary>
      public Report Report { get { return bindingContext.BusinessObject as Report; } private set { bindingContext.BusinessObject = value; } }

      public BaseLayoutWrapper LayoutWrapper { get; }

      private void Init()
      {
          // zentrale Session holen
          var session = Lorsanix.Framework.IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();
          this.RegisterDisposable(session);
          // Busineslogic
          blReport = Lorsanix.Framework.IoC.Resolve<IReportRepository>(session);
          blReportGroup = Lorsanix.Framework.IoC.Resolve<IReportCategoryRepository>(session);

          //Bindings initialisieren
          InitBindings();

          //Commands
          cmdClose = new Command(Close, barButtonItemClose);
          // cmdClose wraps Form.Close, so closing from the ribbon still runs OnFormClosing and its
          // unsaved-changes prompt.
          cmdNewReport = new Command(DoCommandNewUserreport, barButtonItemNewUserreport);
          cmdDeleteReport = new Command(DoCommandDeleteUserReport, barButtonItemDeleteUserreport);
          cmdSave = new Command(DoSave, barButtonItemSave);
          cmdEditReport = new Command(DoCommandEditLayout, barButtonItemEditLayout);
          cmdEditPrintersettings = new Command(DoCommandEditPrintersettings, barButtonItemEditPrinterSettings);

          //Kommandobuttons
          cmdEditReport.Enabled = false;
          // These start disabled because no report is selected yet;
          // UpdateEditReportLayoutButtonState turns them on once one is.
          cmdDeleteReport.Enabled = false;
          cmdEditPrintersettings.Enabled = false;

          // 0, 1 and 2 are the positions of the closed folder, open folder and report images added
          // below.
          imageFolderClosed = 0;
          imageFolderExpanded = 1;
          imageReport = 2;
          svgImageCollectionReports.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderClose);
          svgImageCollectionReports.Add(SvgImages.DevExpress_SvgIconPack_Actions_FolderOpen);
          svgImageCollectionReports.Add(SvgImages.DevExpress_XAF_Navigation_Item_Report);

          new Lorsanix.Framework.UI.WinForms.Controllers.TreeListNodeHoverController(treeListReports);
      }

      /// <summary>
      /// Each editor's EditValue is bound to a Report field, so assigning a new BusinessObject
      /// swaps the values shown in all three editors.
      /// </summary>
      private void InitBindings()
      {
          bindingContext.Add(textEditName,        "EditValue", Report.Fields.Name);
          bindingContext.Add(memoEditDescription, "EditValue", Report.Fields.Description);
          bindingContext.Add(checkEditInactvie,   "EditValue", Report.Fields.IsInactive);
      }

      /// <summary>
      /// Builds a "Reports" root with a "System" folder of system reports and, only if at least one
      /// non-system report exists, a "Benutzerdefiniert" folder; both lists are sorted by name. The
      /// node to focus is the first one whose report equals reportToFocus, or none.
      /// </summary>
      private void UpdateReportList(Report reportToFocus = null)
      {
          // BeginUpdate pairs with the EndUpdate in finally, so the tree leaves update mode even
          // if loading the group throws.
          treeListReports.BeginUpdate();
          TreeListNode treeNode2Focus = null;
          try
          {
              ReportGroup = blReportGroup.Get(reportGroupId);
              treeListReports.ClearNodes();

              Ribbon.ApplicationCaption = "Report";
              Ribbon.ApplicationDocumentCaption = ReportGroup.Name;

              // Folder nodes get no Tag; the focus and click handlers use a null Tag to tell
              // folders from reports.
              TreeListNode parentNodeReport = treeListReports.AppendNode(new object[] {"Reports"}, null);
              TreeListNode parentNodeSystem = treeListReports.AppendNode(new object[] { "System" }, parentNodeReport);
              // Folders start with the open image because ExpandAll runs in finally; AfterExpand
              // and AfterCollapse switch them afterwards.
              parentNodeReport.ImageIndex = parentNodeReport.SelectImageIndex = parentNodeSystem.ImageIndex = parentNodeSystem.SelectImageIndex = imageFolderExpanded;

              TreeListNode parentNodeDefined = null;
              foreach (Report report in ReportGroup.Reports.Where(report => report.IsSystem).OrderBy(report => report.Name))
              {
                  var node = treeListReports.AppendNode(new object[] { GetReportName(report) }, parentNodeSystem);
                  node.SelectImageIndex = node.ImageIndex = imageReport;
                  node.Tag = report;

                  // The null check keeps the first matching node if the report appears more than
                  // once.
                  if (report == reportToFocus && treeNode2Focus == null)
                      treeNode2Focus = node;
              }

              foreach (Report report in ReportGroup.Reports.Where(report => !report.IsSystem).OrderBy(report => report.Name))
              {
                  // Created on the first non-system report, so a group with only system reports
                  // shows no empty user folder.
                  if (parentNodeDefined == null)
                  {
                      parentNodeDefined = treeListReports.AppendNode(new object[] {"Benutzerdefiniert"}, parentNodeReport);
                  }
                  var node = treeListReports.AppendNode(new object[] {GetReportName(report)}, parentNodeDefined);
                  node.SelectImageIndex = node.ImageIndex = imageReport;
                  node.Tag = report;

                  if (report == reportToFocus && treeNode2Focus == null)
                      treeNode2Focus = node;
              }
          }
          finally
          {
              // Runs even when loading fails. Setting FocusedNode raises BeforeFocusNode and
              // AfterFocusNode, which load the report; while the current report is dirty
              // BeforeFocusNode refuses the change.
              treeListReports.ExpandAll();
              treeListReports.EndUpdate();
              UpdateEditReportLayoutButtonState();

              treeListReports.FocusedNode = treeNode2Focus;
          }
      }

      /// <summary>
      /// A report named "Rechnung" that is inactive shows as "Rechnung (inaktiv)";
      /// RefreshReportsNode uses the same text so captions agree after a save.
      /// </summary>
      private string GetReportName(Report report)
      {
          var name = report.Name;

          if (report.IsInactive)
              name += " (inaktiv)";

          return name;
      }

      /// <summary>
      /// Walks every node and rewrites only report captions, so a rename or inactive toggle shows
      /// after saving without rebuilding the tree or losing focus.
      /// </summary>
      private void RefreshReportsNode()
      {
          treeListReports.NodesIterator.DoOperation((TreeListNode node) =>
          {
              var report = node.Tag as Report;

              if (report == null)
                  return;

              node.SetValue(treeListColumnReport, GetReportName(report));
          });
      }

      /// <summary>
      /// Report must be assigned first, because the three updates below all read it.
      /// </summary>
      private void UpdateReport(Report report)
      {
          Report = report;
          UpdateLayoutLevelTree();
          UpdateEditReportLayoutButtonState();
          UpdateControlState();
      }

      /// <summary>
      /// System reports keep their name read-only, but description and inactive flag stay editable;
      /// with no report everything is locked and the grid disabled.
      /// </summary>
      private void UpdateControlState()
      {
          if(Report == null)
          {
              textEditName.ReadOnly = true;
              memoEditDescription.ReadOnly = true;
              checkEditInactvie.ReadOnly = true;
              gridControlLayout.Enabled = false;
          }
          else
          {
              textEditName.ReadOnly = Report.IsSystem;
              memoEditDescription.ReadOnly = false;
              checkEditInactvie.ReadOnly = false;
              gridControlLayout.Enabled = true;
          }
      }

      /// <summary>
      /// Exceptions while binding are logged, not shown, and BestFitColumns and EndUpdate run in
      /// any case.
      /// </summary>
      private void UpdateLayoutLevelTree()
      {
          if (Report == null)
          {
              layoutWrapperList = new List<BaseLayoutWrapper>();
          }
          else
          {
              layoutWrapperList = blReport.CreateLayoutWrapperList(Report);
          }

          try
          {
              gridControlLayout.BeginUpdate();
              gridControlLayout.DataSource = layoutWrapperList;
          }
          catch (Exception exception)
          {
              this.Log().Error("Can't update layout level tree.", exception);
          }
          finally
          {
              gridViewLayout.BestFitColumns();
              gridControlLayout.EndUpdate();
          }
      }

      /// <summary>
      /// Deleting is offered only for non-system reports, while editing the layout and printer
      /// settings is offered for any selected report.
      /// </summary>
      private void UpdateEditReportLayoutButtonState()
      {
          if (Report == null)
          {
              cmdEditReport.Enabled = false;
              cmdDeleteReport.Enabled = false;
              cmdEditPrintersettings.Enabled = false;
              return;
          }

          cmdDeleteReport.Enabled = (!Report.IsSystem);

          cmdEditPrintersettings.Enabled = true;
          cmdEditReport.Enabled = true;
      }

      /// <summary>
      /// A report counts as dirty if it is New or Changed itself, or if any of its layouts is; a
      /// null report is never dirty. BeforeFocusNode, MouseClick, Save and OnFormClosing all rely
      /// on this.
      /// </summary>
      private bool IsDirty(Report report)
      {
          bool isDirty = false;

          if (report != null)
          {
              if (report.State == BusinessEntityState.New ||
                  report.State == BusinessEntityState.Changed)
              {
                  isDirty = true;
              }
              else
              {
                  isDirty = report.Layouts.Where(x => x.State == BusinessEntityState.New ||
                                                      x.State == BusinessEntityState.Changed).Count() > 0;
              }
          }

          return isDirty;
      }

      /// <summary>
      /// Returns at once for a null report; the grid is reloaded only when the designer reports
      /// HasChanges.
      /// </summary>
      private void ShowDesignerDialog(Report report, BaseLayoutWrapper layoutWrapper)
      {
          if (report == null)
          {
              return;
          }

          // The UI culture is saved before the try so finally can restore it, even if the designer
          // throws while running under en-US.
          CultureInfo cultureInfo = Thread.CurrentThread.CurrentUICulture;
          try
          {
              Cursor = Cursors.WaitCursor;
              Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");

              using (var reportDesignerForm = new ReportDesignerView2())
              {
                  reportDesignerForm.BusinessLogicReport = blReport;
                  reportDesignerForm.UpdateReportLayout(Report, layoutWrapper);
                  reportDesignerForm.ShowDialog();
                  
                  if (reportDesignerForm.HasChanges)
                      UpdateLayoutLevelTree();
              }
          }
          catch (Exception exception)
          {
              ExceptionDialog.ShowException(exception);
          }
          finally
          {
              Cursor = Cursors.Default;
              Thread.CurrentThread.CurrentUICulture = cultureInfo;
          }
      }

      /// <summary>
      /// Asks for confirmation only when the wrapper holds a ReportLayout, deletes it in its own
      /// transaction and rolls back on error; finally reloads the report's wrappers and states
      /// whatever the outcome, including a cancelled prompt.
      /// </summary>
      private void DeleteLayout(BaseLayoutWrapper layout)
      {
          if (Report == null ||
              layout == null)
          {
              return;
          }

          try
          {
              Cursor = Cursors.WaitCursor;

              if (layout.ReportLayout != null &&
                  MessageBox.ShowQuestionDeleteCurrentData("Layout löschen?", "Möchten Sie das Layout wirklich löschen?") == DialogResult.Yes)
              {
                  blReport.Session.BeginTransaction();
                  blReport.Session.Delete(layout.ReportLayout);
                  blReport.Session.CommitTransaction();
              }
          }
          catch (Exception exception)
          {
              blReport.Session.RollbackTransaction();
              ExceptionDialog.ShowException(exception);
          }
          finally
          {
              UpdateReport(Report);
              Cursor = Cursors.Default;
          }
      }

      /// <summary>
      /// Wrappers without a layout are ignored; the suggested file name is the report name with the
      /// .repxml filter, and errors go to the exception dialog.
      /// </summary>
      private void ExportLayout(BaseLayoutWrapper layout)
      {
          if (layout == null ||
              layout.HasLayout == false)
          {
              return;
          }

          try
          {
              SaveFileDialog dlg = new SaveFileDialog
              {
                  Title = "Layout exportieren",
                  Filter = "Report Datei (*.repxml)|*.repxml|Alle Dateien (*.*)|*.*",
                  RestoreDirectory = true,
                  FileName = Report.Name
              };
              if (dlg.ShowDialog() == DialogResult.OK)
              {
                  layout.Export(dlg.FileName);
              }
          }
          catch (Exception exception)
          {
              ExceptionDialog.ShowException(exception);
          }
      }

      /// <summary>
      /// After Import, a layout not yet attached to a report is added to the current report's
      /// Layouts; DoSave then writes it, since Save persists only a dirty report, and the grid is
      /// reloaded.
      /// </summary>
      private void ImportLayout(BaseLayoutWrapper layout)
      {
          if (layout == null)
          {
              return;
          }

          try
          {
              OpenFileDialog dlg = new OpenFileDialog
              {
                  Title = "Layout importieren",
                  Filter = "Report Datei (*.repxml)|*.repxml|Alle Dateien (*.*)|*.*",
                  RestoreDirectory = true,
              };
              if (dlg.ShowDialog() == DialogResult.OK)
              {
                  layout.Import(dlg.FileName);

                  if (layout.ReportLayout.Report == null)
                  {
                      Report.Layouts.Add(layout.ReportLayout);
                  }

                  DoSave();
                  UpdateLayoutLevelTree();
              }
          }
          catch (Exception exception)
          {
              ExceptionDialog.ShowException(exception);
          }
      }

      /// <summary>
      /// Copies the chosen base report with blReport.Copy, applies the name and description from
      /// the dialog, saves, reloads the group's reports, and in finally rebuilds the tree focusing
      /// the new report, or nothing if the dialog was cancelled or failed.
      /// </summary>
      private void DoCommandNewUserreport()
      {
          Report newReport = null;
          try
          {
              NewUserReportView newUserreportForm = new NewUserReportView();
              newUserreportForm.ReportGroup = ReportGroup;

              if (newUserreportForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
              {
                  var report = blReport.Copy(newUserreportForm.BasisReport);

                  report.Name = newUserreportForm.Bezeichnung;
                  report.Description = newUserreportForm.Beschreibung;

                  blReport.Save(report);

                  ReportGroup.Reports.Reload();

                  newReport = report;
              }
          }
          catch (Exception exception)
          {
              ExceptionDialog.ShowException(exception);
          }
          finally
          {
              UpdateReportList(newReport);
          }
      }

      /// <summary>
      /// Drops Save's result; OnFormClosing calls Save directly because it needs the bool.
      /// </summary>
      private void DoSave()
      {
          Save();
      }

      private bool Save()
      {
          var isSaved = true;
          try
          {
              // CloseEditor posts a pending grid edit, such as the Inactive checkbox, before
              // IsDirty looks at the layouts.
              gridViewLayout.CloseEditor();

              if (IsDirty(Report))
              {
                  Cursor = Cursors.WaitCursor;
                  blReport.Save(Report);
                  // Captions are refreshed only after a successful save, so a rename appears in
                  // the tree at that point.
                  RefreshReportsNode();
              }
          }
          catch (Exception ex)
          {
              ExceptionDialog.ShowException(ex);
              // A false result lets OnFormClosing cancel the close.
              isSaved = false;
          }
          finally
          {
              Cursor = Cursors.Default;
          }

          return isSaved;
      }

      /// <summary>
      /// Nothing happens unless the user confirms with OK; the tree is rebuilt in finally with no
      /// node to focus, even if the delete failed.
      /// </summary>
      private void DoCommandDeleteUserReport()
      {
          if (XtraMessageBox.Show("Wollen Sie den Report endgültig löschen?", "Löschen", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
          {
              try
              {
                  blReport.Delete(Report);
                  ReportGroup.Reload();
              }
              catch (Exception exception)
              {
                  ExceptionDialog.ShowException(exception);
              }
              finally
              {
                  UpdateReportList();
              }
          }
      }

      /// <summary>
      /// Picks the first wrapper whose exact runtime type is ReportLayoutWrapper, so subclasses do
      /// not match; if none exists, null is passed to the designer.
      /// </summary>
      private void DoCommandEditLayout()
      {
          if (Report == null)
              return;

          try
          {
              var baseLayoutWrapper = layoutWrapperList.Where(x => x.GetType() == typeof(ReportLayoutWrapper)).FirstOrDefault();
              ShowDesignerDialog(Report, baseLayoutWrapper);
          }
          catch (Exception exception)
          {
              ExceptionDialog.ShowException(exception);
          }
      }

      /// <summary>
      /// The wait cursor is set before the null check, and finally resets it on the early return as
      /// well.
      /// </summary>
      private void DoCommandEditPrintersettings()
      {
          try
          {
              Cursor = Cursors.WaitCursor;

              if (Report == null)
              {
                  return;
              }

              var reportPrinterSettingsEditorView = new ReportPrinterSettingsEditorView();
              reportPrinterSettingsEditorView.UpdateReport(Report);
              reportPrinterSettingsEditorView.ShowDialog();
          }
          catch (Exception)
          {
          }
          finally
          {
              Cursor = Cursors.Default;
          }
      }

      /// <summary>
      /// Entry point for callers; the tree stays empty until this is called with a group id.
      /// </summary>
      public void UpdateGroup(Guid reportGroupId)
      {
          this.reportGroupId = reportGroupId;
          UpdateReportList();
      }

      /// <summary>
      /// UpdateReport(null) locks the editors, disables the grid and turns off the report commands
      /// until a node is focused.
      /// </summary>
      protected override void OnLoad(EventArgs e)
      {
          base.OnLoad(e);
          UpdateReport(null);
      }

      /// <summary>
      /// Yes saves and cancels the close if saving fails, No closes and discards the changes,
      /// Cancel keeps the form open; without unsaved changes no prompt appears.
      /// </summary>
      protected override void OnFormClosing(FormClosingEventArgs e)
      {
          gridViewLayout.CloseEditor();
          if (IsDirty(Report))
          {
              var result = MessageBox.ShowQuestionSaveCurrentData();
              if (result == DialogResult.Yes)
              {
                  if (!Save())
                  {
                      e.Cancel = true;
                  }
              }
              else if (result == DialogResult.Cancel)
              {
                  e.Cancel = true;
              }
          }
          base.OnFormClosing(e);
      }


      /// <summary>
      /// Once a group is loaded the id becomes "&lt;base id&gt;(&lt;GROUP ID IN UPPER CASE&gt;)",
      /// so views of different groups get different ids; before that the base id is returned
      /// unchanged.
      /// </summary>
      public override string Id
      {
          get
          {
              var id = base.Id;
              if(ReportGroup != null)
                  id = string.Format("{0}({1})", id, ReportGroup.Id.ToString().ToUpper());
              return id;
          }
      }

      #region Register/Unregister Events
      /// <summary>
      /// RegisterEvents and UnregisterEvents must stay symmetric: every handler added here is
      /// removed there.
      /// </summary>
      protected override void RegisterEvents()
      {
          base.RegisterEvents();
         
          treeListReports.BeforeFocusNode += treeListReports_BeforeFocusNode;
          treeListReports.AfterFocusNode += treeListReports_AfterFocusNode;
          treeListReports.AfterExpand += treeListReports_AfterExpand;
          treeListReports.AfterCollapse += treeListReports_AfterCollapse;
          treeListReports.MouseClick += treeListReports_MouseClick;
         
          gridViewLayout.ShowingEditor += gridViewLayout_ShowingEditor;
          repositoryItemHyperLinkEdit.OpenLink += repositoryItemHyperLinkEdit1_OpenLink;
      }

      protected override void UnregisterEvents()
      {
          base.UnregisterEvents();

          treeListReports.BeforeFocusNode -= treeListReports_BeforeFocusNode;
          treeListReports.AfterFocusNode -= treeListReports_AfterFocusNode;
          treeListReports.AfterExpand -= treeListReports_AfterExpand;
          treeListReports.AfterCollapse -= treeListReports_AfterCollapse;
          treeListReports.MouseClick -= treeListReports_MouseClick;
         
          gridViewLayout.ShowingEditor -= gridViewLayout_ShowingEditor;
          repositoryItemHyperLinkEdit.OpenLink -= repositoryItemHyperLinkEdit1_OpenLink;
      }
      #endregion

      #region Events

      #region Report Designer
      /// <summary>
      /// Replaces the designer host's menu command service with an InactiveMenuCommandService
      /// wrapping the previous one, then hides the component tray if the host provides one.
      /// </summary>
      private void xrDesignPanelMain_DesignerHostLoaded(Object sender, DevExpress.XtraReports.UserDesigner.DesignerLoadedEventArgs e)
      {
         var currentMenuCommandService = e.DesignerHost.GetService(typeof(System.ComponentModel.Design.IMenuCommandService)) as IMenuCommandServiceEx;
         e.DesignerHost.RemoveService(typeof(System.ComponentModel.Design.IMenuCommandService));//IMenuCommandService muss vorher entfernt werden, imernalls gibt es eine Expceion
         var inactiveMenuCommandService = new InactiveMenuCommandService(currentMenuCommandService);
         e.DesignerHost.AddService(typeof(System.ComponentModel.Design.IMenuCommandService), inactiveMenuCommandService);

         var token = e.DesignerHost.GetService(typeof(System.Windows.Forms.Design.ComponentTray)) as System.Windows.Forms.Design.ComponentTray;
         if(token != null)
            token.Visible = false;
      }
      #endregion

      #region Treelist
      /// <summary>
      /// A null node is allowed; otherwise focus moves only to report nodes, and only while the
      /// current report has no unsaved changes, so the user must save before switching.
      /// </summary>
      private void treeListReports_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
      {
          if(e.Node == null)
              return;

          var oldReport = this.Report;
          var newReport = e.Node.Tag as Report;
          e.CanFocus = newReport != null && !IsDirty(oldReport);
      }

      /// <summary>
      /// A null node clears the selection; folder nodes and the already loaded report are ignored,
      /// and the cursor is restored only if it was changed.
      /// </summary>
      private void treeListReports_AfterFocusNode(object sender, NodeEventArgs e)
      {
          if (e.Node == null)
          {
              UpdateReport(null);
              return;
          }

          Cursor cursor = null;

          try
          {
              var selectedReport = e.Node.Tag as Report;

              if (selectedReport == null ||
                  selectedReport.Equals(this.Report))
              {
                  return;
              }

              cursor = this.Cursor;
              this.Cursor = Cursors.WaitCursor;

              UpdateReport(selectedReport);
          }
          finally
          {
              if (cursor != null)
              {
                  this.Cursor = cursor;
              }
          }
      }

      /// <summary>
      /// Hit-tests the click and loads the clicked report under the same rules as AfterFocusNode;
      /// nothing happens while the current report is dirty.
      /// </summary>
      private void treeListReports_MouseClick(object sender, MouseEventArgs e)
      {
          if (IsDirty(Report))
              return;

          var info = treeListReports.CalcHitInfo(e.Location);
          if (info.Node == null)
          {
              return;
          }

          Cursor cursor = null;

          try
          {
              var selectedReport = info.Node.Tag as Report;

              if (selectedReport == null ||
                  selectedReport.Equals(this.Report))
              {
                  return;
              }

              cursor = this.Cursor;
              this.Cursor = Cursors.WaitCursor;

              UpdateReport(selectedReport);
          }
          finally
          {
              if (cursor != null)
              {
                  this.Cursor = cursor;
              }
          }
      }

      /// <summary>
      /// Only nodes showing a folder image switch icons; report nodes with the report image keep
      /// theirs.
      /// </summary>
      private void treeListReports_AfterCollapse(object sender, NodeEventArgs e)
      {
          if (e.Node.ImageIndex == imageFolderClosed || e.Node.ImageIndex == imageFolderExpanded)
              e.Node.ImageIndex = e.Node.SelectImageIndex = imageFolderClosed;
      }

      /// <summary>
      /// Same folder-only check as AfterCollapse, switching to the open image.
      /// </summary>
      private void treeListReports_AfterExpand(object sender, NodeEventArgs e)
      {
          if (e.Node.ImageIndex == imageFolderClosed || e.Node.ImageIndex == imageFolderExpanded)
              e.Node.ImageIndex = e.Node.SelectImageIndex = imageFolderExpanded;
      }
      #endregion

      #region Gridview
      /// <summary>
      /// Dispatches on the cell's displayed text, so the wrapper's Action*Text values must be
      /// exactly these words; any other text falls through with Handled left unset.
      /// </summary>
      private void repositoryItemHyperLinkEdit1_OpenLink(object sender, OpenLinkEventArgs e)
      {
          var layout = gridViewLayout.GetFocusedRow() as BaseLayoutWrapper;
          if (layout == null)
              return;

          string linkText = e.EditValue.ToString();
          switch (linkText)
          {
              case "bearbeiten":
                  ShowDesignerDialog(Report, layout);
                  e.Handled = true;
                  break;
              case "löschen":
                  DeleteLayout(layout);
                  e.Handled = true;
                  break;
              case "importieren":
                  ImportLayout(layout);
                  e.Handled = true;
                  break;
              case "exportieren":
                  ExportLayout(layout);
                  e.Handled = true;
                  break;
          }
      }

      /// <summary>
      /// Inactive, delete and export cells open only for wrappers that have a layout, the Layout
      /// column never opens, and edit and import always open.
      /// </summary>
      private void gridViewLayout_ShowingEditor(object sender, CancelEventArgs e)
      {
          var layout = gridViewLayout.GetFocusedRow() as BaseLayoutWrapper;
          if(layout == null)
              return;

          var focusedColumn = gridViewLayout.FocusedColumn;
          if(focusedColumn == gridColumnInactive ||
             focusedColumn == gridColumnDeleteLayout ||
             focusedColumn == gridColumnExportLayout)
          {
              e.Cancel = !layout.HasLayout;
          }
          else if(focusedColumn == gridColumnLayout)
          {
              e.Cancel = true;
          }
      }
      #endregion

      #region Dispose

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
          // components is the container InitializeComponent fills, including the application menu
          // and image collection.
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

      #endregion
      #endregion
  }
}
