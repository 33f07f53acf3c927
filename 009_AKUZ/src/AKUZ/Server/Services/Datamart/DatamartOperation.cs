/*
 * Integer operation codes: 0 means insert-or-update and 1 means delete.
 */
namespace AKUZ.Server.Services.Datamart
{
    public static class DatamartOperation
    {
        public const int InsertOrUpdate = default(int);
        public const int Delete = 1;
    }
}
