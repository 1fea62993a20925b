// Stand-in for the Service Bus relay transport: the relay cannot be reached, so every channel refuses to open and every request fails with EndpointNotFoundException.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Microsoft.ServiceBus
{
    internal sealed class UnreachableRelayTransportBindingElement : TransportBindingElement
    {
        public UnreachableRelayTransportBindingElement()
        {
        }

        private UnreachableRelayTransportBindingElement(UnreachableRelayTransportBindingElement other)
            : base(other)
        {
        }

        public override string Scheme => "sb";

        public override BindingElement Clone() => new UnreachableRelayTransportBindingElement(this);

        public override bool CanBuildChannelFactory<TChannel>(BindingContext context)
        {
            return typeof(TChannel) == typeof(IRequestChannel)
                || typeof(TChannel) == typeof(IRequestSessionChannel)
                || typeof(TChannel) == typeof(IDuplexSessionChannel)
                || typeof(TChannel) == typeof(IOutputChannel);
        }

        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            if (!CanBuildChannelFactory<TChannel>(context))
            {
                throw new ArgumentException($"The relay transport builds no {typeof(TChannel).Name}.");
            }
            return new UnreachableRelayChannelFactory<TChannel>(context.Binding);
        }
    }

    internal sealed class UnreachableRelayChannelFactory<TChannel> : ChannelFactoryBase<TChannel>
    {
        public UnreachableRelayChannelFactory(IDefaultCommunicationTimeouts timeouts)
            : base(timeouts)
        {
        }

        protected override TChannel OnCreateChannel(EndpointAddress address, Uri via)
        {
            return (TChannel)(object)new UnreachableRelayChannel(this, address, via ?? address.Uri);
        }

        protected override void OnOpen(TimeSpan timeout)
        {
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return new CompletedAsyncResult(callback, state, null);
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
        }
    }

    /// <summary>A channel to the relay: opening it, or sending through it, fails.</summary>
    internal sealed class UnreachableRelayChannel : ChannelBase, IRequestSessionChannel, IDuplexSessionChannel
    {
        private readonly EndpointAddress address;
        private readonly Uri via;

        public UnreachableRelayChannel(ChannelManagerBase manager, EndpointAddress address, Uri via)
            : base(manager)
        {
            this.address = address;
            this.via = via;
        }

        public EndpointAddress RemoteAddress => address;

        public Uri Via => via;

        public EndpointAddress LocalAddress => null;

        IOutputSession ISessionChannel<IOutputSession>.Session => null;

        IDuplexSession ISessionChannel<IDuplexSession>.Session => null;

        private EndpointNotFoundException Refusal()
        {
            return new EndpointNotFoundException($"No service is reachable at {via}: the relay did not accept the connection.");
        }

        protected override void OnAbort()
        {
        }

        protected override void OnClose(TimeSpan timeout)
        {
        }

        /// <summary>
        /// Opening always fails with EndpointNotFoundException in this stub. The Service Bus relay
        /// transport connects to the relay, and the channel opens when a listener is there.
        /// </summary>
        protected override void OnOpen(TimeSpan timeout)
        {
            throw Refusal();
        }

        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return new CompletedAsyncResult(callback, state, Refusal());
        }

        protected override void OnEndOpen(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
        }

        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state)
        {
            return new CompletedAsyncResult(callback, state, null);
        }

        protected override void OnEndClose(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
        }

        /// <summary>
        /// Requests, sends and receives throw at once here without using the timeout. A real
        /// transport tries to reach the service until the timeout runs out.
        /// </summary>
        public Message Request(Message message) => throw Refusal();

        public Message Request(Message message, TimeSpan timeout) => throw Refusal();

        public IAsyncResult BeginRequest(Message message, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public IAsyncResult BeginRequest(Message message, TimeSpan timeout, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public Message EndRequest(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
            return null;
        }

        public void Send(Message message) => throw Refusal();

        public void Send(Message message, TimeSpan timeout) => throw Refusal();

        public IAsyncResult BeginSend(Message message, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public IAsyncResult BeginSend(Message message, TimeSpan timeout, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public void EndSend(IAsyncResult result) => CompletedAsyncResult.End(result);

        public Message Receive() => throw Refusal();

        public Message Receive(TimeSpan timeout) => throw Refusal();

        public IAsyncResult BeginReceive(AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public IAsyncResult BeginReceive(TimeSpan timeout, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public Message EndReceive(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
            return null;
        }

        public bool TryReceive(TimeSpan timeout, out Message message) => throw Refusal();

        public IAsyncResult BeginTryReceive(TimeSpan timeout, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public bool EndTryReceive(IAsyncResult result, out Message message)
        {
            message = null;
            CompletedAsyncResult.End(result);
            return false;
        }

        public bool WaitForMessage(TimeSpan timeout) => throw Refusal();

        public IAsyncResult BeginWaitForMessage(TimeSpan timeout, AsyncCallback callback, object state) => new CompletedAsyncResult(callback, state, Refusal());

        public bool EndWaitForMessage(IAsyncResult result)
        {
            CompletedAsyncResult.End(result);
            return false;
        }
    }

    /// <summary>An operation that has already ended, with an optional failure that End rethrows.</summary>
    internal sealed class CompletedAsyncResult : IAsyncResult
    {
        private readonly Exception failure;
        private System.Threading.ManualResetEvent waitHandle;

        public CompletedAsyncResult(AsyncCallback callback, object state, Exception failure)
        {
            AsyncState = state;
            this.failure = failure;
            callback?.Invoke(this);
        }

        public object AsyncState { get; }

        public System.Threading.WaitHandle AsyncWaitHandle => waitHandle ?? (waitHandle = new System.Threading.ManualResetEvent(true));

        public bool CompletedSynchronously => true;

        public bool IsCompleted => true;

        public static void End(IAsyncResult result)
        {
            var completed = result as CompletedAsyncResult ?? throw new ArgumentException("Unknown async result.", nameof(result));
            if (completed.failure != null)
            {
                throw completed.failure;
            }
        }
    }
}
