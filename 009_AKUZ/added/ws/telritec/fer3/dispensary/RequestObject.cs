// Added: one queued portal request of the dispensary service: the operation name (IdentifyPatient, Questioning,
// GetAvailableServices, GetAvailableSlots, Booking, CancelBooking) and its request message, which
// DispensaryServiceManager.ProcessRequest casts by that name.
namespace ws.telritec.fer3.dispensary
{
    public class RequestObject
    {
        public string Name { get; set; }

        public object Request { get; set; }
    }
}
