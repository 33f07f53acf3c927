/*
 * Ties a RouteBase subclass to one private nested PathProviderBase instance, kept in route.
 */
namespace Mappings
{
    internal partial class MappingProvider : Routing3.RouteBase
    {
        private MappingProvider.MappingRoute route;

        private partial class MappingRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
