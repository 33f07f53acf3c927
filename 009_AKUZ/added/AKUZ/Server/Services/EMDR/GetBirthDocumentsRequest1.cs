// Added: a type of the outside register of medical documents' contract (the shipped ISDWService and the request
// messages of EmdrService.cs, XML namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The GetBirthDocuments request message: the transport header and the document asked for.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class GetBirthDocumentsRequest1
    {
        [System.ServiceModel.MessageHeaderAttribute(Namespace = "http://egisz.telritec.ru")]
        public transportHeader transportHeader;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/", Order = 0)]
        public GetBirthDocumentsRequest GetBirthDocumentsRequest;
    }
}
