/*
 * Identifier of a datamart record, possibly composite, given as raw and quoted strings.
 */
namespace AKUZ.Server.Services.Datamart
{
    public interface IDatamartObjectId
    {
        bool IsComposite { get; }
        string Value { get; }
        string ValueWrappedInQuotes { get; }
    }
}
