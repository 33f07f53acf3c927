namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// The series and number of an NR document.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class docNRType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string docSer { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string docNum { get; set; }
    }
}
