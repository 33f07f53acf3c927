namespace AKUZ.Server.Services.FERZLIntegration.MpiPersonInfoService
{
    /// <summary>
    /// A policy as a search key of getPersonData: the ENP, or type, series and number.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(Namespace = "http://ffoms.ru/types/24.1.4/mpiPersonInfoSchema")]
    public class PcyData
    {
        [System.Xml.Serialization.XmlElement(Order = 0)]
        public string enp { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 1)]
        public string pcyType { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 2)]
        public string pcySer { get; set; }

        [System.Xml.Serialization.XmlElement(Order = 3)]
        public string pcyNum { get; set; }
    }
}
