/*
 * Gives SelnovioService its ISelnovioService operations, one method for each request type of the
 * ambulance exchange. Each method throws a FaultException whose text says, in Russian, that the
 * operation is unavailable, and names the operation and ServiceName. A WCF client therefore
 * receives a SOAP fault and never gets an answer object. The methods share no state beyond
 * ServiceName.
 */
using System.ServiceModel;

namespace AKUZ.Server.Services.Emergency
{
    /// <summary>
    /// The operations of ISelnovioService. Their bodies are in no file of the tree, so each call is answered with a
    /// SOAP fault, as a hosted service reports an error.
    /// </summary>
    internal partial class SelnovioService
    {
        /// <summary>
        /// A plain FaultException carries only the message text and no typed detail, so a client
        /// can catch it only as FaultException.
        /// </summary>
        public SelnovioOperationInfo SendCallInfo(CallInfoRequest request)
        {
            // If ServiceName is null, the message ends in empty parentheses, because string
            // concatenation treats null as an empty string.
            throw new FaultException("Операция SendCallInfo недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// This answers with OperationInfo, while SendCallInfo answers with SelnovioOperationInfo.
        /// </summary>
        public OperationInfo SendCancelInfo(CancelInfoRequest request)
        {
            throw new FaultException("Операция SendCancelInfo недоступна (" + ServiceName + ")");
        }

        public GetCallInfoResponse GetCallInfo(GetCallInfoRequest request)
        {
            throw new FaultException("Операция GetCallInfo недоступна (" + ServiceName + ")");
        }

        public SearchTop10PatientResponse SearchTop10Patient(SearchTop10PatientRequest request)
        {
            throw new FaultException("Операция SearchTop10Patient недоступна (" + ServiceName + ")");
        }

        public GetPatientInfoResponse GetPatientInfo(GetPatientInfoRequest request)
        {
            throw new FaultException("Операция GetPatientInfo недоступна (" + ServiceName + ")");
        }

        public GetPatientMedInformationResponse GetPatientMedInformation(GetPatientMedInformationRequest request)
        {
            throw new FaultException("Операция GetPatientMedInformation недоступна (" + ServiceName + ")");
        }

        public BedsFundResponse BedsFund(BedsFundRequest request)
        {
            throw new FaultException("Операция BedsFund недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// Send and Update take the same request type and give the same answer type, so only the
        /// operation name tells them apart.
        /// </summary>
        public AmbulanceNotificationAboutHospitalResponse SendAmbulanceNotificationAboutHospital( SendAmbulanceNotificationAboutHospitalRequest request)
        {
            throw new FaultException("Операция SendAmbulanceNotificationAboutHospital недоступна (" + ServiceName + ")");
        }

        public AmbulanceNotificationAboutHospitalResponse UpdateAmbulanceNotificationAboutHospital( SendAmbulanceNotificationAboutHospitalRequest request)
        {
            throw new FaultException("Операция UpdateAmbulanceNotificationAboutHospital недоступна (" + ServiceName + ")");
        }

        /// <summary>
        /// The cancelling takes its own request type but shares its answer type with the send and
        /// update operations.
        /// </summary>
        public AmbulanceNotificationAboutHospitalResponse SendCancelAmbulanceNotificationAboutHospital( SendCancelAmbulanceNotificationAboutHospitalRequest request)
        {
            throw new FaultException("Операция SendCancelAmbulanceNotificationAboutHospital недоступна (" + ServiceName + ")");
        }

        public IdentifyPatientResponse IdentifyPatient(IdentifyPatientRequest request)
        {
            throw new FaultException("Операция IdentifyPatient недоступна (" + ServiceName + ")");
        }

        public EvacuationAcceptResponse EvacuationAccept(EvacuationAcceptRequest request)
        {
            throw new FaultException("Операция EvacuationAccept недоступна (" + ServiceName + ")");
        }

        public EvacuationAppointmentResponse EvacuationAppointment(EvacuationAppointmentRequest request)
        {
            throw new FaultException("Операция EvacuationAppointment недоступна (" + ServiceName + ")");
        }
    }
}
