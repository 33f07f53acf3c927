/*
 * registerChildErsRequest.Convert wraps the client's AttachChildInfo, copied by ErsRequestMapper,
 * in this message as the one unwrapped element of the SOAP Body.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The SOAP message of the ERS request registerChildErsRequest.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class registerChildErsRequest1
    {
        [System.ServiceModel.MessageBodyMember(Name = "registerChildErsRequest", Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public registerChildErsRequest registerChildErsRequest;

        public registerChildErsRequest1()
        {
        }

        /// <summary>
        /// Stores the body reference as given, with no null check.
        /// </summary>
        public registerChildErsRequest1(registerChildErsRequest registerChildErsRequest)
        {
            this.registerChildErsRequest = registerChildErsRequest;
        }
    }
}
