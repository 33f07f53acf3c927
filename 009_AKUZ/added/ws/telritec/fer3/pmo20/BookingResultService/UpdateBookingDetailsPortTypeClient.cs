namespace ws.telritec.fer3.pmo20.BookingResultService
{
    /// <summary>
    /// The WCF client of the ПМО 2.0 booking-result port by endpoint configuration name
    /// ("pmo20.UpdateBookingDetailsPortType"). It is a plain ClientBase: where the endpoint is not configured or cannot
    /// be reached, construction or the call throws, and Fer3SendHolder.Prepare logs it and queues the message again.
    /// </summary>
    public class UpdateBookingDetailsPortTypeClient : System.ServiceModel.ClientBase<UpdateBookingDetailsPortType>, UpdateBookingDetailsPortType
    {
        public UpdateBookingDetailsPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public UpdateBookingDetailsResponse UpdateBookingDetails(UpdateBookingDetailsRequest request)
        {
            return Channel.UpdateBookingDetails(request);
        }
    }
}
