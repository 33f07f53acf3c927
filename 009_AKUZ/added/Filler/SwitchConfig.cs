/*
 * An internal class with no members, so it holds no state and has no behavior.
 */
namespace SwitchSettings
{
    internal class SwitchConfig
    {
    }
}
