namespace AKUZ.Entities
{
    /// <summary>
    /// Контекст определения списка атрибутов объекта "AKUZ.CDA_OPERATION"
    /// </summary>
    public class CdaOperationContext : PriteTra.RequiredAttributeContext
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        public
        CdaOperationContext() { }
    }
}
