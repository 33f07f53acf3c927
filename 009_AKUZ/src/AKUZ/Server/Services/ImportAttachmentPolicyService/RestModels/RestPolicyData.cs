/*
 * Read-only record that carries a reference string, an IPatient, a RestRegistration sequence, an
 * IPolicy sequence and a CheckPolicy.ServiceResult, exposing them through the IPatientPolicyData
 * and IRegistrationData contracts.
 */
using Common;
using AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.RestModels
{
    /// <summary>
    /// Every property is get-only with no setter, so code using either interface can read these
    /// values but never replace them.
    /// </summary>
    public class RestPolicyData : IPatientPolicyData, IRegistrationData
    {
        private readonly string uniqueCode;
        private readonly IPatient patientData;
        private readonly System.Collections.Generic.IEnumerable<RestRegistration> registration;
        private readonly System.Collections.Generic.IEnumerable<IPolicy> policyHistory;
        private readonly CheckPolicy.ServiceResult serviceResult;

        /// <summary>
        /// NoInlining makes the JIT keep each getter as a real method call, so a read is never
        /// folded into its caller.
        /// </summary>
        public string Reference { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; }

        public IPatient PatientData { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; }

        /// <summary>
        /// Registrations is typed as a sequence of the concrete RestRegistration, while
        /// PolicyHistory below uses the IPolicy interface.
        /// </summary>
        public System.Collections.Generic.IEnumerable<RestRegistration> Registrations { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; }

        public System.Collections.Generic.IEnumerable<IPolicy> PolicyHistory { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; }

        public CheckPolicy.ServiceResult CheckResult { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]get; }
    }
}
