/*
 * Pairs a RouteBase subclass with one private nested PathProviderBase route, kept in a single
 * field.
 */
namespace Chains
{
    internal partial class ChainProvider : Routing3.RouteBase
    {
        private ChainProvider.ChainRoute route;

        private partial class ChainRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
