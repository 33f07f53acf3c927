// Added: a data class of the outside attachment and policy check service's contract (the shipped
// src/CheckPolicy/IImportAttachmentPolicyService.cs), written from its caller ImportPatientPolisysProcessHolder with the
// members it sets and reads; the names of the contract's XML are not shown by any file and are the member names.
using System.Collections.Generic;
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;

namespace CheckPolicy
{
    /// <summary>
    /// The request and the answer of the attachment and policy check: the patient asked for, then the service's result,
    /// the code of the medical organization the patient is attached to now and the patient's policies.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "AttachmentPolicyData")]
    public class AttachmentPolicyData : IAttachmentPolicyData
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Patient PatientData { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServiceResult ServiceResult { get; set; }

        /// <summary>
        /// Код МО текущего прикрепления
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualAttachment { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Policy[] PolicyHistory { get; set; }

        IEnumerable<IPolicy> IAttachmentPolicyData.PolicyHistory
        {
            get { return PolicyHistory; }
        }
    }
}
