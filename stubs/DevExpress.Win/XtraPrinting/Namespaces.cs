// Stand-in for printing/reporting namespaces the program imports without taking a type from them: one internal anchor each, so the using directives compile.
namespace DevExpress.Printing { internal static class NamespaceAnchor { } }
namespace DevExpress.Printing.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.Printing.Core.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting.Design { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrinting.Shape.Native { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraReports.Configuration { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraPrintingLinks { internal static class NamespaceAnchor { } }
