// Stand-in for DevExpress Sparkline: the view kinds of a sparkline.
using System.Drawing;

namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase
    {
        public Color Color { get; set; }
    }

    public class LineSparklineView : SparklineViewBase { }

    public class AreaSparklineView : LineSparklineView
    {
    }
}
