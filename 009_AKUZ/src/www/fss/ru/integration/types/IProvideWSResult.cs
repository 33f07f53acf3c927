/*
 * Declares a contract letting any implementing type expose its WSResult through one read-only
 * property.
 */
namespace www.fss.ru.integration.types
{
    public interface IProvideWSResult
    {
        WSResult WSResult { get; }
    }

}
