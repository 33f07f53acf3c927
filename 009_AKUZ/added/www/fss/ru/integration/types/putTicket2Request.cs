namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's ChildbirthCertTick2PutInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class putTicket2Request : AKUZ.Common.Messaging.ChildbirthCertTick2PutInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static putTicket2Request1 Convert(AKUZ.Common.Messaging.ChildbirthCertTick2PutInfo info)
        {
            return new putTicket2Request1(ErsRequestMapper.Copy<putTicket2Request, AKUZ.Common.Messaging.ChildbirthCertTick2PutInfo>(info));
        }
    }
}
