/*
 * Shows a modal OK/Cancel dialog where the user picks a printer from a tree, and exposes the
 * choice through SelectedPrinter. On load, UpdatePrinterListAsync builds a root node and then,
 * depending on ShowPrinters, adds local printers and/or print servers from the resolved
 * IPrinterService. Print server nodes get a placeholder child so they can be expanded, and their
 * printers are only fetched when BeforeExpand finds that placeholder. Only printer nodes carry a
 * PrinterInfo in their Tag, and that Tag decides whether OK is enabled, whether a double-click
 * confirms, and what SelectedPrinter returns.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Lorsanix.Framework.Printing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;

namespace Lorsanix.Framework.UI.WinForms.Forms
{
    public class FormPrinterSelection : UI.WinForms.Forms.FormXpoOkCancel
    {
        #region Fields

        /// <summary>
        /// Resolved once in Init and used by all three loaders for installed printers, print
        /// servers and per-server printers.
        /// </summary>
        private IPrinterService printerService;
        /// <summary>
        /// Display text of the placeholder child under each print server node; BeforeExpand
        /// compares against it to know the server has not been loaded yet.
        /// </summary>
        private const string DummyNodeText = "__DUMMY__";

        /// <summary>
        /// Positions in svgImageCollectionMain, which the tree uses as its SelectImageList;
        /// reordering that collection changes which icon each index shows.
        /// </summary>
        private const int desktopImageIndex = 0;
        private const int workstationImageIndex = 1;
        private const int networkImageIndex = 2;
        private const int printerImageIndex = 3;
        private const int networkPrinterImageIndex = 4;
        private const int defaultPrinterImageIndex = 5;
        private const int defaultNetworkPrinterImageIndex = 6;

        #endregion

        #region Constructor/Destructor

        public FormPrinterSelection()
        {
            InitializeComponent();
            Init();
        }

        #endregion


        /// <summary>
        /// Flags enum, but UpdatePrinterListAsync compares ShowPrinters by equality, so only these
        /// three exact values add anything; 0 or any other value leaves just the empty root node.
        /// </summary>
        [Flags]
        public enum ShowPrinterMode
        {
            LocalPrinters = 1,
            NetworkPrinters = 2,
            LocalAndNetworkPrinters = LocalPrinters | NetworkPrinters
        }

        #region Properties
        [DefaultValue(ShowPrinterMode.LocalAndNetworkPrinters)]
        public ShowPrinterMode ShowPrinters { get; set; }

        /// <summary>
        /// Null when nothing is focused or when the focused node is a root, group or server node,
        /// since only printer nodes have a PrinterInfo Tag.
        /// </summary>
        public PrinterInfo SelectedPrinter
        {
            get
            {
                PrinterInfo result = null;

                if (treeListPrinters.FocusedNode != null)
                {
                    result = treeListPrinters.FocusedNode.Tag as PrinterInfo;
                }

                return result;
            }
        }
        #endregion

        private void Init()
        {
            printerService = IoC.Resolve<IPrinterService>();

            // OK stays disabled until AfterFocusNode sees a node with a PrinterInfo Tag.
            buttonOk.Enabled = false;

            ShowPrinters = ShowPrinterMode.LocalAndNetworkPrinters;
        }

        /// <summary>
        /// Fills the tree once; any exception from the service is shown in a dialog instead of
        /// escaping the async void OnLoad, and the finally block always hides the wait indicator.
        /// </summary>
        private async Task UpdatePrinterListAsync()
        {
            try
            {
                treeListPrinters.ShowWaitIndicator(Text = "Suche Drucker...", "Daten werden geladen...");

                TreeListNode desktop = treeListPrinters.AppendNode(new object[] { "Arbeitsplatz" }, null);
                desktop.ImageIndex = desktop.SelectImageIndex = desktopImageIndex;

                // Example: LocalAndNetworkPrinters (value 3) runs both loaders in turn, so the
                // machine node comes before the "Netzwerk" node under the root.
                if (ShowPrinters == ShowPrinterMode.LocalPrinters)
                {
                    await AddLocalPrintersAsync(desktop);
                }
                else if (ShowPrinters == ShowPrinterMode.NetworkPrinters)
                {
                    await AddPrintserversAsync(desktop);
                }
                else if (ShowPrinters == ShowPrinterMode.LocalAndNetworkPrinters)
                {
                    await AddLocalPrintersAsync(desktop);
                    await AddPrintserversAsync(desktop);
                }

                desktop.Expanded = true;
            }
            catch (Exception ex)
            {
                ExceptionDialog.ShowException(ex);
            }
            finally
            {
                treeListPrinters.HideWaitIndicator();
            }
        }

        /// <summary>
        /// Adds a "Netzwerk" group with one node per print server, sorted by name, each holding
        /// only the placeholder child so the tree shows an expand button without querying every
        /// server up front.
        /// </summary>
        private async Task AddPrintserversAsync(TreeListNode parent)
        {
            TreeListNode root = treeListPrinters.AppendNode(new object[] { "Netzwerk" }, parent);
            root.ImageIndex = root.SelectImageIndex = networkImageIndex;

            foreach (PrintServerInfo printServerInfo in (await printerService.GetPrintServersAsync()).OrderBy(x => x.Name))
            {
                TreeListNode printserver = treeListPrinters.AppendNode(new object[] { printServerInfo.Name }, root);
                printserver.ImageIndex = printserver.SelectImageIndex = workstationImageIndex;

                // add Dummy node to enable expanding
                treeListPrinters.AppendNode(new object[] { DummyNodeText }, printserver);
            }

            root.Expanded = true;
        }

        /// <summary>
        /// Called lazily from BeforeExpand; printServer is the server node's display text. Printers
        /// are sorted by FullName, and each node gets its PrinterInfo as a tag through AppendNode,
        /// which makes it selectable.
        /// </summary>
        private async Task AddNetworkPrintersAsync(TreeListNode printServerNode, string printServer)
        {
            foreach (PrinterInfo printerInfo in (await printerService.GetNetworkPrintersAsync(printServer)).OrderBy(x => x.FullName))
            {
                TreeListNode printer = treeListPrinters.AppendNode(new object[] { printerInfo.FullName }, printServerNode, printerInfo);
                printer.ImageIndex = printer.SelectImageIndex = GetPrinterImageIndex(printerInfo);
            }
        }

        /// <summary>
        /// Adds a node named after this machine with its installed printers sorted by FullName;
        /// each printer node gets its PrinterInfo in Tag so it can be selected.
        /// </summary>
        private async Task AddLocalPrintersAsync(TreeListNode parent)
        {
            TreeListNode rootNode = treeListPrinters.AppendNode(new object[] { Environment.MachineName }, parent);
            rootNode.ImageIndex = rootNode.SelectImageIndex = workstationImageIndex;

            foreach (PrinterInfo printerInfo in (await printerService.GetInstalledPrintersAsync()).OrderBy(x => x.FullName))
            {
                TreeListNode printer = treeListPrinters.AppendNode(new object[] { printerInfo.FullName }, rootNode);
                printer.Tag = printerInfo;
                printer.ImageIndex = printer.SelectImageIndex = GetPrinterImageIndex(printerInfo);
            }

            rootNode.Expanded = true;
        }

        /// <summary>
        /// Picks an icon from two flags. Examples: network and default gives 6, network only gives
        /// 4, default only gives 5, neither gives 3.
        /// </summary>
        private int GetPrinterImageIndex(PrinterInfo printerInfo)
        {
            int result = printerImageIndex;

            if (printerInfo.IsNetworkPrinter)
            {
                if (printerInfo.IsDefaultPrinter)
                {
                    result = defaultNetworkPrinterImageIndex;
                }
                else
                {
                    result = networkPrinterImageIndex;
                }
            }
            else
            {
                if (printerInfo.IsDefaultPrinter)
                {
                    result = defaultPrinterImageIndex;
                }
                else
                {
                    result = printerImageIndex;
                }
            }

            return result;
        }

        /// <summary>
        /// async void, so Load completes before the tree is filled; base.OnLoad runs first so Load
        /// subscribers see an empty tree.
        /// </summary>
        protected async override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            await UpdatePrinterListAsync();
        }

        /// <summary>
        /// Paired with UnregisterEvents; any handler added here must also be removed there.
        /// </summary>
        protected override void RegisterEvents()
        {
            base.RegisterEvents();

            treeListPrinters.BeforeExpand += treeListPrinters_BeforeExpand;
            treeListPrinters.AfterFocusNode += treeListPrinters_AfterFocusNode;
            treeListPrinters.MouseDoubleClick += treeListPrinters_MouseDoubleClick;
        }


        protected override void UnregisterEvents()
        {
            base.UnregisterEvents();

            treeListPrinters.BeforeExpand -= treeListPrinters_BeforeExpand;
            treeListPrinters.AfterFocusNode -= treeListPrinters_AfterFocusNode;
            treeListPrinters.MouseDoubleClick -= treeListPrinters_MouseDoubleClick;
        }

        /// <summary>
        /// Async void handler, so expansion continues before the printers arrive and the child
        /// nodes appear once the await resumes on the UI thread.
        /// </summary>
        private async void treeListPrinters_BeforeExpand(object sender, DevExpress.XtraTreeList.BeforeExpandEventArgs e)
        {
            // add SubNodes depending on selected node
            if (e.Node.Nodes.Count == 1 && e.Node.Nodes[0].GetDisplayText(treeListColumnPrinterName).Equals(DummyNodeText))
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    e.Node.Nodes.Clear();

                    // get printserver
                    string printServer = e.Node.GetDisplayText(treeListColumnPrinterName);

                    await AddNetworkPrintersAsync(e.Node, printServer);
                }
                catch (Exception ex)
                {
                    ExceptionDialog.ShowException(ex);
                }
                finally
                {
                    // Restored in finally so a failed service call does not leave the wait cursor
                    // showing.
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Focusing a root, group or server node disables OK again, keeping it in step with
        /// SelectedPrinter.
        /// </summary>
        private void treeListPrinters_AfterFocusNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            bool enableOkButton = false;

            if ((e.Node != null) && (e.Node.Tag is PrinterInfo))
            {
                enableOkButton = true;
            }

            buttonOk.Enabled = enableOkButton;
        }

        /// <summary>
        /// Double-click expansion is turned off in the designer; here a double-click on a printer
        /// node confirms the dialog, while other nodes ignore it.
        /// </summary>
        private void treeListPrinters_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TreeListHitInfo hitInfo = treeListPrinters.CalcHitInfo(e.Location);

            if ((hitInfo.Node != null) && (hitInfo.Node.Tag is PrinterInfo))
            {
                buttonOk.PerformClick();
            }
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterSelection));
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.treeListPrinters = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnPrinterName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.svgImageCollectionMain = new DevExpress.Utils.SvgImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrinters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFooter
            // 
            this.panelFooter.Location = new System.Drawing.Point(0, 356);
            this.panelFooter.Size = new System.Drawing.Size(583, 34);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlHeader.Appearance.Options.UseBackColor = true;
            this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlHeader.Controls.Add(this.svgImageBox1);
            this.panelControlHeader.Controls.Add(this.labelControl2);
            this.panelControlHeader.Controls.Add(this.labelControl1);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.panelControlHeader.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControlHeader.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 0);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(583, 69);
            this.panelControlHeader.TabIndex = 1;
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(12, 3);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(59, 48);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 5;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(117, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(286, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Wählen Sie einen Drucker in der unten stehenden Liste aus.";
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(99, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(138, 19);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Drucker Auswahl";
            // 
            // treeListPrinters
            // 
            this.treeListPrinters.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnPrinterName});
            this.treeListPrinters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListPrinters.Location = new System.Drawing.Point(0, 69);
            this.treeListPrinters.Name = "treeListPrinters";
            this.treeListPrinters.OptionsBehavior.AllowExpandOnDblClick = false;
            this.treeListPrinters.OptionsBehavior.Editable = false;
            this.treeListPrinters.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListPrinters.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
            this.treeListPrinters.OptionsView.ShowColumns = false;
            this.treeListPrinters.OptionsView.ShowHorzLines = false;
            this.treeListPrinters.OptionsView.ShowIndicator = false;
            this.treeListPrinters.OptionsView.ShowVertLines = false;
            this.treeListPrinters.SelectImageList = this.svgImageCollectionMain;
            this.treeListPrinters.Size = new System.Drawing.Size(583, 287);
            this.treeListPrinters.TabIndex = 2;
            // 
            // treeListColumnPrinterName
            // 
            this.treeListColumnPrinterName.Caption = "Drucker Name";
            this.treeListColumnPrinterName.FieldName = "treeListColumn1";
            this.treeListColumnPrinterName.MinWidth = 33;
            this.treeListColumnPrinterName.Name = "treeListColumnPrinterName";
            this.treeListColumnPrinterName.Visible = true;
            this.treeListColumnPrinterName.VisibleIndex = 0;
            // 
            // svgImageCollectionMain
            // 
            this.svgImageCollectionMain.Add("datapanel", "image://svgimages/outlook inspired/datapanel.svg");
            this.svgImageCollectionMain.Add("electronics_desktopmac", "image://svgimages/icon builder/electronics_desktopmac.svg");
            this.svgImageCollectionMain.Add("business_world", "image://svgimages/icon builder/business_world.svg");
            this.svgImageCollectionMain.Add("print", "image://svgimages/dashboards/print.svg");
            this.svgImageCollectionMain.Add("print_1", "image://svgimages/dashboards/print.svg");
            this.svgImageCollectionMain.Add("defaultprinter", "image://svgimages/outlook inspired/defaultprinter.svg");
            this.svgImageCollectionMain.Add("defaultprinter_1", "image://svgimages/outlook inspired/defaultprinter.svg");
            // 
            // FormPrinterSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 390);
            this.Controls.Add(this.treeListPrinters);
            this.Controls.Add(this.panelControlHeader);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FormPrinterSelection.IconOptions.Icon")));
            this.Name = "FormPrinterSelection";
            this.Text = "Drucker Auswahl";
            this.WindowTitle = "Drucker Auswahl";
            this.Controls.SetChildIndex(this.panelControlHeader, 0);
            this.Controls.SetChildIndex(this.panelFooter, 0);
            this.Controls.SetChildIndex(this.treeListPrinters, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListPrinters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollectionMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer container for components such as the SVG image collection; released in Dispose.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTreeList.TreeList treeListPrinters;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrinterName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private SvgImageBox svgImageBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollectionMain;
    }
}
