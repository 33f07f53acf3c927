// Added: the WCF client of the outside patient attachment service (the shipped AttachmentPort port type), in the form
// a generated client takes: each operation takes the body type, wraps it in its message and returns the body of the
// answer. PatientAttachmentServiceHolder calls it by the endpoint configuration name ("PatientAttachment").
namespace AKUZ.Server.Services.ATM
{
    public class AttachmentPortClient : System.ServiceModel.ClientBase<AttachmentPort>, AttachmentPort
    {
        public AttachmentPortClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        getMessageResponse1 AttachmentPort.getMessage(getMessageRequest1 request)
        {
            return Channel.getMessage(request);
        }

        public getMessageResponse getMessage(getMessageRequest getMessageRequest)
        {
            var response = ((AttachmentPort)this).getMessage(new getMessageRequest1(getMessageRequest));
            return response?.getMessageResponse;
        }

        sendMessageResponse1 AttachmentPort.sendMessage(sendMessageRequest1 request)
        {
            return Channel.sendMessage(request);
        }

        public sendMessageResponse sendMessage(sendMessageRequest sendMessageRequest)
        {
            var response = ((AttachmentPort)this).sendMessage(new sendMessageRequest1(sendMessageRequest));
            return response?.sendMessageResponse;
        }
    }
}
