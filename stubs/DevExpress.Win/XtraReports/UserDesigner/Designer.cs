// Stand-in for DevExpress XtraReports end-user designer: a plain design panel (control tree, property grid, preview tab) whose commands go through the program's handlers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner {
    /// <summary>
    /// Imitates the report designer with plain WinForms parts. XRDesignMdiController creates one
    /// XRDesignPanel inside its Form, copies its stored command visibility and handlers to that
    /// panel, and forwards the panel's load event. The panel lists the report's bands and controls
    /// in a tree and edits the selected one in a property grid. For each command it asks the
    /// registered handlers first, then runs its own default for save, open and delete only.
    /// ReportDesignerHost answers service requests for itself, the panel and the tab control, and
    /// ReportTabControl builds a fresh copy of the report for the preview each time its second tab
    /// is chosen.
    /// </summary>
    public enum ReportCommand {
        None, NewReport, OpenFile, SaveFile, SaveFileAs, SaveAll, Close, Exit, Undo, Redo, Cut, Copy, Paste, Delete, SelectAll,
        DefineBindings, MoveElementsTo, InsertBand, InsertMasterReportUsing, InsertSubreportUsing, PreviewRepository, PublishReportUsing,
        PublishEditorOpen, ScriptingNewEventHandler, ScriptingAddNewGroupHeaderEventHandler, ScriptingAddNewGroupFooterEventHandler,
        ScriptingAddNewReportHeaderEventHandler, ScriptingAddNewReportFooterEventHandler, ScriptingAddNewPageHeaderEventHandler,
        ScriptingAddNewPageFooterEventHandler, ScriptingOpenAllCodeEditors, ShowDesignerTab, ShowPreviewTab
    }

    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }

    public enum CommandVisibility { None, Verb, ContextMenu, All }

    /// <summary>Handles a designer command before (or instead of) the default action.</summary>
    public interface ICommandHandler {
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
        void HandleCommand(ReportCommand command, object[] args);
    }

    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    public class DesignerLoadedEventArgs : EventArgs {
        public DesignerLoadedEventArgs(IDesignerHost designerHost) { DesignerHost = designerHost; }
        public IDesignerHost DesignerHost { get; }
    }

    /// <summary>The design surface's service container; it hands out the design panel and its tab control.</summary>
    sealed class ReportDesignerHost : IDesignerHost {
        readonly ServiceContainer services = new ServiceContainer();
        readonly Container container = new Container();
        internal ReportDesignerHost(XRDesignPanel panel) { Panel = panel; }
        internal XRDesignPanel Panel { get; }
        public IContainer Container => container;
        public bool InTransaction => false;
        public bool Loading { get; internal set; }
        public IComponent RootComponent => Panel.Report;
        public string RootComponentClassName => Panel.Report?.GetType().FullName;
        public string TransactionDescription => string.Empty;
        public event EventHandler Activated;
        public event EventHandler Deactivated;
        public event EventHandler LoadComplete;
        public event DesignerTransactionCloseEventHandler TransactionClosed;
        public event DesignerTransactionCloseEventHandler TransactionClosing;
        public event EventHandler TransactionOpened;
        public event EventHandler TransactionOpening;
        internal void RaiseLoadComplete() => LoadComplete?.Invoke(this, EventArgs.Empty);
        public void Activate() => Activated?.Invoke(this, EventArgs.Empty);
        /// <summary>
        /// This only creates an instance of the type. The name is ignored and the component is
        /// neither added to Container nor sited, unlike the standard .NET designer host, which does
        /// both.
        /// </summary>
        public IComponent CreateComponent(Type componentClass) => (IComponent)Activator.CreateInstance(componentClass);
        public IComponent CreateComponent(Type componentClass, string name) => CreateComponent(componentClass);
        /// <summary>
        /// This always returns null here, whereas the standard .NET designer host returns a
        /// DesignerTransaction object.
        /// </summary>
        public DesignerTransaction CreateTransaction() => null;
        public DesignerTransaction CreateTransaction(string description) => null;
        public void DestroyComponent(IComponent component) => component.Dispose();
        /// <summary>
        /// This always returns null, whereas a standard designer host returns the designer attached
        /// to a component it contains.
        /// </summary>
        public IDesigner GetDesigner(IComponent component) => null;
        public Type GetType(string typeName) => Type.GetType(typeName);
        public void AddService(Type serviceType, object serviceInstance) => services.AddService(serviceType, serviceInstance);
        public void AddService(Type serviceType, object serviceInstance, bool promote) => services.AddService(serviceType, serviceInstance, promote);
        public void AddService(Type serviceType, ServiceCreatorCallback callback) => services.AddService(serviceType, callback);
        public void AddService(Type serviceType, ServiceCreatorCallback callback, bool promote) => services.AddService(serviceType, callback, promote);
        public void RemoveService(Type serviceType) => services.RemoveService(serviceType);
        public void RemoveService(Type serviceType, bool promote) => services.RemoveService(serviceType, promote);
        public object GetService(Type serviceType) {
            if(serviceType == typeof(IDesignerHost)) return this;
            if(serviceType == typeof(XRDesignPanel)) return Panel;
            if(serviceType == typeof(ReportTabControl)) return Panel.TabControl;
            return services.GetService(serviceType);
        }
    }

    /// <summary>The designer's tabs: Designer (control tree and properties) and Preview (the built document).</summary>
    public class ReportTabControl : TabControl {
        readonly DevExpress.XtraPrinting.Control.PrintControl preview = new DevExpress.XtraPrinting.Control.PrintControl { Dock = DockStyle.Fill };
        readonly XRDesignPanel panel;
        internal ReportTabControl(XRDesignPanel panel) {
            this.panel = panel;
            Dock = DockStyle.Fill;
            TabPages.Add(new TabPage("Designer"));
            var previewPage = new TabPage("Vorschau");
            previewPage.Controls.Add(preview);
            TabPages.Add(previewPage);
        }
        internal TabPage DesignerPage => TabPages[0];
        public XtraReport PreviewReport { get; private set; }
        public event EventHandler SelectedTabIndexChanged;

        protected override void OnSelectedIndexChanged(EventArgs e) {
            if(SelectedIndex == 1 && panel.Report != null) {
                // The preview shows a copy built from the current layout, so designing continues on the unchanged report.
                using(var ms = new System.IO.MemoryStream()) {
                    panel.Report.SaveLayout(ms);
                    ms.Position = 0;
                    PreviewReport = XtraReport.FromStream(ms, true);
                }
                PreviewReport.DataSource = panel.Report.DataSource;
                try { PreviewReport.CreateDocument(); } catch(Exception ex) { MessageBox.Show(this, ex.Message, "Vorschau"); }
                preview.PrintingSystem = PreviewReport.PrintingSystem;
            }
            base.OnSelectedIndexChanged(e);
            SelectedTabIndexChanged?.Invoke(this, e);
        }
    }

    /// <summary>Designs one report: a tree of its bands and controls, a property grid for the selection, Save/Open buttons.</summary>
    public class XRDesignPanel : Panel {
        readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };
        readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill };
        readonly ToolStrip tools = new ToolStrip();
        readonly Dictionary<ReportCommand, ToolStripItem> buttons = new Dictionary<ReportCommand, ToolStripItem>();
        readonly Dictionary<ReportCommand, CommandVisibility> visibility = new Dictionary<ReportCommand, CommandVisibility>();
        internal readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        readonly ReportDesignerHost host;
        XtraReport report;
        ReportState state = ReportState.None;

        public XRDesignPanel() {
            host = new ReportDesignerHost(this);
            TabControl = new ReportTabControl(this);
            TabControl.DesignerPage.Controls.Add(grid);
            TabControl.DesignerPage.Controls.Add(tree);
            void Add(string text, ReportCommand command) {
                var b = new ToolStripButton(text, null, (s, e) => ExecCommand(command));
                buttons[command] = b;
                tools.Items.Add(b);
            }
            Add("Öffnen", ReportCommand.OpenFile);
            Add("Speichern", ReportCommand.SaveFile);
            Add("Speichern unter", ReportCommand.SaveFileAs);
            Add("Löschen", ReportCommand.Delete);
            Controls.Add(TabControl);
            Controls.Add(tools);
            Dock = DockStyle.Fill;
            tree.AfterSelect += (s, e) => grid.SelectedObject = e.Node?.Tag;
            grid.PropertyValueChanged += (s, e) => { ReportState = ReportState.Changed; RefreshTree(); };
        }

        public ReportTabControl TabControl { get; }
        public XtraReport Report => report;
        public string FileName { get; set; } = string.Empty;
        public ReportState ReportState { get => state; set { state = value; ReportStateChanged?.Invoke(this, EventArgs.Empty); } }
        public IDesignerHost DesignerHost => host;
        public event DesignerLoadedEventHandler DesignerHostLoaded;
        public event EventHandler ReportStateChanged;

        public void OpenReport(XtraReport report) {
            this.report = report;
            host.Loading = true;
            RefreshTree();
            ReportState = ReportState.Opened;
            DesignerHostLoaded?.Invoke(this, new DesignerLoadedEventArgs(host));
            host.Loading = false;
            host.RaiseLoadComplete();
        }

        public void OpenReport(string fileName) {
            OpenReport(XtraReport.FromFile(fileName, true));
            FileName = fileName;
        }

        public void SaveReport(string fileName) {
            report?.SaveLayout(fileName);
            FileName = fileName;
            ReportState = ReportState.Saved;
        }

        public void CloseReport() { report = null; RefreshTree(); ReportState = ReportState.None; }

        /// <summary>The components selected in the tree.</summary>
        public ICollection GetSelectedComponents() => tree.SelectedNode?.Tag is IComponent c ? new object[] { c } : new object[0];

        public void SetCommandVisibility(ReportCommand command, CommandVisibility value) {
            visibility[command] = value;
            // Only the four toolbar buttons react to visibility; for every other command the value
            // is merely stored, whereas DevExpress hides the matching menu and toolbar items.
            if(buttons.TryGetValue(command, out var b)) b.Visible = value != CommandVisibility.None;
        }
        public CommandVisibility GetCommandVisibility(ReportCommand command) => visibility.TryGetValue(command, out var v) ? v : CommandVisibility.All;
        public void AddCommandHandler(ICommandHandler handler) { if(handler != null && !handlers.Contains(handler)) handlers.Add(handler); }
        public void RemoveCommandHandler(ICommandHandler handler) => handlers.Remove(handler);

        /// <summary>Runs a command: the program's handlers first (in order while they let the next one run), then the default save/open/delete.</summary>
        public void ExecCommand(ReportCommand command) => ExecCommand(command, new object[0]);
        /// <summary>
        /// Only SaveFile, SaveFileAs, OpenFile and Delete have a default action here, and every
        /// other command does nothing unless a handler takes it, whereas the DevExpress design
        /// panel carries out its commands itself.
        /// </summary>
        public void ExecCommand(ReportCommand command, object[] args) {
            foreach(var h in handlers.ToArray()) {
                bool useNext = false;
                if(h.CanHandleCommand(command, ref useNext)) {
                    h.HandleCommand(command, args);
                    if(!useNext) return;
                }
            }
            switch(command) {
                case ReportCommand.SaveFile:
                    if(!string.IsNullOrEmpty(FileName) && System.IO.Path.IsPathRooted(FileName)) SaveReport(FileName);
                    else goto case ReportCommand.SaveFileAs;
                    break;
                case ReportCommand.SaveFileAs:
                    using(var dialog = new SaveFileDialog { Filter = "Report (*.repx)|*.repx|Alle Dateien (*.*)|*.*" })
                        if(dialog.ShowDialog(this) == DialogResult.OK) SaveReport(dialog.FileName);
                    break;
                case ReportCommand.OpenFile:
                    using(var dialog = new OpenFileDialog { Filter = "Report (*.repx)|*.repx|Alle Dateien (*.*)|*.*" })
                        if(dialog.ShowDialog(this) == DialogResult.OK) OpenReport(dialog.FileName);
                    break;
                case ReportCommand.Delete:
                    if(tree.SelectedNode?.Tag is XRControl c && c.Parent != null && !(c is XtraReport)) {
                        if(c is Band band && c.Parent is XtraReportBase owner) owner.Bands.Remove(band);
                        else if(c is XRTableRow row && c.Parent is XRTable table) table.Rows.Remove(row);
                        else if(c is XRTableCell cell && c.Parent is XRTableRow parentRow) parentRow.Cells.Remove(cell);
                        else c.Parent.Controls.Remove(c);
                        ReportState = ReportState.Changed;
                        RefreshTree();
                    }
                    break;
            }
        }

        void RefreshTree() {
            tree.BeginUpdate();
            tree.Nodes.Clear();
            if(report != null) tree.Nodes.Add(Node(report));
            tree.ExpandAll();
            tree.EndUpdate();
        }

        static TreeNode Node(XRControl c) {
            var node = new TreeNode(string.IsNullOrEmpty(c.Name) ? c.GetType().Name : c.Name + " (" + c.GetType().Name + ")") { Tag = c };
            foreach(var child in c.Controls) node.Nodes.Add(Node(child));
            return node;
        }
    }

    /// <summary>The tabbed document area of the designer window.</summary>
    public class XRTabbedMdiManager : Component {
        /// <summary>The view that lays out the design panels (none in this stand-in).</summary>
        public object View { get; set; }
    }

    /// <summary>Opens reports in design panels inside the form it is given.</summary>
    public class XRDesignMdiController : Component {
        readonly List<ICommandHandler> handlers = new List<ICommandHandler>();
        readonly Dictionary<ReportCommand, CommandVisibility> visibility = new Dictionary<ReportCommand, CommandVisibility>();

        public XRDesignMdiController() { }
        public XRDesignMdiController(IContainer container) { container?.Add(this); }

        /// <summary>The control that hosts the design panel.</summary>
        public ContainerControl Form { get; set; }
        public XRDesignPanel ActiveDesignPanel { get; private set; }
        public XRTabbedMdiManager XtraTabbedMdiManager { get; set; } = new XRTabbedMdiManager();
        public event DesignerLoadedEventHandler DesignPanelLoaded;

        /// <summary>
        /// This reuses the single design panel for every report, so opening a report replaces the
        /// one shown, whereas the DevExpress MDI controller opens each report in its own tabbed
        /// document.
        /// </summary>
        public void OpenReport(XtraReport report) {
            if(ActiveDesignPanel == null) {
                ActiveDesignPanel = new XRDesignPanel();
                foreach(var kv in visibility) ActiveDesignPanel.SetCommandVisibility(kv.Key, kv.Value);
                foreach(var h in handlers) ActiveDesignPanel.AddCommandHandler(h);
                ActiveDesignPanel.DesignerHostLoaded += (s, e) => DesignPanelLoaded?.Invoke(this, e);
                Form?.Controls.Add(ActiveDesignPanel);
                ActiveDesignPanel.BringToFront();
            }
            ActiveDesignPanel.OpenReport(report);
        }

        public void SetCommandVisibility(ReportCommand command, CommandVisibility value) {
            visibility[command] = value;
            ActiveDesignPanel?.SetCommandVisibility(command, value);
        }
        public void SetCommandVisibility(ReportCommand[] commands, CommandVisibility value) { foreach(var c in commands) SetCommandVisibility(c, value); }
        public void AddCommandHandler(ICommandHandler handler) {
            if(handler == null || handlers.Contains(handler)) return;
            handlers.Add(handler);
            ActiveDesignPanel?.AddCommandHandler(handler);
        }
        public void RemoveCommandHandler(ICommandHandler handler) { handlers.Remove(handler); ActiveDesignPanel?.RemoveCommandHandler(handler); }
        public void ExecCommand(ReportCommand command) => ActiveDesignPanel?.ExecCommand(command);
    }

    /// <summary>
    /// The report gallery's content control: a table panel whose first row holds the gallery's import and export buttons, above
    /// the list of gallery templates. This stand-in keeps no templates, so the list is empty and the buttons are disabled.
    /// </summary>
    public class XRDesignReportGallery : UserControl {
        public XRDesignReportGallery() {
            var panel = new TablePanel { Dock = DockStyle.Fill };
            panel.Columns.AddRange(new[] { new TablePanelColumn(TablePanelEntityStyle.AutoSize, 0), new TablePanelColumn(TablePanelEntityStyle.Relative, 1) });
            panel.Rows.AddRange(new[] { new TablePanelRow(TablePanelEntityStyle.AutoSize, 0), new TablePanelRow(TablePanelEntityStyle.Relative, 1) });
            panel.Controls.Add(new DevExpress.XtraReports.Native.LayoutItemButton { Text = "Importieren", AutoSize = true, Enabled = false }, 0, 0);
            panel.Controls.Add(new DevExpress.XtraReports.Native.LayoutItemButton { Text = "Exportieren", AutoSize = true, Enabled = false }, 1, 0);
            var templates = new TreeView { Dock = DockStyle.Fill };
            panel.Controls.Add(templates, 0, 1);
            panel.SetColumnSpan(templates, 2);
            Controls.Add(panel);
        }
    }

    /// <summary>A side panel that holds the report gallery.</summary>
    public class ReportGalleryDockPanel : Panel {
        public ReportGalleryDockPanel() { DesignControl = new XRDesignReportGallery { Dock = DockStyle.Fill }; Controls.Add(DesignControl); }
        public Control DesignControl { get; }
    }
}
