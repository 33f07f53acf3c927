namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The house call a status report is about (outside contract): organisation, resource and where it was booked.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/hc/")]
    public class HouseCallData
    {
        public string MO_Id { get; set; }
        public string MO_Name { get; set; }
        public string MO_OID { get; set; }
        public string Resource_Id { get; set; }
        public string Resource_Name { get; set; }
        public Code Source_Code { get; set; }
    }
}
