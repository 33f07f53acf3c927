namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The portal's ПМО 2.0 booking-result port (outside contract): the MIS reports a change of a booking for a
    /// preventive examination and is answered later through UpdateBookingDetailsCallback. Written from its one caller,
    /// Fer3SendHolder.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName = "ws.telritec.fer3.pmo20.BookingResultService.UpdateBookingDetailsPortType")]
    public interface UpdateBookingDetailsPortType
    {
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateBookingDetails")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        UpdateBookingDetailsResponse UpdateBookingDetails(UpdateBookingDetailsRequest request);
    }
}
