/*
 * Pairs a focus target with an element kind. The label view info reads it back from a text Tag to
 * tell which kind of node element is active.
 */
namespace Lorsanix.Framework.Windows.Forms.FilterControlBase
{
    public class NodeElement
    {
        private readonly FilterControlFocusInfo focusInfo;
        private readonly ElementType type;

        public NodeElement(FilterControlFocusInfo focusInfo, ElementType type)
        {
            this.focusInfo = focusInfo;
            this.type = type;
        }

        public ElementType Type => type;

        public FilterControlFocusInfo GetFocusInfo()
        {
            return focusInfo;
        }
    }
}
