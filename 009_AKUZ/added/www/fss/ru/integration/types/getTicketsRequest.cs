namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's RegistryAskInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getTicketsRequest : AKUZ.Common.Messaging.RegistryAskInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static getTicketsRequest1 Convert(AKUZ.Common.Messaging.RegistryAskInfo info)
        {
            return new getTicketsRequest1(ErsRequestMapper.Copy<getTicketsRequest, AKUZ.Common.Messaging.RegistryAskInfo>(info));
        }
    }
}
