/*
 * Shows a dunning run as a two-level tree, with one node per dunning and its positions as child
 * nodes, and below it a detail editor that matches the focused node. MasterDataManager must be set
 * before OnLoad, because Init uses it without a null check. Init creates both detail controls,
 * attaches their data managers to the master, registers events and builds the report print menu.
 * SetDataSource and every successful save rebuild the tree through FillDetailsTree, which restores
 * focus by business-object key and then picks the detail control through SetCurrentDetailObject
 * and the DetailType setter. Ticking nodes writes the positions' Aktiv flags and signals AnyChange
 * to the master. Print links and the context menu open a report preview for one dunning.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using TelviTo.Contracts;
using TelviTo.Contracts.ReportMgmt;
using Lorsanix.Business.Entities;
using Lorsanix.Business.Entities.DebtorsMgmt;
using Lorsanix.Business.Entities.ReportMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.DebtorsMgmt;
using Lorsanix.Data.Contracts.ReportMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Reports;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controllers;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace TelviTo.WinForms.DebtorsMgmt.EditViews.Dunning
{

/// <summary>
/// Mahnlauf - Master Control
/// </summary>
public class DunningRunMasterControl : XtraUserControl, IMasterControl
{
    /// <summary>
    /// Selects which detail control is shown in the lower panel. None maps to a null entry in the
    /// lookup, which hides that panel.
    /// </summary>
    private enum DetailPositionType
    {
        None,
        Dunning,
        DunningPosition
    };

    // Dictionary for all detail user controls
    private readonly Dictionary<DetailPositionType, IDetailControl> detailControlLookup = new Dictionary<DetailPositionType, IDetailControl>();

    // Detail user controls
    private DunningDetailControl dunningDetailControl;
    private DunningPositionDetailControl dunningPositionDetailControl;

    // Dunning that has been selected by context menu (=right click menu)
    private Mahnung dunningInvokedByContextMenu;

    // Controller that enables checking/unchecking of all tree node children (of an unchecked/checked node)
    private TreeListCheckedNodeController treeListCheckController;

    // Commands for Selecting/Deselecting all dunning reminders
    private readonly Command commandSelectAllReminders;
    private readonly Command commandUnselectAllReminders;

    private readonly Lorsanix.Framework.UI.WinForms.BindingContext bindingContext = new Lorsanix.Framework.UI.WinForms.BindingContext();

    /// <summary>
    /// Starts at Dunning, but Init assigns the value again through the property so that the
    /// setter's panel and event side effects actually run.
    /// </summary>
    private DetailPositionType detailType = DetailPositionType.Dunning;

    #region Constructor

    /// <summary>
    /// Constructor
    /// </summary>
    public DunningRunMasterControl()
    {
        InitializeComponent();

        #region Custom Commands

        // Each Command ties its lambda to a toolbar button, so both buttons end in
        // SetAllPositionsCheckstate with the opposite flag.
        this.commandSelectAllReminders = new Command(() => SetAllPositionsCheckstate(true), barButtonItemSelectAllReminders);
        this.commandUnselectAllReminders = new Command(() => SetAllPositionsCheckstate(false), barButtonItemUnselectAllReminders);

        #endregion
    }

    #endregion

    #region Private properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    private DetailPositionType DetailType
    {
        get { return this.detailType; }
        set
        {
            // Any exception while unsubscribing is swallowed so that the switch to the new detail
            // type still goes ahead.
            try
            {
                // Unregister events of current detail control (before changing detailType!)
                // Note: The data manager will by then still be from the 'old' (i.e. the current) detailType
                foreach (var detailControl in this.detailControlLookup.Values.Where(x => x != null))
                {
                    // The handler is removed from every non-null detail control, not only the
                    // current one, so afterwards at most the newly selected control is subscribed.
                    detailControl.DataManager.DataStateChanged -= this.DetailDataManager_DataStateChanged;
                }
            }
            catch (Exception) { /* ignored */ }

            // The field must change before CurrentDetailControl is read below, because that
            // property looks up the control by this field.
            this.detailType = value;

            try
            {
                if (this.MasterDataManager != null)
                {
                    // Master change notifications stay suppressed while panels are swapped. The
                    // finally resumes them even on the early return for None.
                    this.MasterDataManager.SuppressAnyChange();
                }

                var detailControl = this.CurrentDetailControl;

                if (detailControl == null)
                {
                    // CurrentDetailControl is null for None, so only the tree panel stays visible
                    // and no handler is registered.
                    this.splitContainerMain.PanelVisibility = SplitPanelVisibility.Panel1;

                    return;
                }

                splitContainerMain.PanelVisibility = SplitPanelVisibility.Both;

                // Register events of current detail control (after changing detailType!)
                // Note: The data manager will by then also be from the 'new' detailType
                detailControl.DataManager.DataStateChanged += this.DetailDataManager_DataStateChanged;

                // Panel2 holds only one detail control at a time. Clear removes the previous
                // control without disposing it, and both controls are disposed in Dispose.
                splitContainerMain.Panel2.Controls.Clear();
                splitContainerMain.Panel2.Controls.Add(detailControl.Control);

                detailControl.Control.Dock = DockStyle.Fill;

                // For an unsaved new business object the cursor is put in the first edit field.
                if (detailControl.DataManager.IsBusinessObjectNew)
                {
                    detailControl.DataManager.SetFocusOnFirstEditControl();
                }
            }
            finally
            {
                if (this.MasterDataManager != null)
                {
                    this.MasterDataManager.ResumeAnyChange();
                }
            }
        }
    }

    #endregion

    #region Init() and Setup()

    /// <summary>
    /// Runs once from OnLoad. Every later method relies on the detail controls, the lookup and the
    /// check controller created here.
    /// </summary>
    private void Init()
    {
        if (DesignMode)
            return;

        this.dunningDetailControl = new DunningDetailControl();
        this.dunningPositionDetailControl = new DunningPositionDetailControl();

        // The master data manager gets both detail data managers attached, whichever of them is
        // displayed at the moment.
        this.MasterDataManager.AttachDetailDataManager(this.dunningDetailControl.DataManager);
        this.MasterDataManager.AttachDetailDataManager(this.dunningPositionDetailControl.DataManager);

        // Both detail data managers use the positions tree as their detail container.
        this.dunningDetailControl.DataManager.DetailDataContainer = this.detailTreeListPositions;
        this.dunningPositionDetailControl.DataManager.DetailDataContainer = this.detailTreeListPositions;

        // Storing null under None lets CurrentDetailControl return null instead of throwing
        // KeyNotFoundException when nothing is focused.
        this.detailControlLookup[DetailPositionType.None] = null;
        this.detailControlLookup[DetailPositionType.Dunning] = this.dunningDetailControl;
        this.detailControlLookup[DetailPositionType.DunningPosition] = this.dunningPositionDetailControl;

        this.dunningDetailControl.DataManager.DetailDataContainer = this.detailTreeListPositions;

        // FillDetailsTree and SetAllPositionsCheckstate drive the checkboxes through this
        // controller.
        this.treeListCheckController = new TreeListCheckedNodeController(this.detailTreeListPositions);

        this.RegisterEvents();

        // Assigned after RegisterEvents so that the dunning detail control is shown and its
        // DataStateChanged handler is attached.
        this.DetailType = DetailPositionType.Dunning;

        this.CreatePrintPopupMenu();
    }

    /// <summary>
    /// Creates print popup menu based on available reports
    /// </summary>
    private void CreatePrintPopupMenu()
    {
        // Adds one popup item per report in the dunning-letter report group. Each item's Tag
        // carries its Report, which PrintPopupMenuItem_ItemClick reads back.
        var reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>();

        // A repository session is opened before the report group is queried.
        reportCategoryRepository.CreateSession();

        foreach (var report in reportCategoryRepository.GetDunningLetterReportGroup().Reports)
        {
            var barButtonItem = new BarButtonItem(this.barManagerMain, report.Name);
            barButtonItem.ImageOptions.SvgImage = Core.Images.SvgImages.DevExpress_Print_Preview;

            var barItemLink = this.popupMenuPrint.AddItem(barButtonItem);

            barItemLink.Item.Tag = report;
            barItemLink.Item.ItemClick += PrintPopupMenuItem_ItemClick;
        }
    }

    /// <summary>
    /// AfterCheckNode is not subscribed here. FillDetailsTree attaches it itself after each
    /// rebuild, so checks made during loading never reach its handler.
    /// </summary>
    private void RegisterEvents()
    {
        #region Grid

        this.detailTreeListPositions.BeforeFocusNode += this.detailTreeListPositions_BeforeFocusNode;
        this.detailTreeListPositions.AfterFocusNode += this.detailTreeListPositions_AfterFocusNode;
        this.detailTreeListPositions.MouseClick += this.detailTreeListPositions_MouseClick;
        this.detailTreeListPositions.CustomNodeCellEdit += this.detailTreeListPositions_CustomNodeCellEdit;
        this.detailTreeListPositions.ShowingEditor += this.detailTreeListPositions_ShowingEditor;
        this.detailTreeListPositions.MouseUp += this.detailTreeListPositions_MouseUp;

        #endregion

        #region DataManagers

        this.MasterDataManager.Saving += this.MasterDataManager_Saving;
        this.MasterDataManager.Saved += this.MasterDataManager_Saved;

        #endregion

        this.repositoryItemHyperLinkPrint.OpenLink += this.repositoryItemHyperLinkPrint_OpenLink;
    }

    /// <summary>
    /// Mirrors RegisterEvents. The data manager handlers are only removed when a manager is set,
    /// since it is assigned from outside.
    /// </summary>
    private void UnregisterEvents()
    {
        #region Grid

        this.detailTreeListPositions.BeforeFocusNode -= this.detailTreeListPositions_BeforeFocusNode;
        this.detailTreeListPositions.AfterFocusNode -= this.detailTreeListPositions_AfterFocusNode;
        this.detailTreeListPositions.MouseClick -= this.detailTreeListPositions_MouseClick;
        this.detailTreeListPositions.CustomNodeCellEdit -= this.detailTreeListPositions_CustomNodeCellEdit;
        this.detailTreeListPositions.ShowingEditor -= this.detailTreeListPositions_ShowingEditor;
        this.detailTreeListPositions.MouseUp -= this.detailTreeListPositions_MouseUp;

        #endregion

        #region DataManagers

        if (this.MasterDataManager != null)
        {
            this.MasterDataManager.Saving -= this.MasterDataManager_Saving;
            this.MasterDataManager.Saved -= this.MasterDataManager_Saved;
        }

        #endregion

        this.repositoryItemHyperLinkPrint.OpenLink -= this.repositoryItemHyperLinkPrint_OpenLink;
    }

    #endregion

    #region Private methods

    private void SetDetailButtonState(DataStateChangedEventArgs e)
    {
        switch (e.CurrentDataState)
        {
            case DataState.Exists:
                break;
            case DataState.New:
                break;
            case DataState.Modified:
                break;
        }
    }

    private void SavingDetail(CancelEventArgs e)
    {

    }

    /// <summary>
    /// Refills the details tree with data from object model that is in MasterDataManager.CurrentObject
    /// </summary>
    /// <remarks>Triggers focusing node and showing data in detail control</remarks>
    private void FillDetailsTree()
    {
        // The key of the focused business object is captured before the nodes are cleared, so the
        // same object can be refocused after the rebuild.
        object selectedBOKey = null;
        TreeListNode nodeToFocus = null;
        try
        {
            #region Save currently focused Business Object
            selectedBOKey = null;
            if (this.detailTreeListPositions.FocusedNode != null)
            {
                var currentBusinessObject = this.detailTreeListPositions.FocusedNode.Tag as BusinessEntity;
                if (currentBusinessObject != null)
                {
                    selectedBOKey = currentBusinessObject.GetKeyValue();
                }
            }
            #endregion

            // Unsubscribe events
            this.detailTreeListPositions.AfterCheckNode -= this.detailTreeListPositions_AfterCheckNode;

            // BeginUnboundLoad batches the node creation. EndUnboundLoad sits in the finally, so
            // an early return for a missing run still closes the load.
            this.detailTreeListPositions.BeginUnboundLoad();

            // Disable checkboxes initially to avoid CheckedChanged events
            this.detailTreeListPositions.OptionsView.ShowCheckBoxes = false;

            // The tree is emptied first. Checkboxes are already off, so removing nodes raises no
            // check changes.
            this.detailTreeListPositions.ClearNodes();

            var dunningRun = this.MasterDataManager.CurrentObject as Mahnlauf;
            // When the master holds no Mahnlauf, the tree stays empty. The finally still runs, but
            // the return skips SetCurrentDetailObject, so the detail panel keeps its previous
            // content.
            if (dunningRun == null)
                return;

            // In state 'Erfasst' show checkboxes for ACTIVE checks => Enable checkbox after clearing nodes
            if (dunningRun.Status == MahnlaufStatus.Provisorisch)
            {
                // Only a provisional run shows checkboxes and the select/deselect toolbar, because
                // only its positions may still be activated or deactivated.
                this.detailTreeListPositions.OptionsView.ShowCheckBoxes = true;
                this.standaloneBarDockControl1.Visible = true;
                this.bar1.Visible = true;
            }
            else
            {
                // In every other status the toolbar is hidden and the tree shows no checkboxes.
                this.standaloneBarDockControl1.Visible = false;
                this.bar1.Visible = false;
            }

            foreach (var dunning in dunningRun.Mahnungen)
            {
                // Values follow the column order set in InitializeComponent: Position, Kunden-Nr,
                // Kunde, Stufe, Mahnbetrag, Mahnspesen, Aktion, Beleg-Datum, Fälligkeits-Datum,
                // Fällig seit, Rechnungs-Betrag, Betrag offen. A dunning row fills the first
                // seven, with an empty Stufe and "drucken..." as the link text in Aktion.
                var dunningNode = this.detailTreeListPositions.AppendNode(new object[]
                    {
                        "Mahnung",
                        dunning.Kunde.Nr,
                        dunning.Kunde.Name_Vorname,
                        string.Empty,
                        dunning.TotalMahnbetrag,
                        dunning.Mahnspesen,
                        "drucken...",
                        null,
                        null,
                        null,
                        null,
                        null
                    }, null);

                // The entity in Tag is what every handler, the detail switch and the focus restore
                // read back.
                dunningNode.Tag = dunning;

                foreach (var dunningPosition in dunning.Mahnpositionen)
                {
                    // A position row leaves Mahnspesen and Aktion null. Fällig seit is whole days
                    // from the due date to today: a due date ten days ago gives 10, and a future
                    // due date gives a negative value. The initial check state mirrors the
                    // position's Aktiv flag.
                    var positionNode = this.detailTreeListPositions.AppendNode(new object[]
                                                                                   {
                                                                                       string.Format("Rechnung {0}", dunningPosition.Rechnung.Nr),
                                                                                       dunning.Kunde.Nr,
                                                                                       dunning.Kunde.Name_Vorname,
                                                                                       dunningPosition.Mahnstufe.Stufe,
                                                                                       dunningPosition.Mahnbetrag,
                                                                                       null,
                                                                                       null,
                                                                                       dunningPosition.Rechnung.ValutaDatum,
                                                                                       dunningPosition.Rechnung.VerfallDatum,
                                                                                       DateTime.Today.Subtract(dunningPosition.Rechnung.VerfallDatum.Date).TotalDays,
                                                                                       dunningPosition.Rechnung.TotalBrutto,
                                                                                       dunningPosition.Rechnung.BetragOffen
                                                                                   },
                                                                               dunningNode,
                                                                               dunningPosition.Aktiv
                                                                                   ? CheckState.Checked
                                                                                   : CheckState.Unchecked);

                    positionNode.Tag = dunningPosition;
                }

                // Dunning node => Checked, if all children are selected
                dunningNode.Checked = dunningNode.Nodes.OfType<TreeListNode>().All(x => x.Checked);

            }

            // Restore the selected node
            if (selectedBOKey != null)
            {
                // Search all nodes for the previously selected business object
                this.detailTreeListPositions.NodesIterator.DoOperation((node) =>
                {
                    // Nodes whose Tag is not a BusinessEntity are skipped. If several nodes match
                    // the saved key, the last one visited is kept.
                    var businessObject = node.Tag as BusinessEntity;
                    if (businessObject != null && businessObject.GetKeyValue().Equals(selectedBOKey))
                    {
                        nodeToFocus = node;
                    }
                });
            }
        }
        finally
        {
            // These steps run on every path, including the early return, so column widths,
            // expansion and the end of the unbound load always happen.
            this.detailTreeListPositions.BestFitColumns();
            this.detailTreeListPositions.ExpandAll();
            this.detailTreeListPositions.EndUnboundLoad();

            // Called while AfterCheckNode is still unsubscribed, so check changes made by the
            // controller do not write Aktiv or signal AnyChange.
            this.treeListCheckController.ApplyNodeCheckedState();

            // Subscribe events
            this.detailTreeListPositions.AfterCheckNode += this.detailTreeListPositions_AfterCheckNode;
        }

        // Focus node
        // Note: In case of DataState.Deleting or DataState.Success, the node passed in here will be null, so the
        //       detail control will show nothing in this case...
        this.SetCurrentDetailObject(nodeToFocus);
    }

    private void CanFocusNode(BeforeFocusNodeEventArgs e)
    {
        // Focus may not leave the current node while the master has unsaved changes, so the
        // detail control keeps the object being changed.
        if (this.MasterDataManager.DataState == DataState.Modified)
        {
            e.CanFocus = false;
        }
    }

    /// <summary>
    /// Sets the current detail object.
    /// </summary>
    /// <param name="node">The parameter is a node of the detail tree list.For the node the belonging detail control will be selected
    /// and the node's object is set into the detail manager's CurrentObject (= will be shown in UI of detail control).</param>
    /// <remarks>Method is called
    /// - initially (after data has been loaded in UI) in order to select and display initial detail control and corresponding detail object
    /// - after successful save operation
    /// - after focusing another node in UI</remarks>
    private void SetCurrentDetailObject(TreeListNode node)
    {
        // Suppression covers both the detail type switch and the CurrentObject assignment. The
        // DetailType setter suppresses and resumes again inside this span.
        try
        {
            this.MasterDataManager.SuppressAnyChange();

            // An empty focus or an untagged node maps to None, which hides the detail panel.
            if (node == null || node.Tag == null)
            {
                this.DetailType = DetailPositionType.None;
                return;
            }

            // A Tag of any other type keeps the previous DetailType, and the entity is then handed
            // to that control.
            if (node.Tag is Mahnung)
                this.DetailType = DetailPositionType.Dunning;
            else if (node.Tag is Mahnposition)
                this.DetailType = DetailPositionType.DunningPosition;

            this.CurrentDetailControl.DataManager.CurrentObject = node.Tag as BusinessEntity;
        }
        finally
        {
            this.MasterDataManager.ResumeAnyChange();
        }
    }

    /// <summary>
    /// Displays the print preview.
    /// </summary>
    /// <param name="dunning">Current dunning that shall be printed.</param>
    /// <param name="reportObject">Report object (layout) that shall be used to preview the reminder</param>
    private void ShowPrintPreview(Mahnung dunning, Report reportObject = null)
    {
        // Without a dunning, neither the cursor nor any session is touched.
        if (dunning == null)
            return;

        try
        {
            this.Cursor = Cursors.WaitCursor;
            // A fresh session serves as the unit of work for the report repositories, while the
            // dunning's data stays in the dunning's own session (see below).
            var unitOfWork = IoC.Resolve<SessionManager>().ClientSessionStore.CreateSession();

            // Load report for print preview
            var reportCategoryRepository = IoC.Resolve<IReportCategoryRepository>(unitOfWork);
            var reportRepository = IoC.Resolve<IReportRepository>(unitOfWork);
            // The report is chosen in this order: the one passed in from the context menu;
            // otherwise the Mahnformular of the Mahnart of the position with the highest Stufe, so
            // positions at Stufe 1 and 3 use Stufe 3's form; otherwise the predefined reminder
            // letter. With no positions, First throws and the catch shows the error.
            var reportPrintPreviewService = IoC.Resolve<IReportPrintPreviewService>();

            // Determine highest dunning level of all dunning positions 
            var highestLevelDunningPosition = dunning.Mahnpositionen.OrderByDescending(x => x.Mahnstufe.Stufe).First();

            // Determine report that shall be used in print preview 
            // REMARK: Using predefined dunning letter report, if there is no report defined in 'dunning level' AND no report object has been passed in! 
            Report report = reportObject ??
                            (reportRepository.Get(highestLevelDunningPosition.Mahnstufe.Mahnart.MahnformularId) ??
                             reportRepository.Get(Report.ReportReminderLetterId));

            // Get datasource for report
            var dataSource = reportCategoryRepository.GetReportDataSource(report.ReportGroup);
            // With loading disabled, the data source holds only this one dunning, added by hand
            // and bound to the dunning's own session.
            dataSource.LoadingEnabled = false;
            dataSource.Session = dunning.Session;
            dataSource.BaseAdd(dunning);

            // Create report
            var createdReport = reportRepository.CreateReportForDatasource(report, dataSource);
            // The data source is assigned to the created report before the preview is shown.
            createdReport.AssignDatasource(dataSource);

            // Show print preview
            reportPrintPreviewService.ShowPreview(createdReport, report);
        }
        catch (Exception ex)
        {
            // Any failure while resolving, loading or previewing is shown in the exception dialog.
            // The cursor is reset in the finally.
            ExceptionDialog.ShowException(ex);
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Enables checkstate of all positions.
    /// </summary>
    /// <param name="checkstate">if set to <c>true</c> all positions will be checked; otherwise, all positions will be unchecked.</param>
    /// <remarks>Postive side effect: Data manager changes date state to Editing which is neccessary because otherwise the
    ///  toolbar won't have a postive state and succeeding custom actions will be disabled.</remarks>
    private void SetAllPositionsCheckstate(bool checkstate)
    {
        // A missing run or a Definitiv run leaves all Aktiv flags untouched, which matches the
        // toolbar being hidden outside Provisorisch.
        var dunningRun = this.MasterDataManager.CurrentObject as Mahnlauf;
        if (dunningRun == null || dunningRun.Status == MahnlaufStatus.Definitiv)
            return;

        // The model is changed first, across every position of every dunning. The controller then
        // mirrors the same state into the tree.
        dunningRun.Mahnungen.SelectMany(x => x.Mahnpositionen).ToList().ForEach(x => x.Aktiv = checkstate);

        // Change checkstate in GUI
        if (checkstate) this.treeListCheckController.CheckAll();
        else this.treeListCheckController.UncheckAll();

        // Signalling a change to the master marks the run as changed so that the ticks can be saved.
        this.MasterDataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
    }

    #endregion

    #region Control Events

    /// <summary>
    /// Init runs on load rather than in the constructor, so MasterDataManager can be set between
    /// construction and display.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);

        // Do only if not in designer
        if (DesignMode)
            return;

        Init();
    }

    #endregion

    #region Tree Events

    /// <summary>
    /// Blocks moving focus while the master is in the Modified state.
    /// </summary>
    private void detailTreeListPositions_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
    {
        this.CanFocusNode(e);
    }

    /// <summary>
    /// Each focus change hands the node's entity to the matching detail control.
    /// </summary>
    private void detailTreeListPositions_AfterFocusNode(object sender, NodeEventArgs e)
    {
        this.SetCurrentDetailObject(e.Node);
    }

    private void detailTreeListPositions_MouseClick(object sender, MouseEventArgs e)
    {
        // The rules below work together. Clicks on a checkbox or outside a node are ignored. A
        // click on a node other than the focused one is left to the focus events. Re-clicking the
        // focused node reloads the detail only when no detail is shown, or when the detail shows
        // another object and is not modified.
        TreeList treeList = sender as TreeList;
        TreeListHitInfo hi = treeList.CalcHitInfo(e.Location);

        // Check if node and column is valid
        if (hi.Node == null || hi.HitInfoType == HitInfoType.NodeCheckBox)
            return;

        // Check if node represents a BO
        BusinessEntity businessObject = hi.Node.Tag as BusinessEntity;
        if (businessObject == null)
            return;

        // Check that this event isn't also raised by GotFocus event
        if (treeList.FocusedNode != null && !treeList.FocusedNode.Equals(hi.Node))
            return;

        // Check that this node is selected; if not: select it! 
        IDetailControl currentDetailControl = CurrentDetailControl;
        // While the detail has unsaved changes, a click on a different object does not switch
        // the detail control.
        if (currentDetailControl == null || (currentDetailControl.DataManager.CurrentObject != businessObject && currentDetailControl.DataManager.DataState != DataState.Modified))
        {
            this.SetCurrentDetailObject(hi.Node);
        }
    }

    /// <summary>
    /// A position node writes its own Aktiv flag. A dunning node copies its checked state to all of
    /// its positions. Every check then signals AnyChange so that the run can be saved.
    /// </summary>
    private void detailTreeListPositions_AfterCheckNode(object sender, NodeEventArgs e)
    {
        var dunningPosition = e.Node.Tag as Mahnposition;
        if (dunningPosition != null)
        {
            dunningPosition.Aktiv = e.Node.Checked;
        }

        var dunning = e.Node.Tag as Mahnung;
        if (dunning != null)
        {
            dunning.Mahnpositionen.ToList().ForEach(x => x.Aktiv = e.Node.Checked);
        }

        this.MasterDataManager.DataProcessing(XpoDatamanagerCommands.AnyChange);
    }

    private void detailTreeListPositions_MouseUp(object sender, MouseEventArgs e)
    {
        // The print menu opens only for an unmodified right click on the Aktion cell of a dunning
        // row while the tree is in its regular state.
        var treeList = sender as TreeList;

        // Show context menu only for nodes representing dunnings
        if (e.Button == MouseButtons.Right && ModifierKeys == 0 && treeList.State == TreeListState.Regular)
        {
            // The hit test uses the current mouse position converted to tree coordinates.
            var point = treeList.PointToClient(Control.MousePosition);

            TreeListHitInfo treeListHitInfo = treeList.CalcHitInfo(point);
            if (treeListHitInfo.HitInfoType == HitInfoType.Cell && treeListHitInfo.Column == this.colPrint)
            {
                //Show menu only for particular hit info object
                dunningInvokedByContextMenu = treeListHitInfo.Node.Tag as Mahnung;

                // Don't show menu if node doesn't represent a dunning
                if (dunningInvokedByContextMenu != null)
                {
                    // The dunning row gets focus before the menu shows, so the detail panel
                    // follows the row being printed.
                    treeList.FocusedNode = treeListHitInfo.Node;
                    this.popupMenuPrint.ShowPopup(Control.MousePosition);
                }
            }
        }
    }

    #endregion

    #region DataManager Events

    /// <summary>
    /// Routed to SavingDetail, which leaves the cancel flag unchanged.
    /// </summary>
    private void MasterDataManager_Saving(object sender, CancelEventArgs e)
    {
        this.SavingDetail(e);
    }

    /// <summary>
    /// Only a successful save rebuilds the tree. The rebuild refocuses the previously selected
    /// object by its key.
    /// </summary>
    private void MasterDataManager_Saved(object sender, SuccessEventArgs e)
    {
        if (e.Success)
        {
            this.FillDetailsTree();
        }
    }

    /// <summary>
    /// Only the current detail control's data manager is subscribed, through the DetailType setter.
    /// </summary>
    private void DetailDataManager_DataStateChanged(object sender, DataStateChangedEventArgs e)
    {
        this.SetDetailButtonState(e);
    }

    #endregion

    #region TreeList Events

    /// <summary>
    /// Blocks the editor in the Aktion column on position rows, so no link can be activated there.
    /// </summary>
    private void detailTreeListPositions_ShowingEditor(object sender, CancelEventArgs e)
    {
        // Hide PrintButton if node doesn't represent a dunning (=dunning letter)
        var focusedNode = this.detailTreeListPositions.FocusedNode;
        if (focusedNode == null)
            return;

        var dunning = focusedNode.Tag as Mahnung;
        if (this.detailTreeListPositions.FocusedColumn == this.colPrint &&
            dunning == null)
        {
            e.Cancel = true;
        }
    }

    /// <summary>
    /// Position rows get the read-only editor in the Aktion column, so they show no print link.
    /// Dunning rows get the hyperlink editor.
    /// </summary>
    private void detailTreeListPositions_CustomNodeCellEdit(object sender, GetCustomNodeCellEditEventArgs e)
    {
        var dunning = e.Node.Tag as Mahnung;

        if (e.Column == this.colPrint)
        {
            // Use special 'dummy' repository item for custom node cell edit event when current node doesn't
            // represent a dunning
            if (dunning == null)
            {
                e.RepositoryItem = this.repositoryItemDummyReadOnly;

                return;
            }

            // Otherwise use standard repository item
            e.RepositoryItem = this.repositoryItemHyperLinkPrint;
        }
    }

    /// <summary>
    /// Shows the print preview of the focused dunning when the print link is clicked.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="OpenLinkEventArgs"/> instance containing the event data.</param>
    private void repositoryItemHyperLinkPrint_OpenLink(object sender, OpenLinkEventArgs e)
    {
        // Marked handled so that the hyperlink editor does not run its default processing on the
        // "drucken..." text.
        e.Handled = true;

        // Check that foucused node is a dunning
        var focusedNode = this.detailTreeListPositions.FocusedNode;
        if (focusedNode == null)
            return;

        // The dunning comes from the focused node. The link editor only exists on dunning rows,
        // but a position row is still rejected here.
        var dunning = focusedNode.Tag as Mahnung;
        if (dunning == null)
            return;

        // No report is passed in, so the preview picks its report from the dunning level, falling
        // back to the default letter.
        this.ShowPrintPreview(dunning);
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// The Tag holds the Report set in CreatePrintPopupMenu. The dunning comes from the last right
    /// click on a print cell.
    /// </summary>
    private void PrintPopupMenuItem_ItemClick(object sender, ItemClickEventArgs e)
    {
        var reportObject = e.Item.Tag as Report;

        if (this.dunningInvokedByContextMenu == null || reportObject == null)
            return;

        this.ShowPrintPreview(dunningInvokedByContextMenu, reportObject);
    }

    #endregion

    #region IMasterControl Members

    /// <summary>
    /// Must be assigned before OnLoad, because Init uses it unguarded.
    /// </summary>
    public XpoMasterDetailDataManager MasterDataManager { get; set; }

    public IDetailControl CurrentDetailControl
    {
        get
        {
            // Before Init fills the lookup, this indexer throws KeyNotFoundException. After Init,
            // it returns null for None.
            return this.detailControlLookup[DetailType];
        }
    }

    /// <summary>
    /// The tree is rebuilt from MasterDataManager.CurrentObject, so the master's current object
    /// must be set before this call.
    /// </summary>
    public void SetDataSource(IList datasource)
    {
        this.FillDetailsTree();
    }

    #endregion

    /// <summary>
    /// The disposed flag keeps repeated calls from disposing the child controls and unregistering
    /// handlers twice.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!this.disposed)
        {
            if (disposing)
            {
                if (this.dunningDetailControl != null)
                    this.dunningDetailControl.Dispose();
                if (this.dunningPositionDetailControl != null)
                    this.dunningPositionDetailControl.Dispose();
                if (this.treeListCheckController != null)
                    this.treeListCheckController.Dispose();

                // Events are unregistered after the detail controls and check controller are
                // disposed; the data manager handlers are removed only when MasterDataManager is set.
                this.UnregisterEvents();
            }

            // The designer container owns the popup menu and the bar manager, so disposing it
            // releases them.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            this.disposed = true;
        }
        base.Dispose(disposing);
    }

    #region Generated Code

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Set at the end of the first Dispose call.
    /// </summary>
    private bool disposed;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerMain;
    private Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld detailTreeListPositions;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colPosition;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCostumerNr;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDunningLevel;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDunningAmount;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colSpesen;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colCustomerName;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colPrint;
    private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkPrint;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemDummyReadOnly;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
    private DevExpress.XtraBars.PopupMenu popupMenuPrint;
    private DevExpress.XtraBars.BarManager barManagerMain;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.Bar bar1;
    private DevExpress.XtraBars.BarButtonItem barButtonItemSelectAllReminders;
    private DevExpress.XtraBars.BarButtonItem barButtonItemUnselectAllReminders;
    private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDocumentDate;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDueDate;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colInvoiceTotal;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colAmountOpen;
    private DevExpress.XtraTreeList.Columns.TreeListColumn colDueDays;



    /// <summary>
    /// The designer layout is a vertical split: the positions tree fills the upper panel, and the
    /// lower panel, fixed in size and collapsible, receives the detail control. Every column except
    /// Aktion is read-only. The two select/deselect buttons sit on a standalone bar docked above
    /// the split. Column order here decides the order of the values passed to AppendNode.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DunningRunMasterControl));
            this.splitContainerMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailTreeListPositions = new Lorsanix.Framework.UI.WinForms.Controls.DetailTreeListOld();
            this.colPosition = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCostumerNr = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colCustomerName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDunningLevel = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDunningAmount = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colSpesen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPrint = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemHyperLinkPrint = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDocumentDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDueDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colDueDays = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colInvoiceTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAmountOpen = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemDummyReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemSelectAllReminders = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUnselectAllReminders = new DevExpress.XtraBars.BarButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDummyReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerMain.Horizontal = false;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 29);
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.detailTreeListPositions);
            this.splitContainerMain.Panel1.Text = "Panel1";
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Text = "Panel2";
            this.splitContainerMain.Size = new System.Drawing.Size(748, 425);
            this.splitContainerMain.SplitterPosition = 166;
            this.splitContainerMain.TabIndex = 4;
            this.splitContainerMain.Text = "splitContainerControl1";
            // 
            // detailTreeListPositions
            // 
            this.detailTreeListPositions.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.detailTreeListPositions.Appearance.Empty.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.detailTreeListPositions.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.EvenRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.EvenRow.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(178, 180, 191);
            this.detailTreeListPositions.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.FocusedRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.FocusedRow.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.detailTreeListPositions.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(154, 153, 182);
            this.detailTreeListPositions.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.detailTreeListPositions.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.detailTreeListPositions.Appearance.FooterPanel.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.detailTreeListPositions.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(215, 215, 229);
            this.detailTreeListPositions.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(215, 215, 229);
            this.detailTreeListPositions.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.GroupButton.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.GroupButton.Options.UseBorderColor = true;
            this.detailTreeListPositions.Appearance.GroupButton.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(215, 215, 229);
            this.detailTreeListPositions.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(215, 215, 229);
            this.detailTreeListPositions.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.GroupFooter.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.detailTreeListPositions.Appearance.GroupFooter.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.detailTreeListPositions.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(154, 153, 182);
            this.detailTreeListPositions.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(243, 244, 250);
            this.detailTreeListPositions.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.detailTreeListPositions.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.detailTreeListPositions.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.detailTreeListPositions.Appearance.HeaderPanel.Options.UseFont = true;
            this.detailTreeListPositions.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(218, 219, 226);
            this.detailTreeListPositions.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(133, 131, 161);
            this.detailTreeListPositions.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(164, 164, 188);
            this.detailTreeListPositions.Appearance.HorzLine.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.detailTreeListPositions.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.OddRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.OddRow.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(250, 250, 253);
            this.detailTreeListPositions.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(163, 165, 177);
            this.detailTreeListPositions.Appearance.Preview.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.Preview.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.detailTreeListPositions.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.Row.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.Row.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(195, 197, 205);
            this.detailTreeListPositions.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.detailTreeListPositions.Appearance.SelectedRow.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.SelectedRow.Options.UseForeColor = true;
            this.detailTreeListPositions.Appearance.TreeLine.BackColor = System.Drawing.Color.FromArgb(124, 124, 148);
            this.detailTreeListPositions.Appearance.TreeLine.Options.UseBackColor = true;
            this.detailTreeListPositions.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(164, 164, 188);
            this.detailTreeListPositions.Appearance.VertLine.Options.UseBackColor = true;
            this.detailTreeListPositions.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colPosition,
            this.colCostumerNr,
            this.colCustomerName,
            this.colDunningLevel,
            this.colDunningAmount,
            this.colSpesen,
            this.colPrint,
            this.colDocumentDate,
            this.colDueDate,
            this.colDueDays,
            this.colInvoiceTotal,
            this.colAmountOpen});
            this.detailTreeListPositions.Cursor = System.Windows.Forms.Cursors.Default;
            this.detailTreeListPositions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTreeListPositions.Location = new System.Drawing.Point(0, 0);
            this.detailTreeListPositions.Name = "detailTreeListPositions";
            this.detailTreeListPositions.OptionsBehavior.AllowExpandOnDblClick = false;
            this.detailTreeListPositions.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.detailTreeListPositions.OptionsView.AutoWidth = false;
            this.detailTreeListPositions.OptionsView.EnableAppearanceEvenRow = true;
            this.detailTreeListPositions.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.detailTreeListPositions.OptionsView.ShowHorzLines = false;
            this.detailTreeListPositions.OptionsView.ShowIndicator = false;
            this.detailTreeListPositions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkPrint,
            this.repositoryItemDummyReadOnly,
            this.repositoryItemButtonEdit1});
            this.detailTreeListPositions.SelectedBusinessObject = null;
            this.detailTreeListPositions.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.detailTreeListPositions.Size = new System.Drawing.Size(748, 249);
            this.detailTreeListPositions.TabIndex = 0;
            // 
            // colPosition
            // 
            this.colPosition.Caption = "Position";
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowEdit = false;
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 0;
            // 
            // colCostumerNr
            // 
            this.colCostumerNr.AppearanceCell.Options.UseTextOptions = true;
            this.colCostumerNr.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCostumerNr.AppearanceHeader.Options.UseTextOptions = true;
            this.colCostumerNr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colCostumerNr.Caption = "Kunden-Nr";
            this.colCostumerNr.FieldName = "Kunden-Nr";
            this.colCostumerNr.Name = "colCostumerNr";
            this.colCostumerNr.OptionsColumn.AllowEdit = false;
            this.colCostumerNr.Visible = true;
            this.colCostumerNr.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Kunde";
            this.colCustomerName.FieldName = "Kunde";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // colDunningLevel
            // 
            this.colDunningLevel.AppearanceCell.Options.UseTextOptions = true;
            this.colDunningLevel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDunningLevel.AppearanceHeader.Options.UseTextOptions = true;
            this.colDunningLevel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDunningLevel.Caption = "Stufe";
            this.colDunningLevel.FieldName = "Stufe";
            this.colDunningLevel.Name = "colDunningLevel";
            this.colDunningLevel.OptionsColumn.AllowEdit = false;
            this.colDunningLevel.Visible = true;
            this.colDunningLevel.VisibleIndex = 3;
            // 
            // colDunningAmount
            // 
            this.colDunningAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colDunningAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDunningAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDunningAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDunningAmount.Caption = "Mahnbetrag";
            this.colDunningAmount.FieldName = "Mahnbetrag";
            this.colDunningAmount.Format.FormatString = "n2";
            this.colDunningAmount.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDunningAmount.Name = "colDunningAmount";
            this.colDunningAmount.OptionsColumn.AllowEdit = false;
            this.colDunningAmount.Visible = true;
            this.colDunningAmount.VisibleIndex = 4;
            // 
            // colSpesen
            // 
            this.colSpesen.AppearanceCell.Options.UseTextOptions = true;
            this.colSpesen.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpesen.AppearanceHeader.Options.UseTextOptions = true;
            this.colSpesen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSpesen.Caption = "Mahnspesen";
            this.colSpesen.FieldName = "Mahnspesen";
            this.colSpesen.Format.FormatString = "n2";
            this.colSpesen.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSpesen.Name = "colSpesen";
            this.colSpesen.OptionsColumn.AllowEdit = false;
            this.colSpesen.Visible = true;
            this.colSpesen.VisibleIndex = 5;
            // 
            // colPrint
            // 
            this.colPrint.Caption = "Aktion";
            this.colPrint.ColumnEdit = this.repositoryItemHyperLinkPrint;
            this.colPrint.FieldName = "Aktion";
            this.colPrint.Name = "colPrint";
            this.colPrint.Visible = true;
            this.colPrint.VisibleIndex = 6;
            // 
            // repositoryItemHyperLinkPrint
            // 
            this.repositoryItemHyperLinkPrint.AutoHeight = false;
            this.repositoryItemHyperLinkPrint.Name = "repositoryItemHyperLinkPrint";
            this.repositoryItemHyperLinkPrint.SingleClick = true;
            this.repositoryItemHyperLinkPrint.StartLinkOnClickingEmptySpace = false;
            // 
            // colDocumentDate
            // 
            this.colDocumentDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocumentDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDocumentDate.Caption = "Beleg-Datum";
            this.colDocumentDate.FieldName = "Beleg-Datum";
            this.colDocumentDate.Format.FormatString = "d";
            this.colDocumentDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.AllowEdit = false;
            this.colDocumentDate.Visible = true;
            this.colDocumentDate.VisibleIndex = 7;
            this.colDocumentDate.Width = 90;
            // 
            // colDueDate
            // 
            this.colDueDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDueDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDueDate.Caption = "Fälligkeits-Datum";
            this.colDueDate.FieldName = "Fälligkeits-Datum";
            this.colDueDate.Format.FormatString = "d";
            this.colDueDate.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.AllowEdit = false;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 8;
            this.colDueDate.Width = 102;
            // 
            // colDueDays
            // 
            this.colDueDays.AppearanceCell.Options.UseTextOptions = true;
            this.colDueDays.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDueDays.AppearanceHeader.Options.UseTextOptions = true;
            this.colDueDays.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDueDays.Caption = "Fällig seit";
            this.colDueDays.FieldName = "Fällig seit";
            this.colDueDays.Format.FormatString = "f0";
            this.colDueDays.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDueDays.Name = "colDueDays";
            this.colDueDays.OptionsColumn.AllowEdit = false;
            this.colDueDays.Visible = true;
            this.colDueDays.VisibleIndex = 9;
            // 
            // colInvoiceTotal
            // 
            this.colInvoiceTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.colInvoiceTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colInvoiceTotal.Caption = "Rechnungs-Betrag";
            this.colInvoiceTotal.FieldName = "Rechnungs-Betrag";
            this.colInvoiceTotal.Format.FormatString = "n2";
            this.colInvoiceTotal.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colInvoiceTotal.Name = "colInvoiceTotal";
            this.colInvoiceTotal.OptionsColumn.AllowEdit = false;
            this.colInvoiceTotal.Visible = true;
            this.colInvoiceTotal.VisibleIndex = 10;
            this.colInvoiceTotal.Width = 106;
            // 
            // colAmountOpen
            // 
            this.colAmountOpen.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmountOpen.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmountOpen.Caption = "Betrag offen";
            this.colAmountOpen.FieldName = "Betrag offen";
            this.colAmountOpen.Format.FormatString = "n2";
            this.colAmountOpen.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmountOpen.Name = "colAmountOpen";
            this.colAmountOpen.OptionsColumn.AllowEdit = false;
            this.colAmountOpen.Visible = true;
            this.colAmountOpen.VisibleIndex = 11;
            this.colAmountOpen.Width = 86;
            // 
            // repositoryItemDummyReadOnly
            // 
            this.repositoryItemDummyReadOnly.AutoHeight = false;
            this.repositoryItemDummyReadOnly.Name = "repositoryItemDummyReadOnly";
            this.repositoryItemDummyReadOnly.ReadOnly = true;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "drucken...", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.Manager = this.barManagerMain;
            this.popupMenuPrint.Name = "popupMenuPrint";
            // 
            // barManagerMain
            // 
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.DockControls.Add(this.standaloneBarDockControl1);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemSelectAllReminders,
            this.barButtonItemUnselectAllReminders});
            this.barManagerMain.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Standalone;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSelectAllReminders),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnselectAllReminders)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bar1.Text = "Aktionen";
            // 
            // barButtonItemSelectAllReminders
            // 
            this.barButtonItemSelectAllReminders.Caption = "Alle selektieren";
            this.barButtonItemSelectAllReminders.Id = 0;
            this.barButtonItemSelectAllReminders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemSelectAllReminders.ImageOptions.SvgImage")));
            this.barButtonItemSelectAllReminders.Name = "barButtonItemSelectAllReminders";
            this.barButtonItemSelectAllReminders.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // barButtonItemUnselectAllReminders
            // 
            this.barButtonItemUnselectAllReminders.Caption = "Alle deselektieren";
            this.barButtonItemUnselectAllReminders.Id = 1;
            this.barButtonItemUnselectAllReminders.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemUnselectAllReminders.ImageOptions.SvgImage")));
            this.barButtonItemUnselectAllReminders.Name = "barButtonItemUnselectAllReminders";
            this.barButtonItemUnselectAllReminders.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.standaloneBarDockControl1.Location = new System.Drawing.Point(0, 0);
            this.standaloneBarDockControl1.Manager = this.barManagerMain;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.standaloneBarDockControl1.Size = new System.Drawing.Size(748, 29);
            this.standaloneBarDockControl1.Text = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerMain;
            this.barDockControlTop.Size = new System.Drawing.Size(748, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 454);
            this.barDockControlBottom.Manager = this.barManagerMain;
            this.barDockControlBottom.Size = new System.Drawing.Size(748, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerMain;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 454);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(748, 0);
            this.barDockControlRight.Manager = this.barManagerMain;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 454);
            // 
            // DunningRunMasterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DunningRunMasterControl";
            this.Size = new System.Drawing.Size(748, 454);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailTreeListPositions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDummyReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
        #endregion
}
}
