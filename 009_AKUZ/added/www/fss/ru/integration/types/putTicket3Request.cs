namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's ChildbirthCertTick3PutInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class putTicket3Request : AKUZ.Common.Messaging.ChildbirthCertTick3PutInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static putTicket3Request1 Convert(AKUZ.Common.Messaging.ChildbirthCertTick3PutInfo info)
        {
            return new putTicket3Request1(ErsRequestMapper.Copy<putTicket3Request, AKUZ.Common.Messaging.ChildbirthCertTick3PutInfo>(info));
        }
    }
}
