using PriteTra;
using AKUZ.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Контекст определения списка атрибутов при валидации объекта  <see cref="CDA_OPERATION">CDA_OPERATION</see>
    /// </summary>
    public class MaternityEpicrisisValidationContext : PriteTra.ValidationContext
    {
        /// <summary>
        /// As a ValidationContext, it makes CDA_OPERATION.GetRequiredAttributes request the child
        /// collections.
        /// </summary>
        public MaternityEpicrisisValidationContext() : base()
        {

        }
    }
}
