namespace ws.telritec.fer3.pmo20.DispensaryCallbackService
{
    /// <summary>
    /// The WCF client of the portal's ПМО 2.0 callback port, by endpoint configuration name
    /// ("pmo20.DispensaryCallbackService")
    /// and optionally the address the request named to answer to. It is a plain ClientBase: where the endpoint is not
    /// configured or cannot be reached, construction or the call throws, which DispensaryServiceHolder catches and
    /// logs.
    /// </summary>
    public class DispensaryCallbackPortTypeClient : System.ServiceModel.ClientBase<DispensaryCallbackPortType>, DispensaryCallbackPortType
    {
        public DispensaryCallbackPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public DispensaryCallbackPortTypeClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public IdentifyPatientResultResponseType IdentifyPatientResult(IdentifyPatientResultRequestType request)
        {
            return Channel.IdentifyPatientResult(request);
        }

        public QuestioningResultResponseType QuestioningResult(QuestioningResultRequestType request)
        {
            return Channel.QuestioningResult(request);
        }

        public GetAvailableServicesResultResponseType GetAvailableServicesResult(GetAvailableServicesResultRequestType request)
        {
            return Channel.GetAvailableServicesResult(request);
        }

        public GetAvailableSlotsResultResponseType GetAvailableSlotsResult(GetAvailableSlotsResultRequestType request)
        {
            return Channel.GetAvailableSlotsResult(request);
        }

        public BookingResultResponseType BookingResult(BookingResultRequestType request)
        {
            return Channel.BookingResult(request);
        }

        public CancelBookingResultResponseType CancelBookingResult(CancelBookingResultRequestType request)
        {
            return Channel.CancelBookingResult(request);
        }
    }
}
