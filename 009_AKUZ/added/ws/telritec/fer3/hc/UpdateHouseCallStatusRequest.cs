namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The status of a house call sent to the house-call status port (outside contract): the members Fer3SendHolder
    /// sets.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/hc/")]
    public class UpdateHouseCallStatusRequest
    {
        public HouseCallStatus Status { get; set; }
        public string HC_Id_Rmis { get; set; }
        public string Rmis_Id { get; set; }
        public string VisitTime { get; set; }
        public int Duration { get; set; }
        public HouseCallData HC_Data { get; set; }
    }
}
