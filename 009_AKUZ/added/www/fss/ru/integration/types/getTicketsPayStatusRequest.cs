namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's BillAskInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getTicketsPayStatusRequest : AKUZ.Common.Messaging.BillAskInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static getTicketsPayStatusRequest1 Convert(AKUZ.Common.Messaging.BillAskInfo info)
        {
            return new getTicketsPayStatusRequest1(ErsRequestMapper.Copy<getTicketsPayStatusRequest, AKUZ.Common.Messaging.BillAskInfo>(info));
        }
    }
}
