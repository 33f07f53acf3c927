// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The getMetadata answer message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class getMetadataResponse1
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/", Order = 0)]
        public getMetadataResponse getMetadataResponse;
    }
}
