// Added: a data class of the outside attachment and policy check service's contract (src/CheckPolicy), written from its
// caller ImportPatientPolisysProcessHolder, which sets the name parts and the birthday (yyyyMMdd).
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;

namespace CheckPolicy
{
    /// <summary>
    /// The patient whose attachment and policies are asked for.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "Patient")]
    public class Patient : IPatient
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FatherName { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Birthday { get; set; }
    }
}
