using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils.Frames;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    /// <summary>
    /// Where a node stands (Top, Left) and the laid-out parts of its label.
    /// </summary>
    public abstract class NodeViewInfo
    {
        protected Node fOwner;
        private FilterLabelInfoViewInfo labelInfo;

        protected NodeViewInfo(Node owner)
        {
            fOwner = owner;
        }

        public Node Owner => fOwner;

        public FilterControlViewInfo ControlViewInfo => fOwner.Control.FilterViewInfo;

        public int Top { get; set; }

        public int Left { get; set; }

        public abstract int Height { get; }

        public abstract int Width { get; }

        /// <summary>The width of the node's own label (its parts side by side).</summary>
        public int TextWidth { get; private set; }

        public FilterLabelInfoViewInfo LabelInfo => labelInfo;

        public Rectangle Bounds => new Rectangle(Left, Top, Width, Height);

        /// <summary>Lays out the label's parts at the node's current place.</summary>
        public virtual void CalcTextBounds(ControlGraphicsInfoArgs info)
        {
            var active = labelInfo?.ActiveItem?.InfoText.Tag as NodeElement;
            labelInfo = new FilterLabelInfoViewInfo(fOwner);
            labelInfo.Calculate(info.Cache?.Graphics);
            TextWidth = labelInfo.Items.Sum(i => i.Bounds.Width);
            if (active != null)
                labelInfo.ActiveItem = labelInfo.Items.FirstOrDefault(i => (i.InfoText.Tag as NodeElement)?.GetFocusInfo().ElementIndex == active.GetFocusInfo().ElementIndex);
        }

        public virtual void ClearViewInfo()
        {
            labelInfo = null;
            TextWidth = 0;
        }

        public abstract void UpdateBounds();

        /// <summary>The label part at a point of the control, or null.</summary>
        public FilterLabelInfoTextViewInfo PartAt(Point p) => labelInfo?.Items.OfType<FilterLabelInfoTextViewInfo>().FirstOrDefault(i => i.Contains(p));
    }

    /// <summary>
    /// One part of a node's label: its text, and the bounds where it is drawn.
    /// </summary>
    public class FilterLabelInfoTextViewInfo : LabelInfoTextViewInfoBase
    {
        public FilterLabelInfoTextViewInfo(LabelInfoViewInfo owner, LabelInfoText infoText, int width, Point location)
            : base(infoText)
        {
            Owner = owner;
            Bounds = new Rectangle(location, new Size(width, 0));
        }

        public LabelInfoViewInfo Owner { get; }

        public int Top => Bounds.Top;

        public Rectangle ItemBounds => Bounds;
    }

    /// <summary>
    /// Lays out the filter tree: the root at the top left, each level indented by LevelIndent,
    /// one NodeHeight per row.
    /// </summary>
    public class FilterControlViewInfo : BaseStyleControlViewInfo
    {
        public FilterControlViewInfo(FilterControlBase owner)
            : base(owner)
        {
        }

        public new FilterControlBase Owner => (FilterControlBase)base.Owner;

        public int NodeHeight => Owner.Font.Height + 6;

        public int LevelIndent => 20;

        /// <summary>Lays the tree out with the given graphics; without one, the control lays it out at its next paint.</summary>
        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);
            var root = Owner.RootNode;
            if (g == null || root == null)
            {
                Owner.LayoutChanged();
                return;
            }
            var info = new ControlGraphicsInfoArgs(this, new DevExpress.Utils.Drawing.GraphicsCache(g), Bounds);
            root.ViewInfo.Left = Bounds.Left + 4;
            root.ViewInfo.Top = Bounds.Top + 4;
            root.ViewInfo.CalcTextBounds(info);
            root.ViewInfo.UpdateBounds();
            // Now that every node stands in its place, the label parts are laid out there.
            root.ViewInfo.CalcTextBounds(info);
        }

        /// <summary>Every node, the root first, in display order.</summary>
        public IEnumerable<Node> AllNodes() => Flatten(Owner.RootNode);

        private static IEnumerable<Node> Flatten(Node node)
        {
            if (node == null)
                yield break;
            yield return node;
            if (node is GroupNode group)
                foreach (var sub in group.SubNodes.ToList())
                    foreach (var n in Flatten(sub))
                        yield return n;
        }
    }
}
