namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's AttachChildInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class registerChildErsRequest : AKUZ.Common.Messaging.AttachChildInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static registerChildErsRequest1 Convert(AKUZ.Common.Messaging.AttachChildInfo info)
        {
            return new registerChildErsRequest1(ErsRequestMapper.Copy<registerChildErsRequest, AKUZ.Common.Messaging.AttachChildInfo>(info));
        }
    }
}
