namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's GetResultByIdInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class getResultByIdRequest : AKUZ.Common.Messaging.GetResultByIdInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static getResultByIdRequest1 Convert(AKUZ.Common.Messaging.GetResultByIdInfo info)
        {
            return new getResultByIdRequest1(ErsRequestMapper.Copy<getResultByIdRequest, AKUZ.Common.Messaging.GetResultByIdInfo>(info));
        }
    }
}
