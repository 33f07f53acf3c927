/*
 * An internal interface that declares no members, so implementing it requires nothing.
 */
namespace ProcessHandlers
{
    internal interface IProcessHandler
    {
    }
}
