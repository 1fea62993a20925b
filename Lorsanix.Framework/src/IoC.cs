using System;
using DevExpress.Xpo;
using Lorsanix.Framework.Xpo;
using Unity;
using Unity.Resolution;

namespace Lorsanix.Framework
{
    /// <summary>
    /// The application's service container (Unity). Types registered with RegisterType are built
    /// anew on each Resolve; instances registered with RegisterInstance are shared. An interface or
    /// abstract type that nothing registered resolves to null. A session passed to Resolve is handed
    /// to every constructor parameter of type Session and set on the resolved object when it is an
    /// <see cref="IXpoSessionProvider"/> (a repository), so the object works in that session.
    /// </summary>
    public static class IoC
    {
        private static readonly IUnityContainer container = new UnityContainer();

        public static void RegisterType<TFrom, TTo>() where TTo : TFrom
        {
            container.RegisterType<TFrom, TTo>();
        }

        public static void RegisterInstance<T>(T instance)
        {
            container.RegisterInstance<T>(instance);
        }

        public static T Resolve<T>(Session session = null)
        {
            return (T)Resolve(typeof(T), session);
        }

        public static object Resolve(Type type, Session session = null)
        {
            if (type == null)
            {
                throw new ArgumentNullException(nameof(type));
            }

            if ((type.IsInterface || type.IsAbstract) && !container.IsRegistered(type))
            {
                return null;
            }

            object result = session == null
                ? container.Resolve(type)
                : container.Resolve(type, new DependencyOverride<Session>(session));

            if (session != null && result is IXpoSessionProvider sessionProvider)
            {
                sessionProvider.Session = session;
            }

            return result;
        }
    }
}
