namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's DisableTicketInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class disableTicketRequest : AKUZ.Common.Messaging.DisableTicketInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static disableTicketRequest1 Convert(AKUZ.Common.Messaging.DisableTicketInfo info)
        {
            return new disableTicketRequest1(ErsRequestMapper.Copy<disableTicketRequest, AKUZ.Common.Messaging.DisableTicketInfo>(info));
        }
    }
}
