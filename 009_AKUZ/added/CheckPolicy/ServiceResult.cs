// Added: a data class of the outside attachment and policy check service's contract (src/CheckPolicy), written from its
// callers: ImportPatientPolisysProcessHolder reads Code (0 is success) and Message; RestPolicyData keeps one.
namespace CheckPolicy
{
    /// <summary>
    /// The outcome of a call of the service: code 0 is success, any other code comes with its message.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "ServiceResult")]
    public class ServiceResult
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Code { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message { get; set; }
    }
}
