namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's ChildbirthCertCreateInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class createErsRequest : AKUZ.Common.Messaging.ChildbirthCertCreateInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static createErsRequest1 Convert(AKUZ.Common.Messaging.ChildbirthCertCreateInfo info)
        {
            return new createErsRequest1(ErsRequestMapper.Copy<createErsRequest, AKUZ.Common.Messaging.ChildbirthCertCreateInfo>(info));
        }
    }
}
