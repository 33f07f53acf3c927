using PriteTra;

namespace AKUZ.Entities
{
    /// <summary>
    /// Контекст валидации.
    /// С обязательным полем дата-время
    /// </summary>
    public class WithDateTimeValidationContext : ValidationContext
    {
        /// <summary>
        /// Adds no members. "is ValidationContext" checks still match it.
        /// </summary>
        public WithDateTimeValidationContext()
            : base()
        {
        }
    }
}
