/*
 * Declares a route-based provider that holds one private nested path provider.
 */
namespace Bridges
{
    internal partial class BridgeProvider : Routing3.RouteBase
    {
        private BridgeProvider.BridgeRoute route;

        private partial class BridgeRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
