namespace ws.telritec.fer3.dispensary
{
    /// <summary>
    /// Added: the operations of the dispensary booking service (the port type the portal calls). Each operation only
    /// queues the request for DispensaryServiceManager under the operation's name and answers at once with the empty
    /// acknowledgement of its contract; the manager's pool handles the request (ProcessRequest casts it by that name)
    /// and sends the result to the portal through the callback port ("Only queues the request; the result goes to the
    /// portal later through the callback", DispensaryServiceManager.AddRequest).
    /// </summary>
    public partial class DispensaryServiceImpl
    {
        public IdentifyPatientResponse IdentifyPatient(IdentifyPatientRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "IdentifyPatient", Request = request });
            return new IdentifyPatientResponse();
        }

        public QuestioningResponse Questioning(QuestioningRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "Questioning", Request = request });
            return new QuestioningResponse();
        }

        public GetAvailableServicesResponse GetAvailableServices(GetAvailableServicesRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "GetAvailableServices", Request = request });
            return new GetAvailableServicesResponse();
        }

        public GetAvailableSlotsResponse GetAvailableSlots(GetAvailableSlotsRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "GetAvailableSlots", Request = request });
            return new GetAvailableSlotsResponse();
        }

        public BookingResponse Booking(BookingRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "Booking", Request = request });
            return new BookingResponse();
        }

        public CancelBookingResponse CancelBooking(CancelBookingRequest request)
        {
            DispensaryServiceManager.CurrentHolder.AddRequest(new RequestObject { Name = "CancelBooking", Request = request });
            return new CancelBookingResponse();
        }
    }
}
