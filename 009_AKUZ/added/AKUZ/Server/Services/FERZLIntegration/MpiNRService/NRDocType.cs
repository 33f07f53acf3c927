namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// A document of a newborn record (NR) as the getNRData key: its type and either the SEMD id or the series and number.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class NRDocType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public docType docType { get; set; }

        [System.Xml.Serialization.XmlElement("idSemd", typeof(string), Order = 1)]
        [System.Xml.Serialization.XmlElement("docNR", typeof(docNRType), Order = 1)]
        public object Item { get; set; }
    }
}
