using AKUZ.Server.Services.FPUMP;

namespace AKUZ.Server.Services.ImportAttachmentPolicyService.Interfaces
{
    /// <summary>
    /// Patient name parts and birth date. Birthday is kept as a string, so its format is whatever
    /// the source supplies and is not checked here.
    /// </summary>
    public interface IPatient
    {
        /// <summary>
        /// Имя
        /// </summary>
        string FirstName { get; }

        /// <summary>
        /// Фамилия
        /// </summary>
        string LastName { get; }

        /// <summary>
        /// Отчество
        /// </summary>
        string FatherName { get; }

        /// <summary>
        /// Дата рождения
        /// </summary>
        string Birthday { get; }
    }
}
