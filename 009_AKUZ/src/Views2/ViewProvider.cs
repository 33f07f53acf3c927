/*
 * Ties a RouteBase subclass to a single private nested path provider.
 */
namespace Views2
{
    internal partial class ViewProvider : Routing3.RouteBase
    {
        private ViewProvider.ViewRoute route;

        private partial class ViewRoute : App.Expressions.Paths.PathProviderBase
        {
        }
    }
}
