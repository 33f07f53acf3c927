/*
 * Produces SQL insert and delete strings, each with and without values.
 */
namespace AKUZ.Server.Services.Datamart
{
    public interface IDatamartSqlConvertible
    {
        string GetSqlInsertString();

        string GetSqlInsertWithValuesString();

        string GetSqlDeleteString();

        string GetSqlDeleteWithValuesString();
    }
}
