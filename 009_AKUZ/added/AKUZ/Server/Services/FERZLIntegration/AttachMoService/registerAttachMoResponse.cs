/*
 * A WCF message that carries one attachMoResponse unwrapped in the SOAP body. WCF uses the
 * parameterless constructor to build it before filling the field.
 */
namespace AKUZ.Server.Services.FERZLIntegration.AttachMoService
{
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public class registerAttachMoResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://ffoms.ru/types/24.3.3/attachMoSchema", Order = 0)]
        public attachMoResponse attachMoResponse;

        public registerAttachMoResponse()
        {
        }

        public registerAttachMoResponse(attachMoResponse attachMoResponse)
        {
            this.attachMoResponse = attachMoResponse;
        }
    }
}
