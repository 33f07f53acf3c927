/*
 * A WCF message that carries one attachMoRequest. IsWrapped false puts that element straight into
 * the SOAP body, with no wrapper named after the operation.
 */
namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class registerAttachMoRequest
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.3.3/attachMoSchema", Order = 0)]
        public attachMoRequest attachMoRequest;

        public registerAttachMoRequest()
        {
        }

        public registerAttachMoRequest(attachMoRequest attachMoRequest)
        {
            this.attachMoRequest = attachMoRequest;
        }
    }
}
