// Added: written from its caller ImportPatientPolisysProcessHolder (ProcessAttachmentPolicy), which reads these members
// of the answer of the WCF (CheckPolicy.AttachmentPolicyData) and the REST (RestPolicyService) policy check.
using System.Collections.Generic;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces
{
    /// <summary>
    /// Ответ сервиса прикрепления и полисов: результат вызова, код МО текущего прикрепления, история полисов
    /// </summary>
    public interface IAttachmentPolicyData
    {
        /// <summary>
        /// Результат вызова (Code 0 - успех)
        /// </summary>
        CheckPolicy.ServiceResult ServiceResult { get; }

        /// <summary>
        /// Код МО текущего прикрепления
        /// </summary>
        string ActualAttachment { get; }

        /// <summary>
        /// История полисов
        /// </summary>
        IEnumerable<IPolicy> PolicyHistory { get; }
    }
}
