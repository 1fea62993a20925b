/*
 * Shows an invoice series as a tree of customers, their positions and optional classification
 * groups, and edits the focused node in one of two embedded editors. Init must run first: it wires
 * the XpoDataManager, the business engine and all events, and every later step reads DataManager.
 * When the current record changes, is saved or reloaded, or a toolbar combo changes,
 * FillPositionsTreeAsync rebuilds the tree, keeping expanded nodes and the selected entity.
 * Focusing a node flows through SetCurrentDetailObject into the SelectedPosition setter, which
 * attaches the matching editor, shows its tab and enables commands; CheckSelectedPositionsFocus
 * syncs focus back without re-entering that path.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts.CustomerMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.UI;
using Lorsanix.Framework.UI.WinForms;
using Lorsanix.Framework.UI.WinForms.Components;
using Lorsanix.Framework.UI.WinForms.Controls;
using Lorsanix.Framework.UI.WinForms.Forms;
using Lorsanix.Framework.Xpo;
using TelviTo.Contracts;
using TelviTo.Contracts.CustomerMgmt;
using Core.Images;
using DevExpress.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using MessageBox = Lorsanix.Framework.UI.WinForms.MessageBox;

namespace TelviTo.WinForms.OrderMgmt.EditViews.Invoiceseries
{
    public partial class InvoiceseriesCustomerPositionsControl : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Chooses how customer nodes are ordered and labelled; InsertNode and
        /// FillPositionsTreeAsync both read it through SortOrder.
        /// </summary>
        private enum CustomerSortOrder
        {
            ByName,
            ByNrThenByName
        }

        /// <summary>
        /// Each command binds one bar button to its action; the SelectedPosition setter toggles
        /// Enabled on the add and remove-selected commands.
        /// </summary>
        private readonly Command cmdAddCustomers;
        private readonly Command cmdRemoveSelectedCustomer;
        private readonly Command cmdRemoveAllCustomers;
        private readonly Command cmdExpandAll;
        private readonly Command cmdCollapseAll;
        private readonly Command cmdExcelExport;

    

        /// <summary>
        /// Created in Init and given the data manager's session, so customer adds and removes run
        /// in the same session the editors show.
        /// </summary>
        private IInvoiceseriesBusiness invoiceseriesBusinessEngine;

        /// <summary>
        /// Backing field for SelectedPosition; set only through the property so the editors, tabs
        /// and commands stay in step with it.
        /// </summary>
        private BusinessEntity selectedPosition;

        /// <summary>
        /// Root node for customers that have no link to the chosen classification; recreated on
        /// every rebuild and removed again if it stays empty.
        /// </summary>
        private TreeListNode unclassifiedCustomersTreeNode;

        /// <summary>
        /// Per-rebuild cache from classification element to its tree node, so customers sharing an
        /// element land under one node; cleared with the tree.
        /// </summary>
        private Dictionary<KundenKlassierungsElement, TreeListNode> elementToNodes = new Dictionary<KundenKlassierungsElement, TreeListNode>();

        /// <summary>
        /// Tags of nodes that were expanded before a rebuild; nodes without a Tag, such as the
        /// unclassified root, are never recorded.
        /// </summary>
        private List<object> expandedNodeObjects = new List<object>();


        public InvoiceseriesCustomerPositionsControl()
        {
            // Designer components must exist before the commands below bind to their bar items.
            this.InitializeComponent();

            this.cmdAddCustomers = new Command(
                async () =>
                { await this.DoCommandAddCustomers(); },
                this.barButtonItemAddCustomers);

            this.cmdRemoveSelectedCustomer = new Command(
                () => { this.DoCommandRemoveSelectedCustomer(); },
                this.barButtonItemRemoveCustomer);

            this.cmdRemoveAllCustomers = new Command(
                () => { this.DoCommandRemoveAllCustomers(); },
                this.barButtonItemRemoveAllCustomers);

            this.cmdCollapseAll = new Command(
                () => { this.detailTreeListPositions.CollapseAll(); },
                this.barButtonItemCollapse);

            this.cmdExcelExport = new Command(
                () => { this.DoExcelExport(); },
                this.barButtonItemExcelExport);

            this.cmdExpandAll = new Command(
                () => { this.detailTreeListPositions.ExpandAll(); },
                this.barButtonItemExpand);

            // Copies the focused-row look onto the hide-selection row, so the focused node keeps
            // the same highlight when the tree loses keyboard focus.
            this.detailTreeListPositions.Appearance.HideSelectionRow.Assign(this.detailTreeListPositions.Appearance.FocusedRow);

            // Fills the sort combo with both enum values; ByName shows "Name, Vorname", the other
            // value "Kunden-Nr, Name, Vorname".
            this.repositoryItemImageComboBoxSorting.Items.AddEnum<CustomerSortOrder>(value => value == CustomerSortOrder.ByName ? "Name, Vorname" : "Kunden-Nr, Name, Vorname");
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private XpoDataManager DataManager { get; set; }

        /// <summary>
        /// Central switch for the detail area; requires Init to have set DataManager, because the
        /// setter calls it unguarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        private BusinessEntity SelectedPosition
        {
            get => this.selectedPosition;

            set
            {
                try
                {
                    // Tab updates and DataManager change notifications are both suspended while
                    // editors are swapped, and both are resumed in the finally block.
                    this.xtraTabControlRechnungPositions.BeginUpdate();

                    this.selectedPosition = value;
                    this.DataManager.SuppressAnyChange();

                    XtraTabPage tabPage = null;

                    // Both editors are detached first, so after the branches below at most one
                    // editor is attached to the data manager.
                    this.DataManager.Detach(this.customerPositionControl);
                    this.DataManager.Detach(this.customerInvoiceControl);

                    if (this.selectedPosition is SerienrechnungsKunde customerInvoice)
                    {
                        tabPage = this.xtraTabPageCustomerInvoice;

                        this.customerInvoiceControl.Position = customerInvoice;
                        this.customerPositionControl.Position = null;
                        this.DataManager.Attach(this.customerInvoiceControl);
                    }
                    else if (this.selectedPosition is SerienrechnungsKundenposition customerPosition)
                    {
                        tabPage = this.xtraTabPageCustomerInvoicePosition;

                        this.customerInvoiceControl.Position = null;
                        this.customerPositionControl.Position = customerPosition;
                        this.DataManager.Attach(this.customerPositionControl);
                    }
                    else
                    {
                        // Classification nodes, the unclassified root and null all end here:
                        // neither editor gets an entity and the detail panel is hidden below.
                        this.customerInvoiceControl.Position = null;
                        this.customerPositionControl.Position = null;
                    }

                    if (tabPage != null)
                    {
                        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;

                        // Hides every other page before showing the chosen one, so only the tab
                        // for the selected entity type is visible.
                        foreach (var page in this.xtraTabControlRechnungPositions.TabPages.Except(new[] { tabPage }).ToList())
                        {
                            page.PageVisible = false;
                        }

                        tabPage.PageVisible = true;
                    }
                    else
                    {
                        this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                    }

                    // Adding customers is blocked while the selected entity is new (unsaved); with
                    // nothing selected it is allowed.
                    var isSeviceAvailable = this.selectedPosition == null || !this.selectedPosition.IsNew();

                    this.cmdAddCustomers.Enabled = isSeviceAvailable;
                    this.cmdRemoveSelectedCustomer.Enabled = this.selectedPosition is SerienrechnungsKunde;

                    // Moves tree focus to the node of the new selection, or clears focus when the
                    // value is null.
                    this.CheckSelectedPositionsFocus(this.selectedPosition);
                }
                finally
                {
                    this.xtraTabControlRechnungPositions.EndUpdate();
                    this.DataManager.ResumeAnyChange();
                }
            }
        }

        /// <summary>
        /// Falls back to ByName when the combo has no value or holds something other than a
        /// CustomerSortOrder.
        /// </summary>
        private CustomerSortOrder SortOrder
        {
            get
            {
                var result = CustomerSortOrder.ByName;

                if (this.barEditItemSorting.EditValue != null && this.barEditItemSorting.EditValue is CustomerSortOrder)
                {
                    result = (CustomerSortOrder) this.barEditItemSorting.EditValue;
                }

                return result;
            }
        }

        /// <summary>
        /// Null when the "-" entry or nothing is chosen; CreateClassificationHierarchy then builds
        /// no classification nodes.
        /// </summary>
        private KundenKlassierung SelectedKundenKlassierung
        {
            get { return this.barEditItemKlassierung.EditValue as KundenKlassierung; }
        }


        /// <summary>
        /// Returns without doing anything unless the current record is an invoice series.
        /// </summary>
        private async Task DoCommandAddCustomers()
        {
            try
            {
                if (!(this.DataManager.CurrentObject is Serienrechnung invoiceSeries))
                {
                    return;
                }

                // Opens the customer table as a modal multi-select dialog; only an OK result with
                // at least one id goes on.
                var customersView = IoC.Resolve<IShowCustomerTableView>();
                customersView.Caption = "Kunden auswählen";
                customersView.Mode = Contracts.TableMgmt.TableMode.Selection;
                customersView.ShowViewAsDialog = true;
                customersView.AllowMultipleSelection = true;
                customersView.Execute();

                if (customersView.DialogResult == DialogViewResult.OK)
                {
                    var customerIds = customersView.SelectedObjectIds;

                    if (customerIds.Any())
                    {
                        try
                        {
                            // Example: 3 customers and 4 detail positions give "3 Kunden werden
                            // hinzugefügt." plus a second line announcing 12 positions, since each
                            // customer gets one per detail position.
                            string caption = customerIds.Count() == 1 ? "{0} Kunde wird hinzugefügt." : "{0} Kunden werden hinzugefügt.";
                            caption = string.Format(caption, customerIds.Count());

                            int customerInvoicePositonsCount = invoiceSeries.Positionen.OfType<SerienrechnungsDetailposition>().Count();

                            if (customerInvoicePositonsCount > 0)
                            {
                                caption += Environment.NewLine;
                                caption += string.Format("{0} Kunden-Rechnungspositionen werden erstellt.", customerIds.Count() * customerInvoicePositonsCount);
                            }

                            this.FindForm().ShowWaitIndicator("Bitte warten", caption, 400, 140);
                            // After the business engine adds the customers, the reload fires
                            // Reloaded, which rebuilds the tree.
                            await this.invoiceseriesBusinessEngine.AddCustomersAsync(invoiceSeries, customerIds);

                            this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                        }
                        finally
                        {
                            // The inner finally hides the wait indicator even when adding fails;
                            // the exception then reaches the outer catch.
                            this.FindForm().HideWaitIndicator();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                // Reloads after an error too, so the tree and editors are read back from the data
                // manager's state.
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        /// <summary>
        /// Acts only when the current record is an invoice series and a customer node, not a
        /// position, is selected.
        /// </summary>
        private async void DoCommandRemoveSelectedCustomer()
        {
            try
            {
                var invoiceSeries = this.DataManager.CurrentObject as Serienrechnung;
                var customerInvoice = this.SelectedPosition as SerienrechnungsKunde;

                if (invoiceSeries == null || customerInvoice == null)
                {
                    return;
                }

                if (MessageBox.ShowQuestionDeleteCurrentDetailData("Kunde entfernen", "Möchten Sie den selektieren Kunden aus dieser Serienrechnung entfernen?") == DialogResult.Yes)
                {
                    try
                    {

                        this.FindForm().ShowWaitIndicator("Bitte warten", "Kunde wird entfernt...", 300, 80);

                        // Clearing the selection detaches and empties both editors before their
                        // entity is removed.
                        this.SelectedPosition = null;
                        await this.invoiceseriesBusinessEngine.RemoveCustomersAsync(invoiceSeries, new[] { customerInvoice });
                        this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                    }
                    finally
                    {
                        this.FindForm().HideWaitIndicator();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        private async void DoCommandRemoveAllCustomers()
        {
            try
            {
                var invoiceSeries = this.DataManager.CurrentObject as Serienrechnung;

                // Nothing to do for a new series or one without customer invoices.
                if (invoiceSeries == null || invoiceSeries.IsNew() || invoiceSeries.Rechnungen.Count == 0)
                {
                    return;
                }

                if (MessageBox.ShowQuestionDeleteCurrentDetailData("Alle Kunden entfernen", "Möchten Sie alle Kunden aus dieser Serienrechnung entfernen?") == DialogResult.Yes)
                {
                    try
                    {
                        this.FindForm().ShowWaitIndicator("Bitte warten", "Alle Kunden werden entfernt...", 300, 80);

                        this.SelectedPosition = null;
                        // Passes the series' own Rechnungen collection, so every customer invoice
                        // of the series is removed in one call.
                        await this.invoiceseriesBusinessEngine.RemoveCustomersAsync(invoiceSeries, invoiceSeries.Rechnungen);
                        this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
                    }
                    finally
                    {
                        this.FindForm().HideWaitIndicator();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
                this.DataManager.DataProcessing(XpoDatamanagerCommands.Reload);
            }
        }

        /// <summary>
        /// Exports the tree as shown, including its hierarchy, to an Excel file the user picks,
        /// then offers to open it.
        /// </summary>
        private void DoExcelExport()
        {
            try
            {
                using (var saveFileDialog = new SaveFileDialog())
                {
                    saveFileDialog.RestoreDirectory = true;
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.Filter = "Excel files (*.xlsx)|*.xlsx|Excel 2003 files (*.xls)|*.xls|All files (*.*)|*.*";
                    saveFileDialog.FilterIndex = 1;
                    saveFileDialog.FileName = "Serienrechnung";

                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var wait = new WaitCursor())
                        {
                            var fileExtension = System.IO.Path.GetExtension(saveFileDialog.FileName);

                            // Chooses the format from the typed extension; any other extension
                            // exports nothing and returns, disposing the wait cursor.
                            if (fileExtension.EndsWith("xlsx", StringComparison.CurrentCultureIgnoreCase))
                            {
                                // TextExportMode.Value writes cell values instead of their
                                // formatted display text.
                                this.detailTreeListPositions.ExportToXlsx(saveFileDialog.FileName, new DevExpress.XtraPrinting.XlsxExportOptions(DevExpress.XtraPrinting.TextExportMode.Value, false, true) { SheetName = "Serienrechnung" });
                            }
                            else if (fileExtension.EndsWith("xls", StringComparison.CurrentCultureIgnoreCase))
                            {
                                this.detailTreeListPositions.ExportToXls(saveFileDialog.FileName, new DevExpress.XtraPrinting.XlsExportOptions(DevExpress.XtraPrinting.TextExportMode.Value, false, true) { SheetName = "Serienrechnung" });
                            }
                            else
                            {
                                return;
                            }

                            // Only Yes opens the file; No and Cancel both just close the question.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Wollen Sie die Datei öffnen?", "Oeffnen?"
                                , MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                                System.Diagnostics.Process.Start(saveFileDialog.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole tree for the given series; a null series leaves an empty tree.
        /// </summary>
        private async Task FillPositionsTreeAsync(Serienrechnung rechnung)
        {
            // Captured before the rebuild so the same entity can be selected again once the new
            // nodes exist.
            var selectedDetailPosition = this.SelectedPosition;

            try
            {
                this.ShowWaitIndicator("Bitte warten", "Daten werden geladen...", 220, 80);

                this.DataManager.SuppressAnyChange();

                // Must run before ClearNodes, because it reads the expanded state from the old
                // nodes.
                this.SaveExpandedNodesState();

                this.detailTreeListPositions.BeginUnboundLoad();

                this.detailTreeListPositions.ClearNodes();
                this.unclassifiedCustomersTreeNode = this.detailTreeListPositions.AppendNode(new object[] { "Nicht klassiert" }, null);
                // Index 7 of svgImageCollectionPositions is "Book_Red", so the unclassified root
                // shows the red book.
                this.unclassifiedCustomersTreeNode.ImageIndex = this.unclassifiedCustomersTreeNode.SelectImageIndex = 7;
                this.elementToNodes.Clear();

                if (rechnung != null)
                {
                    IEnumerable<SerienrechnungsKunde> customerInvoiceQuery = Enumerable.Empty<SerienrechnungsKunde>();

                    // Loads the customer invoices asynchronously and asks for their Positionen up
                    // front, before sorting and node creation read them.
                    await rechnung.Rechnungen.LoadTaskAsync();

                    rechnung.Rechnungen.PreFetch(
                        x => x.Positionen);

                    var customerSortOrder = this.SortOrder;

                    // Both sort orders end with first name as the last key; Kunden-Nr first only
                    // for ByNrThenByName.
                    if (customerSortOrder == CustomerSortOrder.ByName)
                    {
                        customerInvoiceQuery = rechnung.Rechnungen.OrderBy(x => x.Kunde.Name).ThenBy(x => x.Kunde.Vorname);
                    }
                    else if (customerSortOrder == CustomerSortOrder.ByNrThenByName)
                    {
                        customerInvoiceQuery = rechnung.Rechnungen.OrderBy(x => x.Kunde.Nr).ThenBy(x => x.Kunde.Name).ThenBy(x => x.Kunde.Vorname);
                    }

                    foreach (var customerInvoice in customerInvoiceQuery)
                    {
                        // Finds or builds the classification parent for each customer; null puts
                        // the customer at root level.
                        var parentNode = this.CreateClassificationHierarchy(customerInvoice);
                        this.InsertNode(parentNode, customerInvoice);
                    }
                }

                if (this.unclassifiedCustomersTreeNode.HasChildren)
                {
                    // Moves the unclassified root using its own child count plus 10, e.g. 3 child
                    // customers give index 13.
                    var nodeIndex = this.unclassifiedCustomersTreeNode.Nodes.Count + 10;
                    this.detailTreeListPositions.SetNodeIndex(this.unclassifiedCustomersTreeNode, nodeIndex);
                }
                else
                {
                    // Without any children the unclassified root would be an empty folder, so it
                    // is dropped.
                    this.detailTreeListPositions.Nodes.Remove(this.unclassifiedCustomersTreeNode);
                }

                this.detailTreeListPositions.Selection.Clear();
                // Clearing focus while the focus events are wired may raise AfterFocusNode with a
                // null node, which SetCurrentDetailObject ignores.
                this.detailTreeListPositions.FocusedNode = null;
            }
            finally
            {
                // Expanded state is restored before EndUnboundLoad and before change notifications
                // resume, all in finally so a failed load still unlocks the tree.
                this.RestoreExpandedNodesState();
                this.detailTreeListPositions.EndUnboundLoad();
                this.DataManager.ResumeAnyChange();
                this.HideWaitIndicator();
            }

            // Reapplying the captured entity reattaches its editor and refocuses its node; if it
            // has no node now, the tree keeps no focus.
            if (selectedDetailPosition != null)
            {
                this.SelectedPosition = selectedDetailPosition;
            }
        }

        /// <summary>
        /// Adds one customer node and, beneath it, a node for each of its positions.
        /// </summary>
        private TreeListNode InsertNode(TreeListNode parentNode, SerienrechnungsKunde customerInvoice)
        {
            // Only the first column is filled; the label follows the sort order, e.g. Nr 1042
            // under ByNrThenByName starts with "1042, ".
            var values = new object[] { $"{customerInvoice.Kunde.Name_Vorname} ({customerInvoice.Kunde.Nr})" };

            if (this.SortOrder == CustomerSortOrder.ByNrThenByName)
            {
                values = new object[] { $"{customerInvoice.Kunde.Nr}, {customerInvoice.Kunde.Name_Vorname}" };
            }

            var node = this.detailTreeListPositions.AppendNode(values, parentNode);
            node.Tag = customerInvoice;
            // Index 0 of svgImageCollectionPositions is "Folder_Closed".
            node.ImageIndex = node.SelectImageIndex = 0;

            // Primary key is the parent detail position's Reihenfolge, or the position's Level
            // when it has no parent; ties go by its own Reihenfolge. A child of a parent with
            // Reihenfolge 3 gets key 3.
            foreach (var customerPosition in customerInvoice.Positionen.OrderBy(x => x.SerienrechnungsDetailposition.Parent != null ?
                                                                                       x.SerienrechnungsDetailposition.Parent.Reihenfolge : x.SerienrechnungsDetailposition.Level).ThenBy(x => x.SerienrechnungsDetailposition.Reihenfolge))
            {
                this.InsertNode(node, customerPosition);
            }

            return node;
        }

        private TreeListNode InsertNode(TreeListNode parentNode, SerienrechnungsKundenposition customerPosition)
        {
            // Eight values in the same order as the eight designer columns; quantity, discount
            // percent and discount amount are reformatted in GetNodeDisplayValue.
            var values = new object[] { customerPosition.Text, customerPosition.Produkt.Nr,
                                       customerPosition.MengeFormattiert, customerPosition.Produkt.Einheit.Kurzbezeichnung1,
                                       customerPosition.Preis, customerPosition.RabattProzent,
                                       customerPosition.RabattBetrag, customerPosition.TotalPosition };
            var node = this.detailTreeListPositions.AppendNode(values, parentNode);
            node.Tag = customerPosition;
            // Index 1 of svgImageCollectionPositions is "Bullet_Ball_Green".
            node.ImageIndex = node.SelectImageIndex = 1;
            return node;
        }

        /// <summary>
        /// Turns a focused node into the current selection; a null node, as after clearing focus,
        /// changes nothing.
        /// </summary>
        private void SetCurrentDetailObject(TreeListNode node)
        {
            if (node == null) return;

            var businessEntity = node.Tag as BusinessEntity;

            // A deleted entity is treated as no selection, so no editor is attached to it.
            if (businessEntity != null && businessEntity.State == BusinessEntityState.Deleted)
                businessEntity = null;

            this.SelectedPosition = businessEntity;
        }

        /// <summary>
        /// Brings tree focus in line with a selection set in code, without raising the focus events
        /// that would call back into SelectedPosition.
        /// </summary>
        private void CheckSelectedPositionsFocus(object selectedPosition)
        {
            if (selectedPosition == null)
            {
                this.detailTreeListPositions.FocusedNode = null;
                this.detailTreeListPositions.Selection.Clear();
            }
            else
            {
                try
                {
                    // Unhooked so focus changes made here do not re-enter SetCurrentDetailObject;
                    // the finally block rehooks them even on the early return.
                    this.detailTreeListPositions.BeforeFocusNode -= this.detailTreeListPositions_BeforeFocusNode;
                    this.detailTreeListPositions.AfterFocusNode -= this.detailTreeListPositions_AfterFocusNode;

                    if (this.detailTreeListPositions.FocusedNode != null && this.detailTreeListPositions.FocusedNode.Tag == selectedPosition)
                    {
                        return;
                    }

                    // Searches only when nothing is focused; a different focused node is left as
                    // it is. When several nodes carry the entity, the last one visited gets focus.
                    if (this.detailTreeListPositions.FocusedNode == null)
                    {
                        this.detailTreeListPositions.NodesIterator.DoOperation(node =>
                        {
                            if (node.Tag == selectedPosition)
                            {
                                this.detailTreeListPositions.FocusedNode = node;
                            }
                        });
                    }
                }
                finally
                {
                    this.detailTreeListPositions.BeforeFocusNode += this.detailTreeListPositions_BeforeFocusNode;
                    this.detailTreeListPositions.AfterFocusNode += this.detailTreeListPositions_AfterFocusNode;

                    if (this.detailTreeListPositions.FocusedNode != null)
                    {
                        // Scrolls and expands so the focused node can be seen.
                        this.detailTreeListPositions.MakeNodeVisible(this.detailTreeListPositions.FocusedNode);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parent node for a customer: null for root when no classification is chosen,
        /// the unclassified root when the customer has no link to it, else the node of its
        /// classification element.
        /// </summary>
        private TreeListNode CreateClassificationHierarchy(SerienrechnungsKunde customerInvoice)
        {
            TreeListNode parentNode = null;

            var customer = customerInvoice.Kunde;

            if (this.SelectedKundenKlassierung == null)
            {
                return parentNode;
            }

            var classificationLinks = customer.KlassierungsLinks.Where(x => x.Klassierung.Id == this.SelectedKundenKlassierung.Id);

            if (!classificationLinks.Any())
            {
                return this.unclassifiedCustomersTreeNode;
            }

            // Only the first link to the chosen classification is used, even if the customer has
            // several.
            var customerClassificationElement = classificationLinks.First().KlassierungsElement;
            var classificationElements = new Stack<KundenKlassierungsElement>();

            // Walks from the customer's element up through Parent; the stack reverses the order.
            // Element C under B under A pushes C, B, A and pops A, B, C, so A is created at root,
            // B under A, C under B.
            while (customerClassificationElement != null)
            {
                classificationElements.Push(customerClassificationElement);
                customerClassificationElement = customerClassificationElement.Parent;
            }

            while (classificationElements.Any())
            {
                var classificationElement = classificationElements.Pop();

                // Existing nodes are reused, so a second customer in C only follows A, B and C
                // from the cache.
                if (this.elementToNodes.ContainsKey(classificationElement))
                {
                    parentNode = this.elementToNodes[classificationElement];
                }
                else
                {
                    var node = this.detailTreeListPositions.AppendNode(new object[] { classificationElement.Bezeichnung }, parentNode);
                    parentNode = node;
                    // Index 6 of svgImageCollectionPositions is "Book_Blue".
                    node.ImageIndex = node.SelectImageIndex = 6;
                    node.Tag = classificationElement;
                    this.elementToNodes[classificationElement] = node;
                }
            }

            return parentNode;
        }

        /// <summary>
        /// Stores the Tag of each expanded node once; ClearNodes would otherwise lose this state.
        /// </summary>
        private void SaveExpandedNodesState()
        {
            this.expandedNodeObjects.Clear();

            this.detailTreeListPositions.NodesIterator.DoOperation(node =>
            {
                if (node.Expanded && node.Tag != null && !this.expandedNodeObjects.Contains(node.Tag))
                {
                    this.expandedNodeObjects.Add(node.Tag);
                }
            });
        }

        /// <summary>
        /// Matching uses the Tag objects, so a node is expanded again only when its rebuilt node
        /// carries an equal object.
        /// </summary>
        private void RestoreExpandedNodesState()
        {
            if (!this.expandedNodeObjects.Any())
            {
                return;
            }

            this.detailTreeListPositions.NodesIterator.DoOperation(node =>
            {
                if (node.Tag != null && this.expandedNodeObjects.Contains(node.Tag))
                {
                    node.Expanded = true;
                }
            });
        }



        /// <summary>
        /// Must be called once before use; it throws on a null data manager, and the
        /// SelectedPosition setter needs DataManager.
        /// </summary>
        internal void Init(XpoDataManager dataManager)
        {
            this.DataManager = dataManager ?? throw new ArgumentNullException(nameof(dataManager));

            var session = this.DataManager.Repository.Session;

            this.invoiceseriesBusinessEngine = IoC.Resolve<IInvoiceseriesBusiness>();
            // The business engine shares the editors' session, so the reload after add or remove
            // sees its changes.
            this.invoiceseriesBusinessEngine.Session = session;

            this.customerPositionControl.Init(dataManager);
            // Only the invoice editor gets the bar manager.
            this.customerInvoiceControl.Init(dataManager, this.barManagerMain);

            this.DataManager.CurrentObjectChanged += this.DataManager_CurrentObjectChanged;
            this.DataManager.Saved += this.DataManager_Saved;
            this.DataManager.Reloaded += this.DataManager_Reloaded;

            this.detailTreeListPositions.BeforeFocusNode += this.detailTreeListPositions_BeforeFocusNode;
            this.detailTreeListPositions.AfterFocusNode += this.detailTreeListPositions_AfterFocusNode;
            this.detailTreeListPositions.GetNodeDisplayValue += this.detailTreeListPositions_GetNodeDisplayValue;

            // Lists active classifications with at least one element, ordered by Nr and shown as
            // "Nr - Bezeichnung".
            var kundenKlassierungen = IoC.Resolve<ICustomerClassificationRepository>(session).Query.Where(c => c.Inaktiv == false && c.Elemente.Any()).OrderBy(c => c.Nr);

            System.Collections.Generic.List<DevExpress.XtraEditors.Controls.ImageComboBoxItem> repositoryItems =
            kundenKlassierungen.Select(c => new DevExpress.XtraEditors.Controls.ImageComboBoxItem()
            {
                Description = $"{c.Nr} - {c.Bezeichnung}",
                Value = c
            }).ToList();

            // The "-" entry with a null value comes first and means no classification grouping.
            repositoryItems.Insert(0, new DevExpress.XtraEditors.Controls.ImageComboBoxItem() { Description = "-", Value = null });

            this.repositoryItemImageComboBoxKlassierung.Items.AddRange(repositoryItems);

            // Starts with no selection, which hides the detail panel and sets command states.
            this.SelectedPosition = null;

            // The sort value is set before its handler is hooked, so this first assignment
            // triggers no rebuild.
            this.barEditItemSorting.EditValue = CustomerSortOrder.ByName;
            this.barEditItemSorting.EditValueChanged += this.barEdit_EditValueChanged;

            this.barEditItemKlassierung.EditValueChanged += this.barEdit_EditValueChanged;
        }

        /// <summary>
        /// Clears the selection first, detaching editors from the previous record's entities, so
        /// the rebuild restores nothing.
        /// </summary>
        private async void DataManager_CurrentObjectChanged(object sender, BusinessEntityEventArgs e)
        {
            this.SelectedPosition = null;
            await this.FillPositionsTreeAsync(e.BusinessObject as Serienrechnung);
        }

        /// <summary>
        /// Saved and Reloaded rebuild the current series while keeping the selection and expanded
        /// nodes.
        /// </summary>
        private async void DataManager_Saved(object sender, SuccessEventArgs e)
        {
            await this.FillPositionsTreeAsync(this.DataManager.CurrentObject as Serienrechnung);
        }

        private async void DataManager_Reloaded(object sender, SuccessEventArgs e)
        {
            await this.FillPositionsTreeAsync(this.DataManager.CurrentObject as Serienrechnung);
        }

        /// <summary>
        /// Leaving a new or deleted entity is refused; with no selection, focus changes are left as
        /// they are.
        /// </summary>
        private void detailTreeListPositions_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (this.SelectedPosition != null)
            {
                e.CanFocus = !this.SelectedPosition.IsNew() && this.SelectedPosition.State != BusinessEntityState.Deleted;
            }
        }

        private void detailTreeListPositions_AfterFocusNode(object sender, NodeEventArgs e)
        {
            this.SetCurrentDetailObject(e.Node);
        }

        /// <summary>
        /// Changes only the display of position rows; classification and customer rows keep their
        /// stored values.
        /// </summary>
        private void detailTreeListPositions_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            if (e.Node == null)
            {
                return;
            }

            if (!(e.Node.Tag is SerienrechnungsKundenposition customerInvoicePosition))
            {
                return;
            }

            if (e.Column == this.colMenge)
            {
                // Shows the formatted quantity instead of the raw value.
                e.Value = customerInvoicePosition.MengeFormattiert;
            }
            else if (e.Column == this.colRabattProzent)
            {
                // A zero discount is shown blank rather than as 0.00, for percent and amount
                // alike.
                if (customerInvoicePosition.RabattProzent != 0.0M)
                {
                    e.Value = customerInvoicePosition.RabattProzent;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (e.Column == this.colRabattBetrag)
            {
                if (customerInvoicePosition.RabattBetrag != 0.0M)
                {
                    e.Value = customerInvoicePosition.RabattBetrag;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Shared by the sort and classification combos; either change rebuilds the tree with the
        /// new grouping and labels.
        /// </summary>
        private async void barEdit_EditValueChanged(object sender, EventArgs e)
        {
            await this.FillPositionsTreeAsync(this.DataManager.CurrentObject as Serienrechnung);
        }
    }
}
