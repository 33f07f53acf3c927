/*
 * Holds one ambulance call as the dispatch exchange sends it: when it was sent and made, its ids,
 * the caller's address, the patient's name, age, sex and reason, the crew's call sign and shift,
 * and contacts. Every property has a public getter and setter, so both the data contract
 * serializer and XmlSerializer can fill it.
 */
using System.Runtime.Serialization;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// A request of the exchange between the MIS and the ambulance service (ISelnovioService): the fields that
/// AmbulanceInteractionHandler reads from a stored request (the times as OLE dates, or as DateTime in the *2 fields).
/// </summary>
[DataContract]
public class CallInfoRequest
{
    /// <summary>
    /// The whole part counts days and the fraction is the time of day, so adding 0.25 adds six
    /// hours.
    /// </summary>
    [DataMember]
    public double SendTime { get; set; }

    /// <summary>
    /// No member is marked required, so an absent element leaves this null, while an absent double
    /// or int member reads as 0.
    /// </summary>
    [DataMember]
    public System.DateTime? SendTime2 { get; set; }

    [DataMember]
    public double CallTime { get; set; }

    [DataMember]
    public System.DateTime? CallTime2 { get; set; }

    [DataMember]
    public string SPID { get; set; }

    [DataMember]
    public string KT { get; set; }

    [DataMember]
    public string PassPerson { get; set; }

    [DataMember]
    public string StreetCode { get; set; }

    [DataMember]
    public string District { get; set; }

    [DataMember]
    public string House { get; set; }

    [DataMember]
    public string Block { get; set; }

    [DataMember]
    public string Flat { get; set; }

    [DataMember]
    public string LastName { get; set; }

    [DataMember]
    public string FirstName { get; set; }

    [DataMember]
    public string FatherName { get; set; }

    [DataMember]
    public string AgeText { get; set; }

    /// <summary>
    /// An Age of 0 cannot be told apart from an Age the sender left out.
    /// </summary>
    [DataMember]
    public int Age { get; set; }

    [DataMember]
    public System.DateTime? Birthday2 { get; set; }

    [DataMember]
    public string Sex { get; set; }

    [DataMember]
    public string Reason { get; set; }

    [DataMember]
    public string AdditionalText { get; set; }

    [DataMember]
    public int CallSign { get; set; }

    [DataMember]
    public double ShiftTime { get; set; }

    [DataMember]
    public System.DateTime? ShiftTime2 { get; set; }

    [DataMember]
    public string Phone { get; set; }

    [DataMember]
    public string OID { get; set; }

    [DataMember]
    public string SOID { get; set; }
}
