using System.IO;
using System.ServiceModel;

namespace AKUZ.Server.Services.Datamart.ShowCase
{
    /// <summary>
    /// The operations of IBookingAdapter. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    public partial class BookingAdapter
    {
        public Stream book( string bookId, string slotId, string patient_id, string booking_type, string caseNumber, bool preliminaryReservation, string referral_id, string email, string mobilePhone )
        {
            throw new FaultException("Операция book недоступна (" + ServiceName + ")");
        }

        public Stream cancel( string bookExtId, string patient_id )
        {
            throw new FaultException("Операция cancel недоступна (" + ServiceName + ")");
        }

        public Stream createHomeVisit( string patientId, string fiasHouse, string fiasStreet, string fiasFullAddress, string address, string house, string flat, string phone, string whoCall, string symptoms, string comment )
        {
            throw new FaultException("Операция createHomeVisit недоступна (" + ServiceName + ")");
        }

        public Stream cancelHomeVisit( string homeVisitId, string patientId )
        {
            throw new FaultException("Операция cancelHomeVisit недоступна (" + ServiceName + ")");
        }
    }
}
