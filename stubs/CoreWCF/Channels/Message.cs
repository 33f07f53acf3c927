// Stand-in for CoreWCF.Channels.Message: a SOAP message, held as the framework's own WCF message.
namespace CoreWCF.Channels
{
    /// <summary>
    /// Unlike CoreWCF's abstract Message, this stub is concrete and forwards each member to a
    /// System.ServiceModel message.
    /// </summary>
    public class Message
    {
        private readonly System.ServiceModel.Channels.Message inner;

        public Message(System.ServiceModel.Channels.Message inner)
        {
            this.inner = inner;
        }

        public System.ServiceModel.Channels.MessageHeaders Headers => inner.Headers;

        public bool IsEmpty => inner.IsEmpty;

        public void WriteMessage(System.Xml.XmlWriter writer)
        {
            inner.WriteMessage(writer);
        }

        public MessageBuffer CreateBufferedCopy(int maxBufferSize)
        {
            return new MessageBuffer(inner.CreateBufferedCopy(maxBufferSize));
        }
    }
}
