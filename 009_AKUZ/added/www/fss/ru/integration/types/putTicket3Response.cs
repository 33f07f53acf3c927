namespace www.fss.ru.integration.types
{
    /// <summary>An ERS answer: the state of the request.</summary>
    [System.ServiceModel.MessageContract(IsWrapped = false)]
    public partial class putTicket3Response
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://gtw.ws.fss.ru/openservice/ers", Order = 0)]
        public responseInfo responseInfo;
    }
}
