using System.Runtime.Serialization;

namespace AKUZ.Server.Services.ESTS
{
    /// <summary>
    /// The JSON answer of the external treatment case service (IExternalSluchTreatmentService.ProcessSluch). No file reads or fills its fields, so it declares none.
    /// </summary>
    [DataContract]
    public class ProcessSluchResponse
    {
    }
}
