/*
 * Extends a filter editor's label view info so that it creates filter-specific text view infos and
 * can report which node owns the label and what kind of element the active item is.
 * FilterLabelInfoTextLineViewInfo is an immutable record of one text line's string and rectangle.
 */
using DevExpress.Utils.Frames;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using System;
using System.Drawing;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public class FilterLabelInfoViewInfo : LabelInfoViewInfo
    {
        public FilterLabelInfoViewInfo(ILabelInfo label)
            : base(label)
        {

        }

        protected override LabelInfoTextViewInfoBase CreateViewInfo(LabelInfoText infoText, int width)
        {
            return new FilterLabelInfoTextViewInfo(this, infoText, width, Label.ClientLocation);
        }

        public Node Owner
        {
            get
            {
                // A label that does not implement ILabelInfoEx has no owner, so null is returned.
                ILabelInfoEx x = Label as ILabelInfoEx;
                if (x == null)
                    return null;

                return x.Owner;
            }
        }

        public ElementType ActiveItemType
        {
            get
            {
                if (ActiveItem == null)
                    return ElementType.None;

                // The element kind travels in the Tag of the active item's text. If that text has
                // no NodeElement tag, the result is None.
                NodeElement x = ActiveItem.InfoText.Tag as NodeElement;
                if (x == null)
                    return ElementType.None;

                return x.Type;
            }
        }
    }

    public class FilterLabelInfoTextLineViewInfo
    {
        private readonly string text;
        private readonly int x;
        private readonly int y;
        private readonly int width;
        private readonly int height;

        public FilterLabelInfoTextLineViewInfo(string text, int x, int y, int width, int height)
        {
            this.text = text;
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public string Text => text;

        public int X => x;

        public int Y => y;

        public int Width => width;

        public int Height => height;

        /// <summary>
        /// Built fresh from the stored values on each read. For example, x 10, y 4, width 50 and
        /// height 16 give a rectangle from (10,4) to (60,20).
        /// </summary>
        public Rectangle Bounds => new Rectangle(X, Y, Width, Height);
    }
}
