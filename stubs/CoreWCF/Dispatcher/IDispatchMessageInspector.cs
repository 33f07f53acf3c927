// Stand-in for CoreWCF.Dispatcher.IDispatchMessageInspector: looks at a request as it arrives and at its reply.
namespace CoreWCF.Dispatcher
{
    public interface IDispatchMessageInspector
    {
        object AfterReceiveRequest(ref CoreWCF.Channels.Message request, IClientChannel channel, InstanceContext instanceContext);

        void BeforeSendReply(ref CoreWCF.Channels.Message reply, object correlationState);
    }
}
