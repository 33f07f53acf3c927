namespace www.fss.ru.integration.types
{
    /// <summary>
    /// The body of an ERS request: the fields of the client's VisitsInfo, under their names (ErsFssHandler,
    /// GenerateErsXmlProcessName).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class putConsultationInfoRequest : AKUZ.Common.Messaging.VisitsInfo
    {
        /// <summary>The message with the body made from the client's data.</summary>
        public static putVisitInfoRequest1 Convert(AKUZ.Common.Messaging.VisitsInfo info)
        {
            return new putVisitInfoRequest1(ErsRequestMapper.Copy<putConsultationInfoRequest, AKUZ.Common.Messaging.VisitsInfo>(info));
        }
    }
}
