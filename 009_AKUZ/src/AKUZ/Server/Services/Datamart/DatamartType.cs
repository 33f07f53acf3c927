/*
 * Two datamart kinds: Lite equals 0 and Medium equals 1.
 */
namespace AKUZ.Server.Services.Datamart
{
    public enum DatamartType
    {
        Lite = default(int),
        Medium = 1
    }
}
