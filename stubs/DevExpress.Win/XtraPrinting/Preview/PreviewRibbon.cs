// Stand-in for DevExpress XtraPrinting: ribbon items of a print preview; each runs its command on the controller's print control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraPrinting.Preview {
    /// <summary>Connects preview ribbon items with a print control: enables them when a document exists and routes their clicks.</summary>
    public class PrintRibbonController : Component, ISupportInitialize {
        internal static readonly List<WeakReference> Items = new List<WeakReference>();
        DevExpress.XtraPrinting.Control.PrintControl printControl;

        public PrintRibbonController() { }
        public PrintRibbonController(IContainer container) { container?.Add(this); }

        public DevExpress.XtraPrinting.Control.PrintControl PrintControl {
            get => printControl;
            set {
                if(printControl != null) { printControl.DocumentChanged -= Changed; printControl.PrintingSystemChanged -= Changed; printControl.SelectedPageChanged -= Changed; }
                printControl = value;
                if(printControl != null) { printControl.DocumentChanged += Changed; printControl.PrintingSystemChanged += Changed; printControl.SelectedPageChanged += Changed; }
                UpdateItems();
            }
        }
        public RibbonControl RibbonControl { get; set; }
        public RibbonStatusBar RibbonStatusBar { get; set; }

        void Changed(object sender, EventArgs e) => UpdateItems();

        /// <summary>Items bound to this controller are enabled while the control shows pages; the page counter shows the page count.</summary>
        internal void UpdateItems() {
            bool hasPages = printControl?.PageCount > 0;
            foreach(var item in Owned()) {
                if(item is PrintPreviewBarItem button && button.Command != PrintingSystemCommand.None) {
                    var ps = printControl?.PrintingSystem;
                    bool visible = ps == null || ps.GetCommandVisibility(button.Command) != CommandVisibility.None;
                    if(!visible) button.Visibility = BarItemVisibility.Never;
                    button.Enabled = hasPages || button.Command == PrintingSystemCommand.ClosePreview;
                } else if(item is PrintPreviewStaticItem info && info.Type == "PageOfPages") {
                    // The caption uses a fixed German format here, whereas DevExpress builds the
                    // page counter text from its localizer.
                    info.Caption = string.Format("Seite {0} von {1}", hasPages ? printControl.SelectedPageIndex + 1 : 0, printControl?.PageCount ?? 0);
                } else if(item is ZoomTrackBarEditItem zoom) {
                    zoom.Enabled = hasPages;
                }
            }
        }

        IEnumerable<BarItem> Owned() {
            WeakReference[] all;
            lock(Items) { Items.RemoveAll(w => !w.IsAlive); all = Items.ToArray(); }
            foreach(var w in all)
                if(w.Target is BarItem item) {
                    object context = (item as PrintPreviewBarItem)?.ContextSpecifier ?? (item as PrintPreviewStaticItem)?.ContextSpecifier ?? (item as ZoomTrackBarEditItem)?.ContextSpecifier;
                    if(context == null || ReferenceEquals(context, this)) yield return item;
                }
        }

        internal static void Register(BarItem item) { lock(Items) Items.Add(new WeakReference(item)); }

        internal static PrintRibbonController Find(object context) => context as PrintRibbonController ?? last;
        static PrintRibbonController last;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { last = this; UpdateItems(); }
    }

    public class PrintPreviewBarItem : BarButtonItem {
        public PrintPreviewBarItem() { PrintRibbonController.Register(this); }
        public PrintingSystemCommand Command { get; set; }
        public object ContextSpecifier { get; set; }

        protected override void OnClick(BarItemLink link) {
            base.OnClick(link);
            var control = PrintRibbonController.Find(ContextSpecifier)?.PrintControl;
            if(control != null && Command != PrintingSystemCommand.None) control.ExecCommand(Command);
        }
    }

    public class PrintPreviewStaticItem : BarStaticItem {
        public PrintPreviewStaticItem() { PrintRibbonController.Register(this); }
        /// <summary>What the item shows, e.g. "PageOfPages" or "ZoomFactor".</summary>
        public string Type { get; set; } = string.Empty;
        public object ContextSpecifier { get; set; }
    }

    public class ZoomTrackBarEditItem : BarEditItem {
        public ZoomTrackBarEditItem() {
            PrintRibbonController.Register(this);
            EditValueChanged += (s, e) => {
                var control = PrintRibbonController.Find(ContextSpecifier)?.PrintControl;
                if(control != null && EditValue is IConvertible) control.Zoom = Math.Max(10, Convert.ToSingle(EditValue)) / 100f;
            };
        }
        public int[] Range { get; set; } = new[] { 10, 500 };
        public object ContextSpecifier { get; set; }
    }

    /// <summary>
    /// The item has no behavior in this stub, while in DevExpress it shows the progress of document
    /// creation and export.
    /// </summary>
    public class ProgressBarEditItem : BarEditItem {
        public object ContextSpecifier { get; set; }
    }

    public class PrintPreviewRibbonPage : RibbonPage {
        public object ContextSpecifier { get; set; }
    }

    public class PrintPreviewRibbonPageGroup : RibbonPageGroup {
        public PrintPreviewRibbonPageGroupKind Kind { get; set; }
        public object ContextSpecifier { get; set; }
    }
}
