/*
 * Schema type enum with a single member, Default, equal to 0.
 */
namespace AKUZ.Server.Services.Datamart
{
    public enum DatamartSchemaType
    {
        Default = default(int)
    }
}
