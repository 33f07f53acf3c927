namespace ws.telritec.fer3
{
    /// <summary>
    /// The WCF client of the fer3 status port by endpoint configuration name (fer3.mis, fer3_rpgu). It is a plain
    /// ClientBase: where the endpoint is not configured or cannot be reached, construction or the call throws, and
    /// Fer3SendHolder.Prepare logs it and queues the message again.
    /// </summary>
    public class misClient : System.ServiceModel.ClientBase<mis>, mis
    {
        public misClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public UpdateAppointmentStatusResponse UpdateAppointmentStatus(UpdateAppointmentStatusRequest request)
        {
            return Channel.UpdateAppointmentStatus(request);
        }
    }
}
