/*
 * Provides the edit window for dunning runs: a tree navigator and action bar on the left, and the
 * run's name, date, status and reminder list on the right, all driven by one master data manager.
 * The constructor builds the designer layout, then Init creates a client session, binds the
 * repository and data manager to it, and registers editors, bindings, sort order, print
 * controllers and commands. Whenever the current run changes or is saved, SetEditMode works out
 * again from the run's State and Status which commands show and whether the name can be edited.
 * Finishing a run goes through the repository after a confirmation, then refreshes the tree, the
 * edit mode and the detail list. The letter preview groups the run's reminders by form and opens
 * one preview per group from data already in memory.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using Core.Images;
using DevExpress.Xpo;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts.DebtorsMgmt;
using TelviTo.Contracts.ReportMgmt;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lorsanix.Framework.UI.WinForms.Controllers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Dunning
{
    /// <summary>
    /// Edit view for dunning runs. The left tree lists the runs, grouped as provisional or by the
    /// year of the dunning date. The right side shows the selected run with its reminders. Only a
    /// provisional run can be finished or have its name edited.
    /// </summary>
    public class DunningRunEditView : FormXpoRibbonData
    {
        /// <summary>
        /// Resolved in AssignBusinessContracts with the view's own session and also set as
        /// DataManager.Repository, so FinishDunningRun and the data manager work through the same
        /// repository instance.
        /// </summary>
        private IReminderRunRepository businessDunningRun;

        /// <summary>
        /// Each command pairs a handler with the UI element that triggers it; all three are created
        /// in Init, and SetEditMode changes their Visible or Enabled state.
        /// </summary>
        private Command cmdCancelDunningRun;
        private Command cmdFinishDunningRun;
        private Command cmdShowPreviewForAllDunnings;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
        private Lorsanix.Framework.UI.WinForms.Controls.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabGroupMain;
        private DevExpress.XtraLayout.LayoutControlGroup tabPageMain;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditBezeichnung;
        private Lorsanix.Framework.UI.WinForms.Controls.TextEdit textEditStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// InitializeComponent assigns this manager to DataManager, so in this class DataManager
        /// and xpoMasterDataManager refer to the same object.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager xpoMasterDataManager;
        private DunningRunMasterControl DunningRunMasterControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Lorsanix.Framework.UI.WinForms.Controls.DateEdit dateEditMahndatum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupActions;
        private DevExpress.XtraNavBar.NavBarItem navBarItemFinishDunning;
        private DevExpress.XtraNavBar.NavBarItem navBarItemCancelDunningRun;
        private DevExpress.XtraEditors.DropDownButton btnShowDunningsPrintPreview;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Shows each run as its name plus reminder count, for example a name followed by "
        /// (Mahnungen: 12)" for a run with 12 reminders; provisional runs are grouped under
        /// 'Provisorisch' and all others under the year of their dunning date.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2 treeListDataNavigatorMain;
        /// <summary>
        /// Only Panel1 with the main layout is visible; the container is passed to the journal
        /// print controller in Init.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl splitContainerContent;

        /// <summary>
        /// Maps the three header editors to Mahnlauf fields; SetDataBindingsCore sets its
        /// BusinessObject and RemoveDataBindingsCore clears it again.
        /// </summary>
        private Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();


        /// <summary>
        /// Init needs the designer controls to exist and be processed first. The tab order is set
        /// last so that it covers every control.
        /// </summary>
        public DunningRunEditView()
        {
            InitializeComponent();
            ProcessControls();

            Init();

            var tabOrderController = new TabOrderController(this);
            tabOrderController.SetTabOrder(TabOrderController.TabScheme.AcrossFirst);
        }


        private void Init()
        {
            // This must come first: the journal print controller below reads
            // DataManager.Repository.GetType(), and the designer leaves the repository null, so a
            // call before this assignment would throw a NullReferenceException.
            AssignBusinessContracts();
            AttachControlsToDataManager();
            InitDataBindings();

            // Keeps the splitter position of the left navigation panel between sessions.
            RegisterSplitContainerPositionSave(splitContainerControlMain);

            var blList = Lorsanix.Framework.IoC.Resolve<Lorsanix.Data.Contracts.TableMgmt.ITableRepository>();
            // The table is passed as a delegate, so GetReminderRunTable runs only when the
            // selection controller calls it, not during Init.
            this.RegisterSelectionController(() => blList.GetReminderRunTable());

            // Provisional and finished runs are kept apart by sorting on status first. Within each
            // status, the newest dunning date comes first.
            xpoMasterDataManager.Sorting.Add(new SortProperty(Mahnlauf.Fields.Status, DevExpress.Xpo.DB.SortingDirection.Ascending));
            xpoMasterDataManager.Sorting.Add(new SortProperty(Mahnlauf.Fields.Mahndatum, DevExpress.Xpo.DB.SortingDirection.Descending));

            // The method groups passed to both print controllers below are bound to this instance,
            // so they keep using it and its session.
            var blReportCategory = Lorsanix.Framework.IoC.Resolve<IReportCategoryRepository>();
            blReportCategory.CreateSession(); // Eigene Session aufmachen, sonst gibt der Service den Service nicht frei??

            // The journal report gets a collection holding only the current run, loaded in that
            // run's session. When no run is selected it gets null.
            this.RegisterPrintController(ribbonPageGroupPrint, 
                                         blReportCategory.GetDunningRunJournalReportGroup, 
                                         report =>
                                         {
                                             var currentObject = DataManager.CurrentObject as Mahnlauf;
                                             if (currentObject == null)
                                             {
                                                 return null;
                                             }

                                             var col = new XPCollection<Mahnlauf>(DataManager.CurrentObject.Session);
                                             // The Fields member yields a criteria operand, so the
                                             // == builds an XPO criteria that matches the run's Id
                                             // rather than giving a bool.
                                             col.Filter = Mahnlauf.Fields.Id == currentObject.Id;
                                             return col;
                                         },
                                         DataManager.Repository.GetType(),
                                         splitContainerContent);

            // Letter previews from the drop-down are limited to the reminders of the current run
            // by an id list. A run without reminders gives an empty list.
            this.RegisterPrintController(btnShowDunningsPrintPreview,
                                         ribbon.Manager,
                                         blReportCategory.GetDunningLetterReportGroup,
                                         report =>
                                         {
                                             var currentObject = DataManager.CurrentObject as Mahnlauf;
                                             if (currentObject == null)
                                             {
                                                 return null;
                                             }

                                             var col = new XPCollection<Mahnung>(DataManager.CurrentObject.Session);
                                             // Builds an Id In (...) criteria with one
                                             // OperandValue per reminder, for example reminders 4,
                                             // 7 and 9 give Id In (4, 7, 9).
                                             col.Filter = new InOperator(Mahnung.Fields.Id,  
                                                                         currentObject.Mahnungen.Select(x => new OperandValue(x.Id)).ToList());
                                             return col;
                                         });

            // Cancelling is wired to the base delete command, but SetEditMode sets this command
            // invisible for every run.
            cmdCancelDunningRun         = new Command(DoCommandDelete, navBarItemCancelDunningRun);
            cmdFinishDunningRun         = new Command(FinishDunningRun, navBarItemFinishDunning);
            cmdShowPreviewForAllDunnings = new Command(ShowPrintPreviewForAllDunnings, btnShowDunningsPrintPreview);

            // The window's TitlePattern uses [Bezeichnung], the field this editor is bound to.
            xpoMasterDataManager.AddRequestTitleRefreshControl(textEditBezeichnung);

            // The designer leaves MasterDataManager null, so the reminder control gets its data
            // manager here.
            DunningRunMasterControl.MasterDataManager = xpoMasterDataManager;
            // Replaces the image loaded from resources in InitializeComponent, since Init runs
            // after it.
            btnShowDunningsPrintPreview.ImageOptions.SvgImage = SvgImages.DevExpress_Print_Preview;
        }



        private void AssignBusinessContracts()
        {
            // The view works in its own client session. The repository and the data manager must
            // be bound to this same session so that the objects they share belong to one session.
            Session = Lorsanix.Framework.IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            businessDunningRun = Lorsanix.Framework.IoC.Resolve<IReminderRunRepository>(session: Session);
            DataManager.Repository = businessDunningRun;
        }


        private void AttachControlsToDataManager()
        {
            xpoMasterDataManager.Attach(textEditBezeichnung);
            xpoMasterDataManager.Attach(dateEditMahndatum);
            xpoMasterDataManager.Attach(textEditStatus);
        }


        private void InitDataBindings()
        {
            bindingContext.Add(textEditBezeichnung, "EditValue", Mahnlauf.Fields.Bezeichnung);
            bindingContext.Add(textEditStatus,      "EditValue", Mahnlauf.Fields.Status);
            bindingContext.Add(dateEditMahndatum,   "EditValue", Mahnlauf.Fields.Mahndatum);
        }


        /// <summary>
        /// Called from SetDataBindingsCore, both data manager handlers and FinishDunningRun.
        /// Example: a stored finished run gets preview enabled, finish hidden and the name
        /// read-only; an unsaved new run, whose state is not Unchanged, gets no preview and no
        /// finish either.
        /// </summary>
        private void SetEditMode(Mahnlauf dunningRun)
        {
            // Finishing and editing the name are offered only for a stored provisional run (state
            // Unchanged, as loaded or saved). A null run allows neither.
            var isActiveDunning = dunningRun != null && 
                                  dunningRun.State == BusinessEntityState.Unchanged &&
                                  dunningRun.Status == MahnlaufStatus.Provisorisch;

            // Uses the same three conditions as isActiveDunning; this value drives only the name
            // editor.
            var isActiveReminder = dunningRun != null &&
                                   dunningRun.State == BusinessEntityState.Unchanged &&
                                   dunningRun.Status == MahnlaufStatus.Provisorisch;

            // The preview does not depend on status, so finished runs can still be previewed.
            cmdShowPreviewForAllDunnings.Enabled = dunningRun != null && dunningRun.State == BusinessEntityState.Unchanged;
            cmdFinishDunningRun.Visible      = isActiveDunning;
            // Set to false whatever the run, so the cancel item stays hidden.
            cmdCancelDunningRun.Visible      = false;

            // Date and status are made read-only in the designer, so the name is the only header
            // field that can become editable.
            textEditBezeichnung.ReadOnly = !isActiveReminder;
        }


        private void RegisterUserEvents()
        {
        }


        private void UnregisterUserEvents()
        {
        }


        /// <summary>
        /// Runs from cmdFinishDunningRun. An exception from the repository is shown in a dialog
        /// rather than passed on, and the finally block still brings the view up to date.
        /// </summary>
        private void FinishDunningRun()
        {
            try
            {
                // Without a current run nothing happens, but the finally block still refreshes the
                // tree, the edit mode and the detail list.
                var currentDunningRun = xpoMasterDataManager.CurrentObject as Mahnlauf;
                if (currentDunningRun == null)
                {
                    return;
                }

                // OK is the default button. Cancel leaves the run provisional. The message tells
                // the user that inactive positions are deleted when the run is finished.
                var result = XtraMessageBox.Show("Wollen sie den Mahnlauf definitiv abschliessen?\r\n\r\nHinweis: Inaktive Positionen werden gelöscht.",
                                                 "Mahnlauf abschliessen?",
                                                 MessageBoxButtons.OKCancel,
                                                 MessageBoxIcon.Question,
                                                 MessageBoxDefaultButton.Button1);

                if (result == DialogResult.OK)
                {
                    // The run passed here comes from the same session the repository was resolved
                    // with in AssignBusinessContracts.
                    businessDunningRun.FinishReminderRun(currentDunningRun);
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                // The finally block runs after success, cancel or an error. The tree node may now
                // fall under a different group, and the commands must reflect the new status.
                treeListDataNavigatorMain.UpdateFocusedNode();

                SetEditMode(xpoMasterDataManager.CurrentObject as Mahnlauf);

                // The reminder list is emptied after finishing, whatever the outcome.
                DunningRunMasterControl.SetDataSource(null);
            }
        }


        /// <summary>
        /// Runs from cmdShowPreviewForAllDunnings on the drop-down button. Unlike the drop-down's
        /// print controller, it picks the report per reminder form instead of offering a report
        /// group.
        /// </summary>
        private void ShowPrintPreviewForAllDunnings()
        {
            try
            {
                var mahnung = DataManager.CurrentObject as Mahnlauf;
                // A missing run or a run without reminders opens no preview and shows no message.
                if (mahnung == null || 
                    mahnung.Mahnungen.Count <= 0)
                {
                    return;
                }

                // The cursor is reset in the finally block, so an exception cannot leave the wait
                // cursor showing.
                Cursor = Cursors.WaitCursor;

                // These services are resolved on each call, not kept from Init.
                var blReportCategory = Lorsanix.Framework.IoC.Resolve<IReportCategoryRepository>();
                var blReport = Lorsanix.Framework.IoC.Resolve<IReportRepository>();
                var blReportPrintPreview = Lorsanix.Framework.IoC.Resolve<IReportPrintPreviewService>();

                // Reminders are grouped by their letter form. Each form opens its own preview
                // window, and the user is warned when there is more than one. Example: 5 reminders
                // on form A and 2 on form B give two windows.
                var reportGroups = mahnung.Mahnungen.GroupBy(m => m.MahnformularId).Select(g => g);
                if (reportGroups.Count() > 1)
                {
                    XtraMessageBox.Show("In diesem Mahnlauf befinden sich Mahnungen, die auf unterschiedlichen Mahnformularen\r\nausgegeben werden. Für jedes Mahnformular wird ein eigenes Vorschaufenster geöffnet.",
                                        "Hinweis",
                                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                foreach (var grp in reportGroups)
                {
                    // The group key, the reminder's form id, is used directly as the report id.
                    var reportId = grp.Key;

                    // If the form id does not resolve to a report, the standard reminder letter
                    // report is used. This way every group still gets a preview.
                    var report   = blReport.Get(reportId) ?? blReport.Get(Report.ReportReminderLetterId);

                    // The data source type comes from the chosen report's group, so a fallback
                    // report also gets the fallback report's data source.
                    var queryReportDataSource = blReportCategory.GetReportDataSource(report.ReportGroup);
                    // Loading is switched off and the reminders already in memory are added to the
                    // data source. Together with the id filter, the preview shows exactly this
                    // group, from the run's own session.
                    queryReportDataSource.LoadingEnabled = false;
                    queryReportDataSource.Session = mahnung.Session;
                    queryReportDataSource.BaseAddRange(grp.ToList());
                    queryReportDataSource.Filter = new InOperator(Mahnung.Fields.Id, grp.Select(x => new OperandValue(x.Id)).ToList());

                    var rpt = blReport.CreateReportForDatasource(report, queryReportDataSource);
                    // The data source is assigned to the report after it is created, so the report
                    // prints the prepared reminders.
                    rpt.AssignDatasource(queryReportDataSource);

                    // One preview window is opened per group, in the order the groups come out of
                    // GroupBy.
                    blReportPrintPreview.ShowPreview(rpt, report);
                }
            }
            catch (Exception e)
            {
                ExceptionDialog.ShowException(e);
            }
            finally
            {
                // The early return inside try also passes through here, so the cursor is reset on
                // every path.
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// The navigator is filled after the base load, once the form and its data manager are
        /// ready. As async void, any exception from filling is not passed back to the caller.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await treeListDataNavigatorMain.FillAsync();
        }

        /// <summary>
        /// User events are unregistered while the bindings change and registered again in finally,
        /// so they come back even if a step throws.
        /// </summary>
        protected override void SetDataBindingsCore()
        {
            try
            {
                UnregisterUserEvents();

                var currentDunningRun = DataManager.CurrentObject as Mahnlauf;

                // The bindings get the new object before SetEditMode changes the read-only state,
                // so the editors reflect the current run.
                bindingContext.BusinessObject = currentDunningRun;

                SetEditMode(currentDunningRun);

                if (currentDunningRun != null)
                {
                    // The positions of all reminders are fetched at once, which avoids loading
                    // each reminder's positions separately later on.
                    currentDunningRun.Mahnungen.PreFetch(x => x.Mahnpositionen);
                }

                // The detail list is cleared on every change of the current object.
                this.DunningRunMasterControl.SetDataSource(null);
            }
            finally
            {
                RegisterUserEvents();
            }
        }


        protected override void RemoveDataBindingsCore()
        {
            // Clearing the object stops the editors from writing into the run that was current
            // before.
            bindingContext.BusinessObject = null;
        }


        /// <summary>
        /// Replaces the base new command: runs are created by the wizard, not as a blank entity in
        /// this view.
        /// </summary>
        protected override void DoCommandNew()
        {
            IShowDunningRunWizard showDunningRunWizard = Lorsanix.Framework.IoC.Resolve<IShowDunningRunWizard>();
            showDunningRunWizard.Execute();

            if (showDunningRunWizard.DunningRun != null)
            {
                // The wizard leaves DunningRun null when no run was created. In that case the
                // current selection stays as it is.
                xpoMasterDataManager.LoadObject(showDunningRunWizard.DunningRun.Id);
            }
        }


        /// <summary>
        /// Each handler added here is removed in UnregisterEvents, so the two methods must keep the
        /// same handler list.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            // Both handlers refresh the edit mode. A save or a change of the current object can
            // change the run's state or status.
            DataManager.CurrentObjectChanged += DataManager_CurrentObjectChanged;
            DataManager.Saved   += DataManager_Saved;
        }


        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            DataManager.CurrentObjectChanged -= DataManager_CurrentObjectChanged;
            DataManager.Saved   -= DataManager_Saved;
        }


        protected override void ShowDataStateCore(DataStateChangedEventArgs e)
        {
            base.ShowDataStateCore(e);

            // The base call sets the command states, so copy is hidden after it. Runs are only
            // created through the wizard, never by copying.
            this.CommandDataCopy.Visible = false;
        }


        /// <summary>
        /// After the await, the base load continues on the UI thread through the WinForms
        /// synchronization context; as async void, exceptions do not reach the caller.
        /// </summary>
        public override async void LoadBusinessEntity(object id)
        {
            // The tree is filled before the entity is loaded so that its node exists when the
            // entity becomes current.
            await treeListDataNavigatorMain.FillAsync();
            base.LoadBusinessEntity(id);
        }


        private void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            // Takes the run from the event arguments instead of reading DataManager.CurrentObject
            // again.
            var currentDunningRun = e.BusinessObject as Mahnlauf;

            SetEditMode(currentDunningRun);
        }


        private void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            SetEditMode(DataManager.CurrentObject as Mahnlauf);
        }


        /// <summary>
        /// The components container owns xpoMasterDataManager, which was created with it in
        /// InitializeComponent, so it is disposed here as well.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Designer-built layout. Besides placing controls, it sets DataManager to
        /// xpoMasterDataManager, links spinEditDataNavigator2 to the name editor, makes date and
        /// status read-only and sets the title pattern from name and status.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DunningRunEditView));
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListDataNavigatorMain = new Lorsanix.Framework.UI.WinForms.Controls.TreeListDataNavigator2();
            this.xpoMasterDataManager = new Lorsanix.Framework.UI.WinForms.Components.XpoMasterDetailDataManager(this.components);
            this.textEditBezeichnung = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlMain = new Lorsanix.Framework.UI.WinForms.Controls.LayoutControl();
            this.btnShowDunningsPrintPreview = new DevExpress.XtraEditors.DropDownButton();
            this.dateEditMahndatum = new Lorsanix.Framework.UI.WinForms.Controls.DateEdit();
            this.DunningRunMasterControl = new DunningRunMasterControl();
            this.textEditStatus = new Lorsanix.Framework.UI.WinForms.Controls.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGroupMain = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabPageMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupActions = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItemFinishDunning = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarItemCancelDunningRun = new DevExpress.XtraNavBar.NavBarItem();
            this.splitContainerContent = new DevExpress.XtraEditors.SplitContainerControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).BeginInit();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).BeginInit();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).BeginInit();
            this.splitContainerControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoMasterDataManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMahndatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMahndatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).BeginInit();
            this.splitContainerContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.Size = new System.Drawing.Size(802, 32);
            // 
            // spinEditDataNavigator1
            // 
            this.spinEditDataNavigator1.LinkedLabel = this.linkLabelSearch1;
            this.spinEditDataNavigator1.Location = new System.Drawing.Point(663, 5);
            this.spinEditDataNavigator1.Visible = false;
            // 
            // linkLabelSearch2
            // 
            this.linkLabelSearch2.Location = new System.Drawing.Point(69, 8);
            // 
            // linkLabelSearch1
            // 
            this.linkLabelSearch1.Location = new System.Drawing.Point(639, 8);
            this.linkLabelSearch1.Visible = false;
            // 
            // spinEditDataNavigator2
            // 
            this.spinEditDataNavigator2.DataManager = this.xpoMasterDataManager;
            this.spinEditDataNavigator2.LinkedEditField = this.textEditBezeichnung;
            this.spinEditDataNavigator2.LinkedLabel = this.linkLabelSearch2;
            this.spinEditDataNavigator2.Location = new System.Drawing.Point(142, 5);
            this.spinEditDataNavigator2.Size = new System.Drawing.Size(382, 20);
            // 
            // labelTitle
            // 
            this.labelTitle.Location = new System.Drawing.Point(0, 32);
            this.labelTitle.Size = new System.Drawing.Size(802, 28);
            // 
            // panelHeader
            // 
            this.panelHeader.Size = new System.Drawing.Size(802, 60);
            // 
            // barButtonItemCloseForm
            // 
            this.barButtonItemCloseForm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCloseForm.ImageOptions.SvgImage")));
            // 
            // barButtonItemHelpContent
            // 
            this.barButtonItemHelpContent.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.Image")));
            this.barButtonItemHelpContent.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemHelpContent.ImageOptions.LargeImage")));
            this.barButtonItemHelpContent.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemHelpContent.ImageOptions.SvgImage")));
            // 
            // barButtonItemNew
            // 
            this.barButtonItemNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNew.ImageOptions.SvgImage")));
            // 
            // barButtonItemUndo
            // 
            this.barButtonItemUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUndo.ImageOptions.SvgImage")));
            // 
            // barButtonItemDelete
            // 
            this.barButtonItemDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemDelete.ImageOptions.SvgImage")));
            // 
            // barButtonItemSave
            // 
            this.barButtonItemSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSave.ImageOptions.SvgImage")));
            // 
            // barButtonItemCopy
            // 
            this.barButtonItemCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemCopy.ImageOptions.SvgImage")));
            // 
            // barButtonItemFirst
            // 
            this.barButtonItemFirst.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemFirst.ImageOptions.SvgImage")));
            // 
            // barButtonItemPrevious
            // 
            this.barButtonItemPrevious.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemPrevious.ImageOptions.SvgImage")));
            // 
            // barButtonItemNext
            // 
            this.barButtonItemNext.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemNext.ImageOptions.SvgImage")));
            // 
            // barButtonItemLast
            // 
            this.barButtonItemLast.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemLast.ImageOptions.SvgImage")));
            // 
            // barButtonItemSearch
            // 
            this.barButtonItemSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSearch.ImageOptions.SvgImage")));
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRefresh.ImageOptions.SvgImage")));
            // 
            // ribbon
            // 
            this.ribbon.ApplicationCaption = "Debitorenverwaltung";
            this.ribbon.ApplicationDocumentCaption = "Mahnläufe";
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.MaxItemId = 21;
            this.ribbon.SearchEditItem.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.ribbon.SearchEditItem.EditWidth = 150;
            this.ribbon.SearchEditItem.Id = -5000;
            this.ribbon.SearchEditItem.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.SearchEditItem.UseEditorPadding = false;
            this.ribbon.Size = new System.Drawing.Size(802, 131);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 687);
            this.ribbonStatusBar.Size = new System.Drawing.Size(802, 22);
            // 
            // splitContainerControlMain
            // 
            this.splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMain.Location = new System.Drawing.Point(0, 191);
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            // 
            // splitContainerControlMain.Panel1
            // 
            this.splitContainerControlMain.Panel1.Controls.Add(this.treeListDataNavigatorMain);
            this.splitContainerControlMain.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControlMain.Panel1.Text = "Panel1";
            // 
            // splitContainerControlMain.Panel2
            // 
            this.splitContainerControlMain.Panel2.Controls.Add(this.splitContainerContent);
            this.splitContainerControlMain.Panel2.Text = "Panel2";
            this.splitContainerControlMain.Size = new System.Drawing.Size(802, 496);
            this.splitContainerControlMain.SplitterPosition = 163;
            this.splitContainerControlMain.TabIndex = 5;
            // 
            // treeListDataNavigatorMain
            // 
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(219)))), ((int)(((byte)(252)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(125)))), ((int)(((byte)(162)))), ((int)(((byte)(206)))));
            this.treeListDataNavigatorMain.Appearance.FocusedRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.treeListDataNavigatorMain.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.treeListDataNavigatorMain.DataManager = this.xpoMasterDataManager;
            this.treeListDataNavigatorMain.DisplayExpression = "[Bezeichnung] + ' (Mahnungen: ' + ToStr([Mahnungen].Count()) + ')'";
            this.treeListDataNavigatorMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListDataNavigatorMain.GroupByDisplayExpression = "Iif([Status] = \'Provisorisch\', \'Provisorisch\', ToStr(GetYear([Mahndatum])))";
            this.treeListDataNavigatorMain.InactiveProperty = null;
            this.treeListDataNavigatorMain.Location = new System.Drawing.Point(0, 99);
            this.treeListDataNavigatorMain.Name = "treeListDataNavigatorMain";
            this.treeListDataNavigatorMain.OptionsBehavior.Editable = false;
            this.treeListDataNavigatorMain.OptionsSelection.InvertSelection = true;
            this.treeListDataNavigatorMain.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListDataNavigatorMain.OptionsView.ShowColumns = false;
            this.treeListDataNavigatorMain.OptionsView.ShowHorzLines = false;
            this.treeListDataNavigatorMain.OptionsView.ShowIndicator = false;
            this.treeListDataNavigatorMain.OptionsView.ShowVertLines = false;
            this.treeListDataNavigatorMain.RootName = "Mahnläufe";
            this.treeListDataNavigatorMain.Size = new System.Drawing.Size(163, 397);
            this.treeListDataNavigatorMain.TabIndex = 1;
            // 
            // xpoMasterDataManager
            // 
            this.xpoMasterDataManager.Filter = null;
            this.xpoMasterDataManager.FirstEditControl = this.textEditBezeichnung;
            this.xpoMasterDataManager.Repository = null;
            // 
            // textEditBezeichnung
            // 
            this.textEditBezeichnung.Location = new System.Drawing.Point(79, 59);
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(252)))), ((int)(((byte)(224)))));
            this.textEditBezeichnung.Properties.Appearance.Options.UseBackColor = true;
            this.textEditBezeichnung.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditBezeichnung.Size = new System.Drawing.Size(367, 20);
            this.textEditBezeichnung.StyleController = this.layoutControlMain;
            this.textEditBezeichnung.TabIndex = 4;
            this.textEditBezeichnung.Validation.Mandatory = true;
            this.textEditBezeichnung.Value = null;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.btnShowDunningsPrintPreview);
            this.layoutControlMain.Controls.Add(this.dateEditMahndatum);
            this.layoutControlMain.Controls.Add(this.DunningRunMasterControl);
            this.layoutControlMain.Controls.Add(this.textEditBezeichnung);
            this.layoutControlMain.Controls.Add(this.textEditStatus);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1124, 377, 250, 350);
            this.layoutControlMain.OptionsView.GroupStyle = DevExpress.Utils.GroupStyle.Group;
            this.layoutControlMain.Root = this.layoutControlGroup1;
            this.layoutControlMain.Size = new System.Drawing.Size(629, 496);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnShowDunningsPrintPreview
            // 
            this.btnShowDunningsPrintPreview.Appearance.Options.UseTextOptions = true;
            this.btnShowDunningsPrintPreview.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowDunningsPrintPreview.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShowDunningsPrintPreview.ImageOptions.SvgImage")));
            this.btnShowDunningsPrintPreview.Location = new System.Drawing.Point(462, 59);
            this.btnShowDunningsPrintPreview.Name = "btnShowDunningsPrintPreview";
            this.btnShowDunningsPrintPreview.Size = new System.Drawing.Size(151, 42);
            this.btnShowDunningsPrintPreview.StyleController = this.layoutControlMain;
            this.btnShowDunningsPrintPreview.TabIndex = 7;
            this.btnShowDunningsPrintPreview.Text = "Druckvorschau für alle Mahnungen";
            // 
            // dateEditMahndatum
            // 
            this.dateEditMahndatum.EditValue = null;
            this.dateEditMahndatum.Location = new System.Drawing.Point(79, 81);
            this.dateEditMahndatum.MenuManager = this.ribbon;
            this.dateEditMahndatum.Name = "dateEditMahndatum";
            this.dateEditMahndatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMahndatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditMahndatum.Properties.ReadOnly = true;
            this.dateEditMahndatum.Size = new System.Drawing.Size(121, 20);
            this.dateEditMahndatum.StyleController = this.layoutControlMain;
            this.dateEditMahndatum.TabIndex = 6;
            this.dateEditMahndatum.TabStop = false;
            this.dateEditMahndatum.Validation.Mandatory = false;
            this.dateEditMahndatum.Value = null;
            // 
            // DunningRunMasterControl
            // 
            this.DunningRunMasterControl.Location = new System.Drawing.Point(16, 139);
            this.DunningRunMasterControl.MasterDataManager = null;
            this.DunningRunMasterControl.Name = "DunningRunMasterControl";
            this.DunningRunMasterControl.Size = new System.Drawing.Size(597, 341);
            this.DunningRunMasterControl.TabIndex = 5;
            // 
            // textEditStatus
            // 
            this.textEditStatus.Location = new System.Drawing.Point(265, 81);
            this.textEditStatus.MenuManager = this.ribbon;
            this.textEditStatus.Name = "textEditStatus";
            this.textEditStatus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.textEditStatus.Properties.ReadOnly = true;
            this.textEditStatus.Size = new System.Drawing.Size(181, 20);
            this.textEditStatus.StyleController = this.layoutControlMain;
            this.textEditStatus.TabIndex = 4;
            this.textEditStatus.TabStop = false;
            this.textEditStatus.Validation.Mandatory = false;
            this.textEditStatus.Value = null;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "Root";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabGroupMain});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(629, 496);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabGroupMain
            // 
            this.tabGroupMain.CustomizationFormText = "tabbedControlGroup1";
            this.tabGroupMain.Location = new System.Drawing.Point(0, 0);
            this.tabGroupMain.Name = "tabGroupMain";
            this.tabGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.tabGroupMain.SelectedTabPage = this.tabPageMain;
            this.tabGroupMain.Size = new System.Drawing.Size(629, 496);
            this.tabGroupMain.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabPageMain});
            this.tabGroupMain.Text = "Main Tab";
            // 
            // tabPageMain
            // 
            this.tabPageMain.CustomizationFormText = "Hauptseite";
            this.tabPageMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.tabPageMain.Location = new System.Drawing.Point(0, 0);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Size = new System.Drawing.Size(613, 459);
            this.tabPageMain.Text = "Hauptseite";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "Mahnstufen";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 80);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup2.Size = new System.Drawing.Size(613, 379);
            this.layoutControlGroup2.Text = "Mahnungen";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.DunningRunMasterControl;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(599, 343);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Allgemein";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup3.Size = new System.Drawing.Size(613, 80);
            this.layoutControlGroup3.Text = "Mahnlauf";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditBezeichnung;
            this.layoutControlItem1.CustomizationFormText = "Nr";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItemNr";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(432, 22);
            this.layoutControlItem1.Text = "Bezeichnung";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEditStatus;
            this.layoutControlItem2.CustomizationFormText = "Name";
            this.layoutControlItem2.Location = new System.Drawing.Point(186, 22);
            this.layoutControlItem2.Name = "layoutControlItemName";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(246, 22);
            this.layoutControlItem2.Text = "Status";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.dateEditMahndatum;
            this.layoutControlItem4.CustomizationFormText = "Mahndatum";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 22);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(186, 22);
            this.layoutControlItem4.Text = "Mahndatum";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnShowDunningsPrintPreview;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(432, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(167, 44);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(167, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(15, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(167, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroupActions;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroupActions});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItemFinishDunning,
            this.navBarItemCancelDunningRun});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 163;
            this.navBarControl1.Size = new System.Drawing.Size(163, 99);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroupActions
            // 
            this.navBarGroupActions.Caption = "Aktionen";
            this.navBarGroupActions.Expanded = true;
            this.navBarGroupActions.ImageOptions.SmallImageSize = new System.Drawing.Size(20, 20);
            this.navBarGroupActions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("navBarGroupActions.ImageOptions.SvgImage")));
            this.navBarGroupActions.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemFinishDunning),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItemCancelDunningRun)});
            this.navBarGroupActions.Name = "navBarGroupActions";
            // 
            // navBarItemFinishDunning
            // 
            this.navBarItemFinishDunning.Caption = "Mahnlauf abschliessen";
            this.navBarItemFinishDunning.Name = "navBarItemFinishDunning";
            // 
            // navBarItemCancelDunningRun
            // 
            this.navBarItemCancelDunningRun.Caption = "Mahnlauf stornieren";
            this.navBarItemCancelDunningRun.Name = "navBarItemCancelDunningRun";
            // 
            // splitContainerContent
            // 
            this.splitContainerContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerContent.Location = new System.Drawing.Point(0, 0);
            this.splitContainerContent.Name = "splitContainerContent";
            // 
            // splitContainerContent.Panel1
            // 
            this.splitContainerContent.Panel1.Controls.Add(this.layoutControlMain);
            this.splitContainerContent.Panel1.Text = "Panel1";
            // 
            // splitContainerContent.Panel2
            // 
            this.splitContainerContent.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerContent.Panel2.ShowCaption = true;
            this.splitContainerContent.Panel2.Text = "Live-Vorschau";
            this.splitContainerContent.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerContent.Size = new System.Drawing.Size(629, 496);
            this.splitContainerContent.SplitterPosition = 568;
            this.splitContainerContent.TabIndex = 1;
            this.splitContainerContent.Text = "splitContainerControl1";
            // 
            // DunningRunEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(802, 709);
            this.Controls.Add(this.splitContainerControlMain);
            this.DataManager = this.xpoMasterDataManager;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("DunningRunEditView.IconOptions.Icon")));
            this.Name = "DunningRunEditView";
            this.Text = "Mahnläufe - Debitorenverwaltung";
            this.TitlePattern = "[Bezeichnung] (Status: [Status])";
            this.TitlePrefix = "Mahnlauf:";
            this.WindowTitle = "Mahnläufe - Debitorenverwaltung";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.panelHeader, 0);
            this.Controls.SetChildIndex(this.splitContainerControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelSearch)).EndInit();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkLabelSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditDataNavigator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelHeader)).EndInit();
            this.panelHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControlMain)).EndInit();
            this.splitContainerControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListDataNavigatorMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xpoMasterDataManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMahndatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMahndatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPageMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerContent)).EndInit();
            this.splitContainerContent.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
