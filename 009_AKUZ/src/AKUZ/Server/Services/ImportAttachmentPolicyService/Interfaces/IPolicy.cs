using System;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces
{
    /// <summary>
    /// Attachment policy data and its holder. Issue and expiry dates are nullable, so callers must
    /// handle a missing date. The holder fields repeat IPatient's members, but IPolicy does not
    /// extend IPatient.
    /// </summary>
    public interface IPolicy
    {
        /// <summary>
        /// Серия полиса
        /// </summary>
        string Series { get; }

        /// <summary>
        /// Номер полиса
        /// </summary>
        string Number { get; }

        /// <summary>
        /// Дата выдачи
        /// </summary>
        DateTime? IssueDateParsed { get; }

        /// <summary>
        /// Срок действия
        /// </summary>
        DateTime? ValidThroughParsed { get; }

        /// <summary>
        /// Имя страхователя
        /// </summary>
        string SMOName { get; }

        /// <summary>
        /// Код страховщика
        /// </summary>
        string SMOCode { get; }

        ///<inheritdoc/>
        string FirstName { get; }

        ///<inheritdoc/>
        string LastName { get; }

        ///<inheritdoc/>
        string FatherName { get; }

        ///<inheritdoc/>
        string Birthday { get; }
    }
}
