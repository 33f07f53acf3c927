// Added: written from its callers: the shipped IRegistrationData and RestPolicyData hold a list of them, and
// ImportPatientPolisysProcessHolder (ProcessAttachmentPolicy) reads these members into its AttHistory entries.
using System;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.RestModels
{
    /// <summary>
    /// Одно прикрепление пациента из ответа интеграционного сервиса
    /// </summary>
    public class RestRegistration
    {
        /// <summary>
        /// Код МО
        /// </summary>
        public string Lpu { get; set; }

        /// <summary>
        /// Дата прикрепления
        /// </summary>
        public DateTime? RegDate { get; set; }

        /// <summary>
        /// Участок
        /// </summary>
        public int? Area { get; set; }

        /// <summary>
        /// Профиль прикрепления (1, 2)
        /// </summary>
        public int? LpuType { get; set; }

        /// <summary>
        /// Причина прикрепления (1, 2)
        /// </summary>
        public int? Cause { get; set; }

        /// <summary>
        /// Статус прикрепления
        /// </summary>
        public int? RegType { get; set; }
    }
}
