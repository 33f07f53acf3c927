namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's ChildbirthCertGetDataInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getErsDataRequest : AKUZ.Common.Messaging.ChildbirthCertGetDataInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static getErsDataRequest1 Convert(AKUZ.Common.Messaging.ChildbirthCertGetDataInfo info)
        {
            return new getErsDataRequest1(ErsRequestMapper.Copy<getErsDataRequest, AKUZ.Common.Messaging.ChildbirthCertGetDataInfo>(info));
        }
    }
}
