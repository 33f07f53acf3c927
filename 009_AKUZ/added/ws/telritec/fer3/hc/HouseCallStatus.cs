namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The status of a house call (outside contract). Fer3SendHolder parses it from the status text the server queues
    /// for a house call: ACCEPTED (RegistrationEntryHolder, a call taken), CANCELED_BY_PATIENT and NOT_ACCOMPLISHED
    /// (SaveProcessHandler, a call cancelled by the patient or otherwise).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.rt-eu.ru/med/hc/")]
    public enum HouseCallStatus
    {
        ACCEPTED,
        CANCELED_BY_PATIENT,
        NOT_ACCOMPLISHED
    }
}
