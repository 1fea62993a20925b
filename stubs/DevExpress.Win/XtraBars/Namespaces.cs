// Stand-in for namespaces of DevExpress XtraBars, Charts and RichEdit that the program imports without taking a type from them: one internal anchor each, so the using directives compile.
namespace DevExpress.XtraBars.Customization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal static class NamespaceAnchor { } }
namespace DevExpress.Charts.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.API.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Export { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Utils { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Model { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Mouse { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraRichEdit.Layout.Engine { internal static class NamespaceAnchor { } }
namespace DevExpress.RichEdit.Export.Rtf { internal static class NamespaceAnchor { } }
