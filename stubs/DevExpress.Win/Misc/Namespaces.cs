// Stand-in for namespaces of the DevExpress suite that the program imports without taking a type from them: one internal anchor each, so the using directives compile.
namespace DevExpress.Data.Linq { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.Extensions { internal static class NamespaceAnchor { } }
namespace DevExpress.Data.ChartDataSources { internal static class NamespaceAnchor { } }
namespace DevExpress.Utils.Extensions { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.Registrator { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.ButtonPanel { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraEditors.DataAccess { internal static class NamespaceAnchor { } }
namespace DevExpress.XtraLayout.Customization.Controls { internal static class NamespaceAnchor { } }
namespace DevExpress.CodeParser { internal static class NamespaceAnchor { } }

namespace DevExpress.XtraEditors
{
    /// <summary>Imported with "using static" by the program, which takes no member from it.</summary>
    public static class DropDownRange { }
}
