namespace ws.telritec.fer3
{
    /// <summary>
    /// The status of a booking sent to the fer3 status port (outside contract): the members Fer3SendHolder sets.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/er/")]
    public class UpdateAppointmentStatusRequest
    {
        public AppointmentStatus Status { get; set; }
        public string Book_Id_Rmis { get; set; }
        public string Rmis_Id { get; set; }
        public System.DateTime Visit_Time { get; set; }
        public AppointmentBookData Book_Data { get; set; }
    }
}
