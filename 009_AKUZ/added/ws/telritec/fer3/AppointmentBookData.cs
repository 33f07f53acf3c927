namespace ws.telritec.fer3
{
    /// <summary>
    /// The booking a fer3 status report is about (outside contract): organisation, resource, service and where the
    /// booking was made.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/er/")]
    public class AppointmentBookData
    {
        public string MO_Id { get; set; }
        public string MO_Name { get; set; }
        public string MO_OID { get; set; }
        public string Resource_Id { get; set; }
        public string Resource_Name { get; set; }
        public string ServiceSpec_Id { get; set; }
        public string ServiceSpec_Name { get; set; }
        public Code Source_Code { get; set; }
    }
}
