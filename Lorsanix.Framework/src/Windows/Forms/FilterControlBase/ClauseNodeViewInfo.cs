/*
 * Gives a clause node its layout size: one node row high and as wide as its text, with nothing
 * beneath it to position.
 */
using DevExpress.Utils.Menu;

namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public class ClauseNodeViewInfo : NodeViewInfo
    {
        public ClauseNodeViewInfo(Node owner)
            : base(owner)
        {
        }

        public new ClauseNode Owner => (ClauseNode)fOwner;

        public override int Height => ControlViewInfo.NodeHeight;

        public override int Width => TextWidth;

        /// <summary>
        /// Left empty because nothing below this node is placed; a containing group sets this
        /// node's Top and Left.
        /// </summary>
        public override void UpdateBounds()
        {
        }
    }
}
