using AKUZ.Server.Services.FPUMP;
using AKUZ.Server.Services.ImportAttachmentPolicyService.RestModels;
using System.Collections.Generic;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces
{
    /// <summary>
    /// Информация, полученная по ответу интеграционного сервиса
    /// </summary>
    public interface IRegistrationData
    {
        /// <summary>
        /// Коллекция запросов
        /// </summary>
        IEnumerable<RestRegistration> Registrations { get; }
    }
}
