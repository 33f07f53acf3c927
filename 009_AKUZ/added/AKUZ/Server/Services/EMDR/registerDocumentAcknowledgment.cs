// Added: a type of the outside register of medical documents' contract (the shipped IEmdr of EMDR_Contract_1.cs, XML
// namespace http://egisz.telritec.ru/iehr/emdr/service/); only the members that the server's files use.
namespace AKUZ.Server.Services.EMDR
{
    /// <summary>
    /// The register's acknowledgment of a registerDocument or demandContent request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class registerDocumentAcknowledgment
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://egisz.telritec.ru/iehr/emdr/service/", Order = 0)]
        public acknowledgment acknowledgment;
    }
}
