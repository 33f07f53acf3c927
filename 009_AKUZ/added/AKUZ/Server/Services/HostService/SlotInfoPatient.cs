namespace AKUZ.Server.Services.HostService
{
    /// <summary>
    /// A slot together with the patient who books it (changeSlotStateRequest.slotInfo).
    /// </summary>
    [System.Xml.Serialization.XmlType(Namespace = "http://www.hostco.ru/types")]
    public class SlotInfoPatient : SlotInfo
    {
        [System.Xml.Serialization.XmlElement(Namespace = "http://www.hostco.ru/types", Order = 0)]
        public PatientInfo patientInfo { get; set; }
    }
}
