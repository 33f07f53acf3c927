using System.Runtime.Serialization;

namespace AKUZ.Server.Services.Emergency;

/// <summary>
/// A request of the exchange between the MIS and the ambulance service (ISelnovioService). No file reads its fields, so it
/// declares none.
/// </summary>
[DataContract]
public class GetPatientMedInformationRequest
{
}
