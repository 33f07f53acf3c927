/*
 * An internal interface that declares no members, so any class can implement it.
 */
namespace Bindings2
{
    internal interface IBinding
    {
    }
}
