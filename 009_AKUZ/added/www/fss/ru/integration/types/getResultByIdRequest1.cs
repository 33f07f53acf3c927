/*
 * This is the message that getResultByIdRequest.Convert returns: one unwrapped body element
 * holding the client's GetResultByIdInfo fields, copied by ErsRequestMapper.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request getResultByIdRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class getResultByIdRequest1
    {
        /// <summary>
        /// Uses the ERS namespace, unlike the ELN messages, which use the eln/mo/v01 one.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Name = "getResultByIdRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public getResultByIdRequest getResultByIdRequest;

        public getResultByIdRequest1()
        {
        }

        public getResultByIdRequest1(getResultByIdRequest getResultByIdRequest)
        {
            this.getResultByIdRequest = getResultByIdRequest;
        }
    }
}
