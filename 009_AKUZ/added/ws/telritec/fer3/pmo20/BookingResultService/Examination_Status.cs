namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The status of a ПМО 2.0 booking (outside contract). Fer3SendHolder parses it from the status text the server
    /// queues for a dispensary booking: CANCELED, PATIENT_NOT_ARRIVED, PATIENT_CANCELED (RegistrationEntryHolder, on
    /// deleting the entry) and SUCCESS (SaveNotifyHandler, when the examination is saved).
    /// </summary>
    public enum Examination_Status
    {
        CANCELED,
        PATIENT_NOT_ARRIVED,
        PATIENT_CANCELED,
        SUCCESS
    }
}
