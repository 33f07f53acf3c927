namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// A document of a newborn record in getNRData's answer (type name ours).
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class NRDocInfoType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string docSer { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string docNum { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string semdID { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public docType docType { get; set; }
    }
}
