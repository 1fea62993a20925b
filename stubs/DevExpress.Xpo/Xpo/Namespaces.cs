// Stand-in for DevExpress XPO: namespaces that the program's using directives name without using a type from them.
namespace DevExpress.Xpo.DB.Helpers
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Persistent.Base
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.Persistent.Base.Xpo
{
    internal static class NamespaceMarker { }
}
