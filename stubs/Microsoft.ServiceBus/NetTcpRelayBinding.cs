// Stand-in for Microsoft.ServiceBus NetTcpRelayBinding: a WCF binding to the licence relay, which cannot be reached, so each channel it builds refuses to open.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Microsoft.ServiceBus
{
    /// <summary>Security applied from end to end, through the relay.</summary>
    public enum EndToEndSecurityMode
    {
        None,
        Transport,
        Message,
        TransportWithMessageCredential,
    }

    /// <summary>Whether a client must show a relay access token.</summary>
    public enum RelayClientAuthenticationType
    {
        RelayAccessToken,
        None,
    }

    /// <summary>Message-level security settings of a relay binding.</summary>
    public sealed class MessageSecurityOverRelayConnection
    {
        public MessageCredentialType ClientCredentialType { get; set; } = MessageCredentialType.Windows;
    }

    /// <summary>Security settings of <see cref="NetTcpRelayBinding"/>.</summary>
    public sealed class NetTcpRelaySecurity
    {
        public EndToEndSecurityMode Mode { get; set; } = EndToEndSecurityMode.Transport;

        public RelayClientAuthenticationType RelayClientAuthenticationType { get; set; } = RelayClientAuthenticationType.RelayAccessToken;

        public MessageSecurityOverRelayConnection Message { get; } = new MessageSecurityOverRelayConnection();
    }

    /// <summary>
    /// A TCP binding through the relay. The relay (the licence server behind it) is not available
    /// to this program: channels built from this binding fail to open with
    /// <see cref="EndpointNotFoundException"/>, as a client does when the service cannot be reached.
    /// </summary>
    public class NetTcpRelayBinding : Binding
    {
        public NetTcpRelayBinding()
        {
            Security = new NetTcpRelaySecurity();
        }

        public NetTcpRelaySecurity Security { get; }

        public override string Scheme => "sb";

        public override BindingElementCollection CreateBindingElements()
        {
            return new BindingElementCollection
            {
                new BinaryMessageEncodingBindingElement(),
                new UnreachableRelayTransportBindingElement(),
            };
        }
    }
}
