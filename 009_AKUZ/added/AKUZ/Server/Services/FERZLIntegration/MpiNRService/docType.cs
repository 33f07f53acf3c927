namespace AKUZ.Server.Services.FERZLIntegration.MpiNRService
{
    /// <summary>
    /// The type of an NR document: the code and the reference book.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiNRSchema")]
    public class docType
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public typeD type { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public sprType spr { get; set; }
    }
}
