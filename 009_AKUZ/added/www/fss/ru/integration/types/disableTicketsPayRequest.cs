namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's BillCloseInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class disableTicketsPayRequest : AKUZ.Common.Messaging.BillCloseInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static disableTicketsPayRequest1 Convert(AKUZ.Common.Messaging.BillCloseInfo info)
        {
            return new disableTicketsPayRequest1(ErsRequestMapper.Copy<disableTicketsPayRequest, AKUZ.Common.Messaging.BillCloseInfo>(info));
        }
    }
}
