/*
 * Declares the SOAP contract through which the emergency service exchanges call information,
 * patient searches and data, bed availability, hospital notifications and evacuation steps; every
 * operation uses the XmlSerializer in RPC/encoded style.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// Интерфейс сервиса обмена данными между МИС и ССМП
/// </summary>
[ServiceContract]
[XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
public interface ISelnovioService
{
    /// <summary>
    /// This operation-level attribute matches the contract-level one; an operation-level setting
    /// takes precedence, so a style change must be made on every operation, not only on the
    /// interface.
    /// </summary>
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    public SelnovioOperationInfo SendCallInfo(CallInfoRequest request);
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    public OperationInfo SendCancelInfo(CancelInfoRequest request);
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    public GetCallInfoResponse GetCallInfo(GetCallInfoRequest request);

    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    SearchTop10PatientResponse SearchTop10Patient(SearchTop10PatientRequest request);

    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    GetPatientInfoResponse GetPatientInfo(GetPatientInfoRequest request);

    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    GetPatientMedInformationResponse GetPatientMedInformation(GetPatientMedInformationRequest request);

    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    BedsFundResponse BedsFund(BedsFundRequest request);

    /// <summary>
    /// Send and Update accept the same request type, and all three notification operations share
    /// one response type, so they differ on the wire only by operation name and action.
    /// </summary>
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    AmbulanceNotificationAboutHospitalResponse SendAmbulanceNotificationAboutHospital(
         SendAmbulanceNotificationAboutHospitalRequest request);
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    AmbulanceNotificationAboutHospitalResponse UpdateAmbulanceNotificationAboutHospital(
        SendAmbulanceNotificationAboutHospitalRequest request);
    /// <summary>
    /// Cancellation takes the smaller request, which carries NotificationId and optional cancel
    /// details.
    /// </summary>
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    AmbulanceNotificationAboutHospitalResponse SendCancelAmbulanceNotificationAboutHospital(
        SendCancelAmbulanceNotificationAboutHospitalRequest request);


    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    IdentifyPatientResponse IdentifyPatient(IdentifyPatientRequest request);
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    EvacuationAcceptResponse EvacuationAccept(EvacuationAcceptRequest request);
    [OperationContract]
    [XmlSerializerFormat(Use = OperationFormatUse.Encoded, Style = OperationFormatStyle.Rpc)]
    EvacuationAppointmentResponse EvacuationAppointment(EvacuationAppointmentRequest request);
}
