// Stand-in for DevExpress.Utils.Layout and DevExpress.Utils.Animation: TablePanel is a TableLayoutPanel; page transitions switch at once.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public abstract class TablePanelEntity
    {
        protected TablePanelEntity(TablePanelEntityStyle style, float size) { Style = style; Size = size; }
        public TablePanelEntityStyle Style { get; set; }
        public float Size { get; set; }
        public bool Visible { get; set; } = true;
        internal SizeType SizeType => Style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : Style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;
    }

    public class TablePanelColumn : TablePanelEntity
    {
        public TablePanelColumn() : base(TablePanelEntityStyle.Relative, 1) { }
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(style, width) { }
        public float Width { get => Size; set => Size = value; }
    }

    public class TablePanelRow : TablePanelEntity
    {
        public TablePanelRow() : base(TablePanelEntityStyle.Relative, 1) { }
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(style, height) { }
        public float Height { get => Size; set => Size = value; }
    }

    public class TablePanelEntityCollection<T> : List<T> where T : TablePanelEntity
    {
        internal event EventHandler Changed;
        /// <summary>
        /// Only Add and AddRange raise Changed, so Remove, Clear and later changes to a column's
        /// Width or a row's Style leave the panel's styles stale; DevExpress TablePanel updates its
        /// layout on such changes.
        /// </summary>
        public new void Add(T item) { base.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        public void AddRange(T[] items) { base.AddRange(items); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class XtraLayoutPanelBase : TableLayoutPanel { }

    /// <summary>A table of rows and columns (absolute, relative or auto-sized) placing its controls by SetRow/SetColumn.</summary>
    public class TablePanel : XtraLayoutPanelBase, ISupportInitialize
    {
        public TablePanel()
        {
            Columns.Changed += (s, e) => SyncStyles();
            Rows.Changed += (s, e) => SyncStyles();
        }

        public TablePanelEntityCollection<TablePanelColumn> Columns { get; } = new TablePanelEntityCollection<TablePanelColumn>();
        public TablePanelEntityCollection<TablePanelRow> Rows { get; } = new TablePanelEntityCollection<TablePanelRow>();
        public bool ShowGrid { get => CellBorderStyle != TableLayoutPanelCellBorderStyle.None; set => CellBorderStyle = value ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None; }

        /// <summary>
        /// Visible is ignored here, so hidden rows and columns still take space; in DevExpress a
        /// hidden row or column is left out of the layout.
        /// </summary>
        private void SyncStyles()
        {
            ColumnStyles.Clear();
            foreach (var c in Columns) ColumnStyles.Add(new ColumnStyle(c.SizeType, c.Size));
            ColumnCount = Math.Max(1, Columns.Count);
            RowStyles.Clear();
            foreach (var r in Rows) RowStyles.Add(new RowStyle(r.SizeType, r.Size));
            RowCount = Math.Max(1, Rows.Count);
        }

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Bar, Line, Ring }

    public abstract class BaseTransition { }
    public class SlideFadeTransition : BaseTransition { public object Parameters { get; } = new object(); }

    public class Transition
    {
        public Control Control { get; set; }
        public BaseTransition TransitionType { get; set; }
        public bool ShowWaitingIndicator { get; set; }
    }

    /// <summary>Animated control transitions; the stand-in changes the controls without an animation.</summary>
    public class TransitionManager : Component
    {
        public TransitionManager() { }
        public TransitionManager(IContainer container) { container?.Add(this); }
        public List<Transition> Transitions { get; } = new List<Transition>();
        public int FrameInterval { get; set; }
        public bool ShowWaitingIndicator { get; set; }
        public bool IsTransition { get; private set; }
        /// <summary>
        /// Only the flag is set and the Transitions list is never read; DevExpress StartTransition
        /// captures the control's image and EndTransition animates to its new look.
        /// </summary>
        public void StartTransition(Control control) => IsTransition = true;
        public void EndTransition() => IsTransition = false;
    }
}

namespace DevExpress.XtraWaitForm
{
    using System.Drawing;
    using DevExpress.Utils.Animation;

    /// <summary>A panel showing a caption and a description while work runs, with a marquee bar.</summary>
    public class ProgressPanel : DevExpress.XtraEditors.PanelControl
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.BottomLeft, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Label description = new Label { Dock = DockStyle.Top, Height = 18, TextAlign = ContentAlignment.TopLeft };
        private readonly ProgressBar bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 6, Style = ProgressBarStyle.Marquee };

        public ProgressPanel()
        {
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
            Caption = "Please Wait";
            Description = "Loading ...";
            AppearanceCaption.Changed += (s, e) => AppearanceCaption.ApplyTo(caption);
            AppearanceDescription.Changed += (s, e) => AppearanceDescription.ApplyTo(description);
            Size = new Size(246, 66);
        }

        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        public bool ShowDescription { get => description.Visible; set => description.Visible = value; }
        public Utils.AppearanceObject AppearanceCaption { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceDescription { get; } = new Utils.AppearanceObject();
        /// <summary>
        /// These three are only stored, while DevExpress uses them to shape the wait animation.
        /// </summary>
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public int BarAnimationElementThickness { get; set; }
        public int ImageHorzOffset { get; set; }
    }
}
