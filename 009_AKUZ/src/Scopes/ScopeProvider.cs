/*
 * Gives a RouteBase subclass four private nested path providers, one field for each nested type,
 * with the fields declared in the order B, A, C, D.
 */
namespace Scopes
{
    internal partial class ScopeProvider : Routing3.RouteBase
    {
        /// <summary>
        /// Each field is typed to its own nested subclass, so an instance of one route fits only
        /// its own field.
        /// </summary>
        private ScopeProvider.ScopeRouteB routeB;
        private ScopeProvider.ScopeRouteA routeA;
        private ScopeProvider.ScopeRouteC routeC;
        private ScopeProvider.ScopeRouteD routeD;

        private partial class ScopeRouteA : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class ScopeRouteB : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class ScopeRouteC : App.Expressions.Paths.PathProviderBase
        {
        }

        private partial class ScopeRouteD : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
