using Lorsanix.Framework.Xpo;
using Lorsanix.Master.Business.Entities;
using DevExpress.Xpo.Metadata;
using System.Reflection;

namespace Lorsanix.Common
{
    /// <summary>
    /// Facade for creation of XPO session library of "master" data (as used for admin client applications).
    /// </summary>
    /// <seealso cref="Lorsanix.Framework.Xpo.SessionStoreBase" />
    /// <seealso cref="Lorsanix.Framework.Xpo.IMasterSessionStore" />
    public class MasterSessionStore : SessionStoreBase, IMasterSessionStore
    {
        protected override ReflectionDictionary CreateReflectionDictionaryCore()
        {
            // Built only from the assembly that contains ApplicationInfo, separate from the client
            // dictionary.
            ReflectionDictionary dictionary = new ReflectionDictionary();
            dictionary.CollectClassInfos(typeof(ApplicationInfo).Assembly);
            return dictionary;
        }
    }
}
