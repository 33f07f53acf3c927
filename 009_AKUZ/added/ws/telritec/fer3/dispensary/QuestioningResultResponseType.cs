// Added: a data class of the outside dispensary booking service's contract (the portal's concentrator), written
// beside the shipped generated family (src/ws/telritec/fer3/dispensary) with the members that
// DispensaryServiceManager reads and sets. Element order follows the order the caller uses them.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// The portal answer to a QuestioningResult callback.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/dispensary/callback")]
    public class QuestioningResultResponseType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public ErrorType error { get; set; }
    }
}
