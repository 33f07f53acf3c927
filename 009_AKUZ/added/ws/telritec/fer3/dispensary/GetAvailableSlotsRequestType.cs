// Added: a data class of the outside dispensary booking service's contract (the portal's concentrator), written
// beside the shipped generated family (src/ws/telritec/fer3/dispensary) with the members that
// DispensaryServiceManager reads and sets. Element order follows the order the caller uses them.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// A GetAvailableSlots request: the resource and the date range.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary")]
    public class GetAvailableSlotsRequestType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string requestId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 1)]
        public System.DateTime startDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date", Order = 2)]
        public System.DateTime endDate { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public string resourceId { get; set; }
    }
}
