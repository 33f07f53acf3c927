// Added: a data class of the outside dispensary booking service's contract (the portal's concentrator), written
// beside the shipped generated family (src/ws/telritec/fer3/dispensary) with the members that
// DispensaryServiceManager reads and sets. Element order follows the order the caller uses them.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// The GetAvailableServices callback: the services of the programme or an error.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback")]
    public class GetAvailableServicesResultRequestType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string requestId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string medicalExaminationType { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("error", typeof(ErrorType), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute("service", typeof(ServiceType), Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public object[] Items { get; set; }
    }
}
