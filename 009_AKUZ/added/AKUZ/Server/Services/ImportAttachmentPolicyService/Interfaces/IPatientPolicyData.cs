// Added: written from the shipped RestPolicyData, which implements it with these members.
using System.Collections.Generic;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces
{
    /// <summary>
    /// Данные пациента и его полисов, полученные по ответу интеграционного сервиса
    /// </summary>
    public interface IPatientPolicyData
    {
        /// <summary>
        /// Идентификатор ответа
        /// </summary>
        string Reference { get; }

        /// <summary>
        /// Пациент
        /// </summary>
        IPatient PatientData { get; }

        /// <summary>
        /// История полисов
        /// </summary>
        IEnumerable<IPolicy> PolicyHistory { get; }

        /// <summary>
        /// Результат проверки
        /// </summary>
        CheckPolicy.ServiceResult CheckResult { get; }
    }
}
