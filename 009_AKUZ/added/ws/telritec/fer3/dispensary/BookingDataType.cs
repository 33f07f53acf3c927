// Added: a data class of the outside dispensary booking service's contract (the portal's concentrator), written
// beside the shipped generated family (src/ws/telritec/fer3/dispensary) with the members that
// DispensaryServiceManager reads and sets. Element order follows the order the caller uses them.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// A made booking: id, time, organisation and resource.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://telritec.ru/fer/concentrator/booking/commons")]
    public class BookingDataType
    {
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string bookingId { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public string bookingDateTime { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public ClinicType clinic { get; set; }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public BookingResourceType resource { get; set; }

        /// <summary>The booked service (the booking-status report, Fer3SendHolder).</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        public MedicalServiceType service { get; set; }

        /// <summary>Where the booking was made: REG, CC, EPGU, INFOMAT, RPGU or OTHER (the booking-status report, Fer3SendHolder).</summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        public string sourceCode { get; set; }
    }
}
