// Stand-in for CoreWCF.Channels.MessageBuffer: a buffered message that can be read many times.
namespace CoreWCF.Channels
{
    public class MessageBuffer
    {
        private readonly System.ServiceModel.Channels.MessageBuffer inner;

        public MessageBuffer(System.ServiceModel.Channels.MessageBuffer inner)
        {
            this.inner = inner;
        }

        public Message CreateMessage()
        {
            return new Message(inner.CreateMessage());
        }
    }
}
