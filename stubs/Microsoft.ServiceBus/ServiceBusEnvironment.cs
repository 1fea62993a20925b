// Stand-in for Microsoft.ServiceBus: the address of a relay endpoint.
using System;

namespace Microsoft.ServiceBus
{
    public static class ServiceBusEnvironment
    {
        /// <summary>
        /// The address of <paramref name="servicePath"/> in the relay namespace
        /// <paramref name="serviceNamespace"/>, e.g. sb://ns.servicebus.windows.net/path/.
        /// </summary>
        public static Uri CreateServiceUri(string scheme, string serviceNamespace, string servicePath)
        {
            if (string.IsNullOrEmpty(scheme)) throw new ArgumentNullException(nameof(scheme));
            if (string.IsNullOrEmpty(serviceNamespace)) throw new ArgumentNullException(nameof(serviceNamespace));

            var builder = new UriBuilder(scheme, serviceNamespace + ".servicebus.windows.net")
            {
                Path = (servicePath ?? string.Empty).Trim('/') + "/"
            };
            return builder.Uri;
        }
    }
}
