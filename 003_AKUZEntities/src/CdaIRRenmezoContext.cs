
namespace AKUZ.Entities
{
    /// <summary>
    /// Контекст проверки атрибутов, само имя контекста указывает на его назначение
    /// </summary>
    public class CdaIRRenmezoContext : PriteTra.ValidationContext
    {
    }
}
