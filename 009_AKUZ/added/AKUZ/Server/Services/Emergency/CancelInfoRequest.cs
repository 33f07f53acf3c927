using System.Runtime.Serialization;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// A request of the exchange between the MIS and the ambulance service (ISelnovioService): the fields that
/// AmbulanceInteractionHandler reads from a stored request (the times as OLE dates, or as DateTime in the *2 fields).
/// </summary>
[DataContract]
public class CancelInfoRequest
{
    [DataMember]
    public string CancelPerson { get; set; }

    [DataMember]
    public string CancelReason { get; set; }

    [DataMember]
    public double SendTime { get; set; }

    [DataMember]
    public System.DateTime? SendTime2 { get; set; }
}
