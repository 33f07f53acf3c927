namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// The WCF client of the booking-status port by endpoint configuration name ("UpdateBookingDetailsPortType"). It is
    /// a plain ClientBase: where the endpoint is not configured or cannot be reached, construction or the call throws,
    /// and Fer3SendHolder.Prepare logs it and queues the message again.
    /// </summary>
    public class UpdateBookingDetailsPortTypeClient : System.ServiceModel.ClientBase<UpdateBookingDetailsPortType>, UpdateBookingDetailsPortType
    {
        public UpdateBookingDetailsPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public UpdateBookingDetailsResponseType UpdateBookingDetails(UpdateBookingDetailsRequestType request)
        {
            return Channel.UpdateBookingDetails(request);
        }
    }
}
