/*
 * Built by getTicketsRequest.Convert: the only body element, unwrapped, holds the client's
 * RegistryAskInfo fields, copied by ErsRequestMapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request getTicketsRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getTicketsRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "getTicketsRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public getTicketsRequest getTicketsRequest;

        /// <summary>
        /// Kept so that an empty message can still be created once the one-argument constructor is
        /// declared.
        /// </summary>
        public getTicketsRequest1()
        {
        }

        public getTicketsRequest1(getTicketsRequest getTicketsRequest)
        {
            this.getTicketsRequest = getTicketsRequest;
        }
    }
}
