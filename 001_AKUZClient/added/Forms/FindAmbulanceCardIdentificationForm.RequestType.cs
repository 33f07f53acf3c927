namespace AKUZ.Client
{
    public partial class FindAmbulanceCardIdentificationForm
    {
        /// <summary>
        /// Kind of the identity request the form passes to the server's "PatientIdentity" process as
        /// "RequestType". The server (PatientIdentityServiceHolder) casts the number to the service's
        /// RequestType (IdentityByDocument = 0, IdentityByPolicy = 1); the entity keeps the same codes
        /// (PATIENT_IDENTITY_REQUEST._RequestType 0/1). Nested: AKUZ.Client's other files mean the
        /// entity AKUZ.Entities.REQUEST_TYPE by this name.
        /// </summary>
        private enum REQUEST_TYPE
        {
            /// <summary>By the identity document.</summary>
            DOCUMENTS = 0,
            /// <summary>By the united policy number (ENP).</summary>
            ENP = 1
        }
    }
}
