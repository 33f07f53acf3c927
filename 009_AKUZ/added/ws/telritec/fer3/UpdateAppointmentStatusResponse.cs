namespace ws.telritec.fer3
{
    /// <summary>
    /// The fer3 status port's answer (outside contract): a result code and its text, which Fer3SendHolder logs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/er/")]
    public class UpdateAppointmentStatusResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
