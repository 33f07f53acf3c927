// Added: the WCF client of the outside dispensary callback port (the shipped DispensaryCallbackPortType), in the
// form a generated client takes: each operation takes the body type, wraps it in its message and returns the body of
// the answer. DispensaryServiceManager sends its results through it, by the endpoint configuration name.
namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// Each callback operation is implemented twice. The explicit interface member takes the
    /// message wrapper and passes it straight to the WCF channel. The public member takes the bare
    /// body type, wraps it in its message, calls the explicit member and unwraps the answer, so
    /// every call reaches the channel in message form.
    /// </summary>
    public class DispensaryCallbackPortTypeClient : System.ServiceModel.ClientBase<DispensaryCallbackPortType>, DispensaryCallbackPortType
    {
        /// <summary>
        /// ClientBase reads the binding and address of the client endpoint with this name from the
        /// application's configuration; a missing or unknown name makes construction fail.
        /// </summary>
        public DispensaryCallbackPortTypeClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        IdentifyPatientResultResponse DispensaryCallbackPortType.IdentifyPatientResult(IdentifyPatientResultRequest request)
        {
            // Channel is the proxy that ClientBase builds for the contract, so this sends the
            // message to the remote callback service and blocks until its answer arrives.
            return Channel.IdentifyPatientResult(request);
        }

        public IdentifyPatientResultResponseType IdentifyPatientResult(IdentifyPatientResultRequestType IdentifyPatientResultRequest1)
        {
            // The cast is needed because an explicit interface member can only be called through
            // the interface; without it the name resolves only to this public body-type overload,
            // which does not accept the message wrapper.
            var response = ((DispensaryCallbackPortType)this).IdentifyPatientResult(new IdentifyPatientResultRequest(IdentifyPatientResultRequest1));
            // If the channel returns no message, the null-conditional yields null instead of
            // throwing, so callers must expect a null result as well as the body.
            return response?.IdentifyPatientResultResponse1;
        }

        QuestioningResultResponse DispensaryCallbackPortType.QuestioningResult(QuestioningResultRequest request)
        {
            return Channel.QuestioningResult(request);
        }

        public QuestioningResultResponseType QuestioningResult(QuestioningResultRequestType QuestioningResultRequest1)
        {
            var response = ((DispensaryCallbackPortType)this).QuestioningResult(new QuestioningResultRequest(QuestioningResultRequest1));
            return response?.QuestioningResultResponse1;
        }

        GetAvailableServicesResultResponse DispensaryCallbackPortType.GetAvailableServicesResult(GetAvailableServicesResultRequest request)
        {
            return Channel.GetAvailableServicesResult(request);
        }

        public GetAvailableServicesResultResponseType GetAvailableServicesResult(GetAvailableServicesResultRequestType GetAvailableServicesResultRequest1)
        {
            var response = ((DispensaryCallbackPortType)this).GetAvailableServicesResult(new GetAvailableServicesResultRequest(GetAvailableServicesResultRequest1));
            return response?.GetAvailableServicesResultResponse1;
        }

        GetAvailableSlotsResultResponse DispensaryCallbackPortType.GetAvailableSlotsResult(GetAvailableSlotsResultRequest request)
        {
            return Channel.GetAvailableSlotsResult(request);
        }

        public GetAvailableSlotsResultResponseType GetAvailableSlotsResult(GetAvailableSlotsResultRequestType GetAvailableSlotsResultRequest1)
        {
            var response = ((DispensaryCallbackPortType)this).GetAvailableSlotsResult(new GetAvailableSlotsResultRequest(GetAvailableSlotsResultRequest1));
            return response?.GetAvailableSlotsResultResponse1;
        }

        BookingResultResponse DispensaryCallbackPortType.BookingResult(BookingResultRequest request)
        {
            return Channel.BookingResult(request);
        }

        public BookingResultResponseType BookingResult(BookingResultRequestType BookingResultRequest1)
        {
            // The same wrap, call and unwrap sequence as above: the request body becomes
            // BookingResultRequest1 of a new message, and the answer's BookingResultResponse1 is
            // returned.
            var response = ((DispensaryCallbackPortType)this).BookingResult(new BookingResultRequest(BookingResultRequest1));
            return response?.BookingResultResponse1;
        }

        CancelBookingResultResponse DispensaryCallbackPortType.CancelBookingResult(CancelBookingResultRequest request)
        {
            return Channel.CancelBookingResult(request);
        }

        public CancelBookingResultResponseType CancelBookingResult(CancelBookingResultRequestType CancelBookingResultRequest1)
        {
            var response = ((DispensaryCallbackPortType)this).CancelBookingResult(new CancelBookingResultRequest(CancelBookingResultRequest1));
            // As with every public member of this client, a missing response message gives null
            // here rather than an exception.
            return response?.CancelBookingResultResponse1;
        }
    }
}
