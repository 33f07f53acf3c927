namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The house-call status port's answer (outside contract): a result code and its text, which Fer3SendHolder logs.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/hc/")]
    public class UpdateHouseCallStatusResponse
    {
        public int code { get; set; }
        public string message { get; set; }
    }
}
