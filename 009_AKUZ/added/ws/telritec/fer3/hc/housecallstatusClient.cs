namespace ws.telritec.fer3.hc
{
    /// <summary>
    /// The WCF client of the house-call status port by endpoint configuration name ("HouseCallStatus"). It is a plain
    /// ClientBase: where the endpoint is not configured or cannot be reached, construction or the call throws, and
    /// Fer3SendHolder.Prepare logs it and queues the message again.
    /// </summary>
    public class housecallstatusClient : System.ServiceModel.ClientBase<housecallstatus>, housecallstatus
    {
        public housecallstatusClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public UpdateHouseCallStatusResponse UpdateHouseCallStatus(UpdateHouseCallStatusRequest request)
        {
            return Channel.UpdateHouseCallStatus(request);
        }
    }
}
