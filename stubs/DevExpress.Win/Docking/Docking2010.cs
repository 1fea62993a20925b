// Stand-in for DevExpress XtraBars Docking2010: a document manager whose tabbed view keeps its document options.
using System.ComponentModel;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
        public DocumentManager() { View = new Views.Tabbed.TabbedView(); }
        public DocumentManager(IContainer container) : this() { container?.Add(this); }
        public Views.BaseView View { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public abstract class BaseView : Component
    {
        public string Caption { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class DocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        public bool AllowFloat { get; set; } = true;
        public bool AllowFloatOnDoubleClick { get; set; } = true;
    }

    public class TabbedView : BaseView
    {
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
    }
}
