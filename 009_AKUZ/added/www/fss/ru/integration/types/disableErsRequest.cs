namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's CloseErsInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class disableErsRequest : AKUZ.Common.Messaging.CloseErsInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static disableErsRequest1 Convert(AKUZ.Common.Messaging.CloseErsInfo info)
        {
            return new disableErsRequest1(ErsRequestMapper.Copy<disableErsRequest, AKUZ.Common.Messaging.CloseErsInfo>(info));
        }
    }
}
