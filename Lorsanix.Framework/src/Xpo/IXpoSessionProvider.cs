/*
 * Supplies XPO sessions: it creates new ones, holds a settable current Session, and syncs with
 * another provider.
 */
using DevExpress.Xpo;

namespace Lorsanix.Framework.Xpo
{
    public interface IXpoSessionProvider
    {
        Session CreateSession();
        IXpoSessionProvider SyncSession(IXpoSessionProvider sessionProvider);
        Session Session { get; set; }
    }
}
