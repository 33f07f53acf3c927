namespace AKUZ.Server.API.Models
{
    /// <summary>
    /// Длительность приема (постоянно/день/неделя(определенные дни недели))
    /// </summary>
    public enum IntervalType
    {
        /// <summary>
        /// Numeric values follow declaration order, with Day as 0, so reordering changes any stored
        /// or serialized number.
        /// </summary>
        Day,
        Week,
        Schedule
    }

    /// <summary>
    /// Типы единиц измерения
    /// </summary>
    public enum MeasurementUnitsType
    {
        /// <summary>
        /// Универсальная
        /// </summary>
        General,
        /// <summary>
        /// Массовая
        /// </summary>
        Mass,
        /// <summary>
        /// Объемная
        /// </summary>
        Volume,
        /// <summary>
        /// Размерная
        /// </summary>
        Size,
        /// <summary>
        /// Единицы активности работы вещества
        /// </summary>
        UnitsActiveSubstance,
        /// <summary>
        /// Концентрация
        /// </summary>
        Concentration,
    }

    /// <summary>
    /// Статус реализации
    /// </summary>
    public enum RealisationStatus
    {
        /// <summary>
        /// Выполнено
        /// </summary>
        Done,
        /// <summary>
        /// Отменено
        /// </summary>
        Cancel
    }

    public enum Sex
    {
        /// <summary>
        /// Starts at 1, so a default Sex of 0 matches no named member.
        /// </summary>
        Male = 1,
        Female
    }

    public enum PrescriptionStatus
    {
        /// <summary>
        /// The only listed status; its fixed value 3502 must match the code used by the system that
        /// stores it.
        /// </summary>
        Cancel = 3502,
    }

    public enum ElectronicCertificateApplicationStatus
    {
        /// <summary>
        /// Values run from 0 in declaration order, with RequiresReview as the default.
        /// </summary>
        RequiresReview,
        Approved,
        ECNumberEeceived,
        Rejected,
    }
}
