/*
 * Holds an ERS certificate's number, status, ticket states, pregnancy data and visits.
 */
namespace www.fss.ru.integration.types
{
    /// <summary>The certificate of a getErsData answer (type name ours).</summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://gtw.ws.fss.ru/openservice/ers")]
    public partial class ersDataInfo
    {
        public string ersNumber;

        public int status;

        public ticketStatusInfo ticket1;

        public ticketStatusInfo ticket2;

        public ticketStatusInfo ticket31;

        public ticketStatusInfo ticket32;

        public pregnancyInfo pregnancyInfo;

        /// <summary>
        /// Visits appear as repeated visitInfo elements placed directly in ersData, with no wrapper
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("visitInfo")]
        public visitInfoListType[] visitInfo;
    }
}
