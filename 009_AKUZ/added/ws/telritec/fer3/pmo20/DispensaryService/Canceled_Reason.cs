namespace ws.telritec.fer3.pmo20.DispensaryService
{
    /// <summary>
    /// Why the portal cancels a booking (outside contract), the four reasons DispensaryServiceHolder.CancelBooking
    /// maps.
    /// </summary>
    public enum Canceled_Reason
    {
        CANCELED_BY_PATIENT,
        ERROR_DATA_MIS,
        RECORD_NOT_CREATED_AT_EPGU,
        DATA_TRANSFER_ERROR_AT_EPGU
    }
}
