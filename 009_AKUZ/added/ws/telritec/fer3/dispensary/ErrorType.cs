// Added: a data class of the outside dispensary booking service's contract (the portal's concentrator), written
// beside the shipped generated family (src/ws/telritec/fer3/dispensary) with the members that
// DispensaryServiceManager reads and sets. Element order follows the order the caller uses them.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// An error answer: code, text and the validation errors behind it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/booking/commons")]
    public class ErrorType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string errorCode { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string errorMessage { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("validationError", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public ValidationErrorType[] validationError { get; set; }
    }
}
