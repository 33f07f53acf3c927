namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's ChildbirthCertTick1PutInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class putTicket1Request : AKUZ.Common.Messaging.ChildbirthCertTick1PutInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static putTicket1Request1 Convert(AKUZ.Common.Messaging.ChildbirthCertTick1PutInfo info)
        {
            return new putTicket1Request1(ErsRequestMapper.Copy<putTicket1Request, AKUZ.Common.Messaging.ChildbirthCertTick1PutInfo>(info));
        }
    }
}
