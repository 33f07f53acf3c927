namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's BillCreateInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class putTicketsPayRequest : AKUZ.Common.Messaging.BillCreateInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static putTicketsPayRequest1 Convert(AKUZ.Common.Messaging.BillCreateInfo info)
        {
            return new putTicketsPayRequest1(ErsRequestMapper.Copy<putTicketsPayRequest, AKUZ.Common.Messaging.BillCreateInfo>(info));
        }
    }
}
