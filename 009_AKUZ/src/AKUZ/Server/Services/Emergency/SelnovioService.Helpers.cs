/*
 * Declares the request data contracts for the ambulance notification operations: one carries the
 * patient, diagnosis, place and contact details of a notification, the other identifies a
 * notification to cancel.
 */
using System.Runtime.Serialization;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// Every field is a string, times included, so no date or number is parsed during deserialization;
/// the field names, with their mixed casing, are the element names on the wire.
/// </summary>
[DataContract]
public class SendAmbulanceNotificationAboutHospitalRequest
{
    /// <summary>
    /// The contract marks as mandatory NotificationId, CardNumber, callReason, diagnosisCode,
    /// servicePlaceId, sDepartmentId, responsibleFIO, emergencyContact and BranchCode; all other
    /// fields may be absent.
    /// </summary>
    [DataMember(IsRequired = true)] public string NotificationId;
    [DataMember(IsRequired = true)] public string CardNumber;
    [DataMember(IsRequired = false)] public string PatientID;
    [DataMember(IsRequired = false)] public string PatientUnidentified;
    [DataMember(IsRequired = true)] public string callReason;
    [DataMember(IsRequired = true)] public string diagnosisCode;
    [DataMember(IsRequired = false)] public string DoctorRole;
    [DataMember(IsRequired = false)] public string diagnosisNote;
    [DataMember(IsRequired = true)] public string servicePlaceId;
    [DataMember(IsRequired = false)] public string servicePlaceUI;
    [DataMember(IsRequired = false)] public string CallTime;
    [DataMember(IsRequired = false)] public string Accident;
    [DataMember(IsRequired = false)] public string AccidentTime;
    [DataMember(IsRequired = false)] public string Transportation;
    [DataMember(IsRequired = false)] public string PerformerPost;
    [DataMember(IsRequired = false)] public string TFomsCode1;
    [DataMember(IsRequired = true)] public string sDepartmentId;
    [DataMember(IsRequired = true)] public string responsibleFIO;
    [DataMember(IsRequired = true)] public string emergencyContact;
    [DataMember(IsRequired = false)] public string TFomsCode2;
    [DataMember(IsRequired = true)] public string BranchCode;
    [DataMember(IsRequired = false)] public string note;
    [DataMember(IsRequired = false)] public string OID1;
    [DataMember(IsRequired = false)] public string OID2;
    [DataMember(IsRequired = false)] public string arriveTime;
    [DataMember(IsRequired = false)] public string PatientCondition;
}

[DataContract]
public class SendCancelAmbulanceNotificationAboutHospitalRequest
{
    /// <summary>
    /// Only NotificationId is required, so a cancellation may omit its reason, source and person.
    /// </summary>
    [DataMember(IsRequired = true)]
    public string NotificationId;
    [DataMember(IsRequired = false)]
    public string cancelReasonDetail;
    [DataMember(IsRequired = false)]
    public string cancelSourceOrganizationId;
    [DataMember(IsRequired = false)]
    public string cancelSourceDepartmentId;
    [DataMember(IsRequired = false)]
    public string CancelPerson;
}
